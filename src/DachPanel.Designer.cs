namespace ZamowienieBlachy
{
    partial class DachPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DachPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lSumRabat = new System.Windows.Forms.Label();
            this.sumRabat = new System.Windows.Forms.TextBox();
            this.sumMasa = new System.Windows.Forms.TextBox();
            this.sumWartosc = new System.Windows.Forms.TextBox();
            this.sumM2 = new System.Windows.Forms.TextBox();
            this.sumMB = new System.Windows.Forms.TextBox();
            this.pozycji = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.info = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Przelicz = new System.Windows.Forms.Button();
            this.lWartosc = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tAdres = new System.Windows.Forms.TextBox();
            this.cbAdresy = new System.Windows.Forms.ComboBox();
            this.tMiasto = new System.Windows.Forms.TextBox();
            this.bUzyjAdresu = new System.Windows.Forms.Button();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.WybBlache = new System.Windows.Forms.Button();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.blKod = new Femiani.Forms.UI.Input.CoolTextBox();
            this.cbKolor2 = new System.Windows.Forms.ComboBox();
            this.bPodgladWyrobu = new System.Windows.Forms.Button();
            this.groupCena = new System.Windows.Forms.GroupBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lCennikowa = new System.Windows.Forms.Label();
            this.wCCennikowa = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.wCenaZDoplata = new System.Windows.Forms.TextBox();
            this.lRabat = new System.Windows.Forms.Label();
            this.wRabat = new brilebex_lib.NumericTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.bHistCen = new System.Windows.Forms.Button();
            this.lCenaProponowana = new System.Windows.Forms.Label();
            this.wCena = new brilebex_lib.NumericTextBox();
            this.bCenaZ = new System.Windows.Forms.Button();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.BLNazwaPelna = new System.Windows.Forms.Label();
            this.bZW = new System.Windows.Forms.Button();
            this.tbOpis = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LszKrycia = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wM2Kg = new System.Windows.Forms.Label();
            this.wSzerokoscKrycia = new System.Windows.Forms.Label();
            this.wSzerkoscCalkowita = new System.Windows.Forms.Label();
            this.lM2KG = new System.Windows.Forms.Label();
            this.wmDlugosc = new System.Windows.Forms.Label();
            this.wPowlokaB = new System.Windows.Forms.Label();
            this.lAtr4 = new System.Windows.Forms.Label();
            this.lAtr6 = new System.Windows.Forms.Label();
            this.wGatStali = new System.Windows.Forms.Label();
            this.wPowlokiA = new System.Windows.Forms.Label();
            this.lAtr5 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbElewacja = new System.Windows.Forms.RadioButton();
            this.rbDach = new System.Windows.Forms.RadioButton();
            this.foliowacGroup = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbFilc = new System.Windows.Forms.CheckBox();
            this.lDoplata = new System.Windows.Forms.Label();
            this.FNie = new System.Windows.Forms.RadioButton();
            this.FTak = new System.Windows.Forms.RadioButton();
            this.Surowiec = new System.Windows.Forms.GroupBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.kragTxt = new System.Windows.Forms.TextBox();
            this.bPodgladKrag = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.loader = new System.Windows.Forms.Button();
            this.zlabel4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.wKrWolneM2 = new System.Windows.Forms.Label();
            this.wKrWolneKg = new System.Windows.Forms.Label();
            this.wKrMagKg = new System.Windows.Forms.Label();
            this.zlabel1 = new System.Windows.Forms.Label();
            this.wKrMagM2 = new System.Windows.Forms.Label();
            this.wKrZamKg = new System.Windows.Forms.Label();
            this.zlabel3 = new System.Windows.Forms.Label();
            this.wKrZamM2 = new System.Windows.Forms.Label();
            this.zlabel2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.WymiaryDGV = new brilebex_lib.DataGridView2();
            this.gIDLpDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BindingSourceWymiary = new System.Windows.Forms.BindingSource(this.components);
            this.wymiary = new brilebex_lib.dsWymiary();
            this.backgroundWorkerZamInfo = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).BeginInit();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            this.splitContainer9.SuspendLayout();
            this.groupCena.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.foliowacGroup.SuspendLayout();
            this.Surowiec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WymiaryDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSourceWymiary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wymiary)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lSumRabat);
            this.groupBox2.Controls.Add(this.sumRabat);
            this.groupBox2.Controls.Add(this.sumMasa);
            this.groupBox2.Controls.Add(this.sumWartosc);
            this.groupBox2.Controls.Add(this.sumM2);
            this.groupBox2.Controls.Add(this.sumMB);
            this.groupBox2.Controls.Add(this.pozycji);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.info);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.Przelicz);
            this.groupBox2.Controls.Add(this.lWartosc);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(253, 397);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Razem";
            // 
            // lSumRabat
            // 
            this.lSumRabat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSumRabat.Location = new System.Drawing.Point(8, 126);
            this.lSumRabat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lSumRabat.Name = "lSumRabat";
            this.lSumRabat.Size = new System.Drawing.Size(89, 21);
            this.lSumRabat.TabIndex = 28;
            this.lSumRabat.Text = "Rabat:";
            this.lSumRabat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sumRabat
            // 
            this.sumRabat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sumRabat.Location = new System.Drawing.Point(105, 122);
            this.sumRabat.Margin = new System.Windows.Forms.Padding(4);
            this.sumRabat.Name = "sumRabat";
            this.sumRabat.ReadOnly = true;
            this.sumRabat.Size = new System.Drawing.Size(124, 24);
            this.sumRabat.TabIndex = 27;
            // 
            // sumMasa
            // 
            this.sumMasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sumMasa.Location = new System.Drawing.Point(105, 149);
            this.sumMasa.Margin = new System.Windows.Forms.Padding(4);
            this.sumMasa.Name = "sumMasa";
            this.sumMasa.ReadOnly = true;
            this.sumMasa.Size = new System.Drawing.Size(124, 24);
            this.sumMasa.TabIndex = 26;
            // 
            // sumWartosc
            // 
            this.sumWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sumWartosc.Location = new System.Drawing.Point(105, 96);
            this.sumWartosc.Margin = new System.Windows.Forms.Padding(4);
            this.sumWartosc.Name = "sumWartosc";
            this.sumWartosc.ReadOnly = true;
            this.sumWartosc.Size = new System.Drawing.Size(124, 24);
            this.sumWartosc.TabIndex = 25;
            // 
            // sumM2
            // 
            this.sumM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sumM2.Location = new System.Drawing.Point(105, 69);
            this.sumM2.Margin = new System.Windows.Forms.Padding(4);
            this.sumM2.Name = "sumM2";
            this.sumM2.ReadOnly = true;
            this.sumM2.Size = new System.Drawing.Size(124, 24);
            this.sumM2.TabIndex = 24;
            // 
            // sumMB
            // 
            this.sumMB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sumMB.Location = new System.Drawing.Point(105, 42);
            this.sumMB.Margin = new System.Windows.Forms.Padding(4);
            this.sumMB.Name = "sumMB";
            this.sumMB.ReadOnly = true;
            this.sumMB.Size = new System.Drawing.Size(124, 24);
            this.sumMB.TabIndex = 23;
            // 
            // pozycji
            // 
            this.pozycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycji.Location = new System.Drawing.Point(105, 15);
            this.pozycji.Margin = new System.Windows.Forms.Padding(4);
            this.pozycji.Name = "pozycji";
            this.pozycji.ReadOnly = true;
            this.pozycji.Size = new System.Drawing.Size(124, 24);
            this.pozycji.TabIndex = 22;
            this.pozycji.TextChanged += new System.EventHandler(this.pozycji_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(45, 151);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 18);
            this.label11.TabIndex = 20;
            this.label11.Text = "Masa:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info
            // 
            this.info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.info.ForeColor = System.Drawing.Color.Red;
            this.info.Location = new System.Drawing.Point(12, 167);
            this.info.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(219, 32);
            this.info.TabIndex = 6;
            this.info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(29, 16);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 18);
            this.label7.TabIndex = 2;
            this.label7.Text = "pozycji :";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // Przelicz
            // 
            this.Przelicz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Przelicz.Image = global::ZamowienieBlachy.Properties.Resources._02;
            this.Przelicz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Przelicz.Location = new System.Drawing.Point(12, 202);
            this.Przelicz.Margin = new System.Windows.Forms.Padding(4);
            this.Przelicz.Name = "Przelicz";
            this.Przelicz.Size = new System.Drawing.Size(232, 30);
            this.Przelicz.TabIndex = 0;
            this.Przelicz.Text = "&Przelicz (Alt+P)";
            this.Przelicz.UseVisualStyleBackColor = true;
            this.Przelicz.Click += new System.EventHandler(this.Przelicz_Click);
            // 
            // lWartosc
            // 
            this.lWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lWartosc.Location = new System.Drawing.Point(8, 100);
            this.lWartosc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lWartosc.Name = "lWartosc";
            this.lWartosc.Size = new System.Drawing.Size(85, 21);
            this.lWartosc.TabIndex = 5;
            this.lWartosc.Text = "Wartość(N):";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(53, 46);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 18);
            this.label5.TabIndex = 3;
            this.label5.Text = "mb :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(57, 73);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 18);
            this.label4.TabIndex = 4;
            this.label4.Text = "m2 :";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(971, 397);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametry";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox6, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.splitContainer8, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupCena, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.splitContainer6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Surowiec, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 19);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(963, 374);
            this.tableLayoutPanel2.TabIndex = 34;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tableLayoutPanel3);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(4, 282);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(955, 88);
            this.groupBox6.TabIndex = 29;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Adres dostawy";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.85714F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.14286F));
            this.tableLayoutPanel3.Controls.Add(this.tAdres, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.cbAdresy, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tMiasto, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.bUzyjAdresu, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(4, 19);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(947, 65);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tAdres
            // 
            this.tAdres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tAdres.Location = new System.Drawing.Point(409, 4);
            this.tAdres.Margin = new System.Windows.Forms.Padding(4);
            this.tAdres.Name = "tAdres";
            this.tAdres.Size = new System.Drawing.Size(534, 22);
            this.tAdres.TabIndex = 0;
            // 
            // cbAdresy
            // 
            this.cbAdresy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAdresy.FormattingEnabled = true;
            this.cbAdresy.Location = new System.Drawing.Point(4, 4);
            this.cbAdresy.Margin = new System.Windows.Forms.Padding(4);
            this.cbAdresy.Name = "cbAdresy";
            this.cbAdresy.Size = new System.Drawing.Size(397, 24);
            this.cbAdresy.TabIndex = 1;
            this.cbAdresy.Enter += new System.EventHandler(this.cbAdresy_Enter);
            // 
            // tMiasto
            // 
            this.tMiasto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tMiasto.Location = new System.Drawing.Point(409, 36);
            this.tMiasto.Margin = new System.Windows.Forms.Padding(4);
            this.tMiasto.Name = "tMiasto";
            this.tMiasto.Size = new System.Drawing.Size(534, 22);
            this.tMiasto.TabIndex = 2;
            // 
            // bUzyjAdresu
            // 
            this.bUzyjAdresu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bUzyjAdresu.Location = new System.Drawing.Point(4, 36);
            this.bUzyjAdresu.Margin = new System.Windows.Forms.Padding(4);
            this.bUzyjAdresu.Name = "bUzyjAdresu";
            this.bUzyjAdresu.Size = new System.Drawing.Size(397, 25);
            this.bUzyjAdresu.TabIndex = 3;
            this.bUzyjAdresu.Text = "Użyj Adresu";
            this.bUzyjAdresu.UseVisualStyleBackColor = true;
            this.bUzyjAdresu.Click += new System.EventHandler(this.bUzyjAdresu_Click);
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer8.Location = new System.Drawing.Point(4, 4);
            this.splitContainer8.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Panel1.Controls.Add(this.WybBlache);
            this.splitContainer8.Panel2.Controls.Add(this.splitContainer9);
            this.splitContainer8.Size = new System.Drawing.Size(955, 25);
            this.splitContainer8.SplitterDistance = 114;
            this.splitContainer8.SplitterWidth = 5;
            this.splitContainer8.TabIndex = 33;
            // 
            // WybBlache
            // 
            this.WybBlache.Dock = System.Windows.Forms.DockStyle.Top;
            this.WybBlache.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.WybBlache.ForeColor = System.Drawing.Color.Black;
            this.WybBlache.Image = global::ZamowienieBlachy.Properties.Resources.folder_home_1644_48;
            this.WybBlache.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.WybBlache.Location = new System.Drawing.Point(0, 0);
            this.WybBlache.Margin = new System.Windows.Forms.Padding(4);
            this.WybBlache.Name = "WybBlache";
            this.WybBlache.Size = new System.Drawing.Size(114, 26);
            this.WybBlache.TabIndex = 5;
            this.WybBlache.Text = "&BLACHA";
            this.WybBlache.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.WybBlache.UseVisualStyleBackColor = true;
            this.WybBlache.Click += new System.EventHandler(this.WybBlache_Click);
            // 
            // splitContainer9
            // 
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer9.Location = new System.Drawing.Point(0, 0);
            this.splitContainer9.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Panel1.Controls.Add(this.blKod);
            this.splitContainer9.Panel1.Controls.Add(this.cbKolor2);
            this.splitContainer9.Panel2.Controls.Add(this.bPodgladWyrobu);
            this.splitContainer9.Size = new System.Drawing.Size(836, 25);
            this.splitContainer9.SplitterDistance = 787;
            this.splitContainer9.SplitterWidth = 5;
            this.splitContainer9.TabIndex = 0;
            // 
            // blKod
            // 
            this.blKod.BackColor = System.Drawing.SystemColors.Window;
            this.blKod.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.blKod.DataSource = null;
            this.blKod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.blKod.GID = ((ulong)(0ul));
            this.blKod.Location = new System.Drawing.Point(0, 0);
            this.blKod.Margin = new System.Windows.Forms.Padding(4);
            this.blKod.Name = "blKod";
            this.blKod.Nazwa1 = null;
            this.blKod.Nazwa2 = null;
            this.blKod.Padding = new System.Windows.Forms.Padding(5);
            this.blKod.PopupWidth = 120;
            this.blKod.SelectedItemBackColor = System.Drawing.SystemColors.Highlight;
            this.blKod.SelectedItemForeColor = System.Drawing.SystemColors.HighlightText;
            this.blKod.Size = new System.Drawing.Size(627, 25);
            this.blKod.TabIndex = 0;
            this.blKod.ZmianaKodu += new Femiani.Forms.UI.Input.CoolTextBox.ZmianaKoduHandler(this.blKod_ZmianaKodu);
            // 
            // cbKolor2
            // 
            this.cbKolor2.Dock = System.Windows.Forms.DockStyle.Right;
            this.cbKolor2.Enabled = false;
            this.cbKolor2.FormattingEnabled = true;
            this.cbKolor2.Location = new System.Drawing.Point(627, 0);
            this.cbKolor2.Margin = new System.Windows.Forms.Padding(4);
            this.cbKolor2.Name = "cbKolor2";
            this.cbKolor2.Size = new System.Drawing.Size(160, 24);
            this.cbKolor2.TabIndex = 1;
            this.cbKolor2.SelectedIndexChanged += new System.EventHandler(this.cbKolor2_SelectedIndexChanged);
            this.cbKolor2.TextChanged += new System.EventHandler(this.cbKolor2_TextChanged);
            // 
            // bPodgladWyrobu
            // 
            this.bPodgladWyrobu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bPodgladWyrobu.Image = ((System.Drawing.Image)(resources.GetObject("bPodgladWyrobu.Image")));
            this.bPodgladWyrobu.Location = new System.Drawing.Point(0, 0);
            this.bPodgladWyrobu.Margin = new System.Windows.Forms.Padding(4);
            this.bPodgladWyrobu.Name = "bPodgladWyrobu";
            this.bPodgladWyrobu.Size = new System.Drawing.Size(44, 25);
            this.bPodgladWyrobu.TabIndex = 30;
            this.bPodgladWyrobu.UseVisualStyleBackColor = true;
            this.bPodgladWyrobu.Click += new System.EventHandler(this.bPodgladWyrobu_Click);
            // 
            // groupCena
            // 
            this.groupCena.Controls.Add(this.splitContainer3);
            this.groupCena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupCena.Location = new System.Drawing.Point(4, 217);
            this.groupCena.Margin = new System.Windows.Forms.Padding(4);
            this.groupCena.Name = "groupCena";
            this.groupCena.Padding = new System.Windows.Forms.Padding(4);
            this.groupCena.Size = new System.Drawing.Size(955, 57);
            this.groupCena.TabIndex = 1;
            this.groupCena.TabStop = false;
            this.groupCena.Text = "Cena (Netto)";
            this.groupCena.Enter += new System.EventHandler(this.groupCena_Enter);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Location = new System.Drawing.Point(4, 21);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer3.Panel2.Controls.Add(this.bHistCen);
            this.splitContainer3.Panel2.Controls.Add(this.lCenaProponowana);
            this.splitContainer3.Panel2.Controls.Add(this.wCena);
            this.splitContainer3.Panel2.Controls.Add(this.bCenaZ);
            this.splitContainer3.Panel2MinSize = 115;
            this.splitContainer3.Size = new System.Drawing.Size(947, 32);
            this.splitContainer3.SplitterDistance = 667;
            this.splitContainer3.SplitterWidth = 5;
            this.splitContainer3.TabIndex = 24;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Controls.Add(this.lCennikowa, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.wCCennikowa, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label14, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.wCenaZDoplata, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lRabat, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.wRabat, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label15, 6, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(676, 44);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // lCennikowa
            // 
            this.lCennikowa.AutoSize = true;
            this.lCennikowa.Location = new System.Drawing.Point(4, 0);
            this.lCennikowa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lCennikowa.Name = "lCennikowa";
            this.lCennikowa.Size = new System.Drawing.Size(82, 18);
            this.lCennikowa.TabIndex = 5;
            this.lCennikowa.Text = "Cennikowa";
            // 
            // wCCennikowa
            // 
            this.wCCennikowa.Enabled = false;
            this.wCCennikowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wCCennikowa.Location = new System.Drawing.Point(109, 4);
            this.wCCennikowa.Margin = new System.Windows.Forms.Padding(4);
            this.wCCennikowa.Name = "wCCennikowa";
            this.wCCennikowa.Size = new System.Drawing.Size(129, 26);
            this.wCCennikowa.TabIndex = 3;
            this.wCCennikowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(256, 0);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 18);
            this.label14.TabIndex = 4;
            this.label14.Text = "z dopłatą:";
            // 
            // wCenaZDoplata
            // 
            this.wCenaZDoplata.Enabled = false;
            this.wCenaZDoplata.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wCenaZDoplata.Location = new System.Drawing.Point(349, 4);
            this.wCenaZDoplata.Margin = new System.Windows.Forms.Padding(4);
            this.wCenaZDoplata.Name = "wCenaZDoplata";
            this.wCenaZDoplata.Size = new System.Drawing.Size(132, 26);
            this.wCenaZDoplata.TabIndex = 9;
            this.wCenaZDoplata.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lRabat
            // 
            this.lRabat.AutoSize = true;
            this.lRabat.Location = new System.Drawing.Point(510, 0);
            this.lRabat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lRabat.Name = "lRabat";
            this.lRabat.Size = new System.Drawing.Size(51, 18);
            this.lRabat.TabIndex = 7;
            this.lRabat.Text = "&Rabat:";
            // 
            // wRabat
            // 
            this.wRabat.AllowSpace = false;
            this.wRabat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wRabat.Location = new System.Drawing.Point(577, 4);
            this.wRabat.Margin = new System.Windows.Forms.Padding(4);
            this.wRabat.Name = "wRabat";
            this.wRabat.Size = new System.Drawing.Size(60, 26);
            this.wRabat.TabIndex = 1;
            this.wRabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wRabat.TextChanged += new System.EventHandler(this.wRabat_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(646, 0);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 18);
            this.label15.TabIndex = 11;
            this.label15.Text = "%";
            // 
            // bHistCen
            // 
            this.bHistCen.FlatAppearance.BorderSize = 0;
            this.bHistCen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bHistCen.Image = ((System.Drawing.Image)(resources.GetObject("bHistCen.Image")));
            this.bHistCen.Location = new System.Drawing.Point(249, 4);
            this.bHistCen.Margin = new System.Windows.Forms.Padding(4);
            this.bHistCen.Name = "bHistCen";
            this.bHistCen.Size = new System.Drawing.Size(23, 25);
            this.bHistCen.TabIndex = 22;
            this.bHistCen.Tag = "HistoriCen";
            this.bHistCen.UseVisualStyleBackColor = true;
            this.bHistCen.Click += new System.EventHandler(this.wCena_DoubleClick);
            // 
            // lCenaProponowana
            // 
            this.lCenaProponowana.AutoSize = true;
            this.lCenaProponowana.Location = new System.Drawing.Point(4, 7);
            this.lCenaProponowana.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lCenaProponowana.Name = "lCenaProponowana";
            this.lCenaProponowana.Size = new System.Drawing.Size(43, 18);
            this.lCenaProponowana.TabIndex = 1;
            this.lCenaProponowana.Text = "&Cena";
            // 
            // wCena
            // 
            this.wCena.AllowSpace = false;
            this.wCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wCena.Location = new System.Drawing.Point(61, 4);
            this.wCena.Margin = new System.Windows.Forms.Padding(4);
            this.wCena.Name = "wCena";
            this.wCena.Size = new System.Drawing.Size(148, 26);
            this.wCena.TabIndex = 0;
            this.wCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wCena.TextChanged += new System.EventHandler(this.wCena_TextChanged);
            this.wCena.DoubleClick += new System.EventHandler(this.wCena_DoubleClick);
            this.wCena.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wCena_MouseUp);
            // 
            // bCenaZ
            // 
            this.bCenaZ.FlatAppearance.BorderSize = 0;
            this.bCenaZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCenaZ.Image = global::ZamowienieBlachy.Properties.Resources._02;
            this.bCenaZ.Location = new System.Drawing.Point(219, 4);
            this.bCenaZ.Margin = new System.Windows.Forms.Padding(4);
            this.bCenaZ.Name = "bCenaZ";
            this.bCenaZ.Size = new System.Drawing.Size(23, 25);
            this.bCenaZ.TabIndex = 12;
            this.bCenaZ.UseVisualStyleBackColor = true;
            this.bCenaZ.Click += new System.EventHandler(this.bCenaZ_Click);
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.Location = new System.Drawing.Point(0, 33);
            this.splitContainer6.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Panel1.Controls.Add(this.splitContainer7);
            this.splitContainer6.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer6.Panel2.Controls.Add(this.foliowacGroup);
            this.splitContainer6.Panel2MinSize = 225;
            this.splitContainer6.Size = new System.Drawing.Size(963, 123);
            this.splitContainer6.SplitterDistance = 676;
            this.splitContainer6.SplitterWidth = 5;
            this.splitContainer6.TabIndex = 32;
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer7.Panel1.Controls.Add(this.BLNazwaPelna);
            this.splitContainer7.Panel1.Controls.Add(this.bZW);
            this.splitContainer7.Panel2.Controls.Add(this.tbOpis);
            this.splitContainer7.Panel2.Controls.Add(this.label2);
            this.splitContainer7.Panel2.Controls.Add(this.LszKrycia);
            this.splitContainer7.Panel2.Controls.Add(this.label3);
            this.splitContainer7.Panel2.Controls.Add(this.wM2Kg);
            this.splitContainer7.Panel2.Controls.Add(this.wSzerokoscKrycia);
            this.splitContainer7.Panel2.Controls.Add(this.wSzerkoscCalkowita);
            this.splitContainer7.Panel2.Controls.Add(this.lM2KG);
            this.splitContainer7.Panel2.Controls.Add(this.wmDlugosc);
            this.splitContainer7.Panel2.Controls.Add(this.wPowlokaB);
            this.splitContainer7.Panel2.Controls.Add(this.lAtr4);
            this.splitContainer7.Panel2.Controls.Add(this.lAtr6);
            this.splitContainer7.Panel2.Controls.Add(this.wGatStali);
            this.splitContainer7.Panel2.Controls.Add(this.wPowlokiA);
            this.splitContainer7.Panel2.Controls.Add(this.lAtr5);
            this.splitContainer7.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer7_Panel2_Paint);
            this.splitContainer7.Size = new System.Drawing.Size(676, 123);
            this.splitContainer7.SplitterDistance = 26;
            this.splitContainer7.SplitterWidth = 5;
            this.splitContainer7.TabIndex = 0;
            // 
            // BLNazwaPelna
            // 
            this.BLNazwaPelna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BLNazwaPelna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BLNazwaPelna.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.BLNazwaPelna.Location = new System.Drawing.Point(0, 0);
            this.BLNazwaPelna.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.BLNazwaPelna.Name = "BLNazwaPelna";
            this.BLNazwaPelna.Size = new System.Drawing.Size(676, 26);
            this.BLNazwaPelna.TabIndex = 26;
            // 
            // bZW
            // 
            this.bZW.Image = global::ZamowienieBlachy.Properties.Resources.lists_1477_16;
            this.bZW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bZW.Location = new System.Drawing.Point(617, 4);
            this.bZW.Margin = new System.Windows.Forms.Padding(4);
            this.bZW.Name = "bZW";
            this.bZW.Size = new System.Drawing.Size(100, 28);
            this.bZW.TabIndex = 31;
            this.bZW.Text = "ZW";
            this.bZW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bZW.UseVisualStyleBackColor = true;
            this.bZW.Visible = false;
            // 
            // tbOpis
            // 
            this.tbOpis.Location = new System.Drawing.Point(0, 49);
            this.tbOpis.Margin = new System.Windows.Forms.Padding(4);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(663, 48);
            this.tbOpis.TabIndex = 29;
            this.tbOpis.TextChanged += new System.EventHandler(this.tbOpis_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label2.Location = new System.Drawing.Point(212, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Szerokość całkowita:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // LszKrycia
            // 
            this.LszKrycia.AutoSize = true;
            this.LszKrycia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LszKrycia.ForeColor = System.Drawing.SystemColors.Desktop;
            this.LszKrycia.Location = new System.Drawing.Point(3, 4);
            this.LszKrycia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LszKrycia.Name = "LszKrycia";
            this.LszKrycia.Size = new System.Drawing.Size(121, 17);
            this.LszKrycia.TabIndex = 6;
            this.LszKrycia.Text = "Szerokość Krycia:";
            this.LszKrycia.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.LszKrycia.Click += new System.EventHandler(this.LszKrycia_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label3.Location = new System.Drawing.Point(445, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Max. długość:";
            // 
            // wM2Kg
            // 
            this.wM2Kg.AutoSize = true;
            this.wM2Kg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wM2Kg.ForeColor = System.Drawing.SystemColors.Desktop;
            this.wM2Kg.Location = new System.Drawing.Point(679, 4);
            this.wM2Kg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wM2Kg.Name = "wM2Kg";
            this.wM2Kg.Size = new System.Drawing.Size(17, 17);
            this.wM2Kg.TabIndex = 28;
            this.wM2Kg.Text = "0";
            // 
            // wSzerokoscKrycia
            // 
            this.wSzerokoscKrycia.AutoSize = true;
            this.wSzerokoscKrycia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wSzerokoscKrycia.ForeColor = System.Drawing.SystemColors.Desktop;
            this.wSzerokoscKrycia.Location = new System.Drawing.Point(123, 4);
            this.wSzerokoscKrycia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wSzerokoscKrycia.Name = "wSzerokoscKrycia";
            this.wSzerokoscKrycia.Size = new System.Drawing.Size(17, 17);
            this.wSzerokoscKrycia.TabIndex = 4;
            this.wSzerokoscKrycia.Text = "0";
            this.wSzerokoscKrycia.Click += new System.EventHandler(this.wSzerokoscKrycia_Click);
            // 
            // wSzerkoscCalkowita
            // 
            this.wSzerkoscCalkowita.AutoSize = true;
            this.wSzerkoscCalkowita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wSzerkoscCalkowita.ForeColor = System.Drawing.SystemColors.Desktop;
            this.wSzerkoscCalkowita.Location = new System.Drawing.Point(353, 4);
            this.wSzerkoscCalkowita.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wSzerkoscCalkowita.Name = "wSzerkoscCalkowita";
            this.wSzerkoscCalkowita.Size = new System.Drawing.Size(17, 17);
            this.wSzerkoscCalkowita.TabIndex = 10;
            this.wSzerkoscCalkowita.Text = "0";
            this.wSzerkoscCalkowita.Click += new System.EventHandler(this.wSzerkoscCalkowita_Click);
            // 
            // lM2KG
            // 
            this.lM2KG.AutoSize = true;
            this.lM2KG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lM2KG.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lM2KG.Location = new System.Drawing.Point(625, 4);
            this.lM2KG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lM2KG.Name = "lM2KG";
            this.lM2KG.Size = new System.Drawing.Size(55, 17);
            this.lM2KG.TabIndex = 25;
            this.lM2KG.Text = "M2/KG:";
            // 
            // wmDlugosc
            // 
            this.wmDlugosc.AutoSize = true;
            this.wmDlugosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wmDlugosc.ForeColor = System.Drawing.SystemColors.Desktop;
            this.wmDlugosc.Location = new System.Drawing.Point(539, 4);
            this.wmDlugosc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wmDlugosc.Name = "wmDlugosc";
            this.wmDlugosc.Size = new System.Drawing.Size(17, 17);
            this.wmDlugosc.TabIndex = 11;
            this.wmDlugosc.Text = "0";
            // 
            // wPowlokaB
            // 
            this.wPowlokaB.AutoSize = true;
            this.wPowlokaB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wPowlokaB.ForeColor = System.Drawing.SystemColors.Desktop;
            this.wPowlokaB.Location = new System.Drawing.Point(557, 26);
            this.wPowlokaB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wPowlokaB.Name = "wPowlokaB";
            this.wPowlokaB.Size = new System.Drawing.Size(17, 17);
            this.wPowlokaB.TabIndex = 24;
            this.wPowlokaB.Text = "0";
            this.wPowlokaB.Click += new System.EventHandler(this.wPowlokaB_Click);
            // 
            // lAtr4
            // 
            this.lAtr4.AutoSize = true;
            this.lAtr4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lAtr4.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lAtr4.Location = new System.Drawing.Point(3, 23);
            this.lAtr4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lAtr4.Name = "lAtr4";
            this.lAtr4.Size = new System.Drawing.Size(101, 17);
            this.lAtr4.TabIndex = 19;
            this.lAtr4.Text = "Gatunek Stali :";
            this.lAtr4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lAtr6
            // 
            this.lAtr6.AutoSize = true;
            this.lAtr6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lAtr6.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lAtr6.Location = new System.Drawing.Point(460, 26);
            this.lAtr6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lAtr6.Name = "lAtr6";
            this.lAtr6.Size = new System.Drawing.Size(92, 17);
            this.lAtr6.TabIndex = 23;
            this.lAtr6.Text = "Gr.Powłoki B:";
            this.lAtr6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // wGatStali
            // 
            this.wGatStali.AutoSize = true;
            this.wGatStali.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wGatStali.ForeColor = System.Drawing.SystemColors.Desktop;
            this.wGatStali.Location = new System.Drawing.Point(107, 23);
            this.wGatStali.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wGatStali.Name = "wGatStali";
            this.wGatStali.Size = new System.Drawing.Size(17, 17);
            this.wGatStali.TabIndex = 20;
            this.wGatStali.Text = "0";
            // 
            // wPowlokiA
            // 
            this.wPowlokiA.AutoSize = true;
            this.wPowlokiA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wPowlokiA.ForeColor = System.Drawing.SystemColors.Desktop;
            this.wPowlokiA.Location = new System.Drawing.Point(288, 26);
            this.wPowlokiA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wPowlokiA.Name = "wPowlokiA";
            this.wPowlokiA.Size = new System.Drawing.Size(17, 17);
            this.wPowlokiA.TabIndex = 22;
            this.wPowlokiA.Text = "0";
            this.wPowlokiA.Click += new System.EventHandler(this.wPowlokiA_Click);
            // 
            // lAtr5
            // 
            this.lAtr5.AutoSize = true;
            this.lAtr5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lAtr5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lAtr5.Location = new System.Drawing.Point(180, 26);
            this.lAtr5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lAtr5.Name = "lAtr5";
            this.lAtr5.Size = new System.Drawing.Size(95, 17);
            this.lAtr5.TabIndex = 21;
            this.lAtr5.Text = "Gr. powłoki A:";
            this.lAtr5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lAtr5.Click += new System.EventHandler(this.lAtr5_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.rbElewacja);
            this.groupBox4.Controls.Add(this.rbDach);
            this.groupBox4.Location = new System.Drawing.Point(8, 73);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(251, 49);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "&Strona";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(5, 65);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(245, 33);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "groupBox5";
            // 
            // rbElewacja
            // 
            this.rbElewacja.AutoSize = true;
            this.rbElewacja.Location = new System.Drawing.Point(121, 17);
            this.rbElewacja.Margin = new System.Windows.Forms.Padding(4);
            this.rbElewacja.Name = "rbElewacja";
            this.rbElewacja.Size = new System.Drawing.Size(84, 21);
            this.rbElewacja.TabIndex = 1;
            this.rbElewacja.Text = "Elewacja";
            this.rbElewacja.UseVisualStyleBackColor = true;
            this.rbElewacja.CheckedChanged += new System.EventHandler(this.rbDach_CheckedChanged);
            // 
            // rbDach
            // 
            this.rbDach.AutoSize = true;
            this.rbDach.Checked = true;
            this.rbDach.Location = new System.Drawing.Point(15, 17);
            this.rbDach.Margin = new System.Windows.Forms.Padding(4);
            this.rbDach.Name = "rbDach";
            this.rbDach.Size = new System.Drawing.Size(62, 21);
            this.rbDach.TabIndex = 0;
            this.rbDach.TabStop = true;
            this.rbDach.Text = "Dach";
            this.rbDach.UseVisualStyleBackColor = true;
            this.rbDach.CheckedChanged += new System.EventHandler(this.rbDach_CheckedChanged);
            // 
            // foliowacGroup
            // 
            this.foliowacGroup.Controls.Add(this.groupBox3);
            this.foliowacGroup.Controls.Add(this.cbFilc);
            this.foliowacGroup.Controls.Add(this.lDoplata);
            this.foliowacGroup.Controls.Add(this.FNie);
            this.foliowacGroup.Controls.Add(this.FTak);
            this.foliowacGroup.Location = new System.Drawing.Point(4, 4);
            this.foliowacGroup.Margin = new System.Windows.Forms.Padding(4);
            this.foliowacGroup.Name = "foliowacGroup";
            this.foliowacGroup.Padding = new System.Windows.Forms.Padding(4);
            this.foliowacGroup.Size = new System.Drawing.Size(251, 65);
            this.foliowacGroup.TabIndex = 5;
            this.foliowacGroup.TabStop = false;
            this.foliowacGroup.Text = "&Foliować";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(5, 65);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(245, 33);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // cbFilc
            // 
            this.cbFilc.AutoSize = true;
            this.cbFilc.Location = new System.Drawing.Point(187, 17);
            this.cbFilc.Margin = new System.Windows.Forms.Padding(4);
            this.cbFilc.Name = "cbFilc";
            this.cbFilc.Size = new System.Drawing.Size(51, 21);
            this.cbFilc.TabIndex = 3;
            this.cbFilc.Text = "Filc";
            this.cbFilc.UseVisualStyleBackColor = true;
            this.cbFilc.CheckedChanged += new System.EventHandler(this.cbFilc_CheckedChanged);
            // 
            // lDoplata
            // 
            this.lDoplata.AutoSize = true;
            this.lDoplata.Location = new System.Drawing.Point(11, 46);
            this.lDoplata.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDoplata.Name = "lDoplata";
            this.lDoplata.Size = new System.Drawing.Size(65, 17);
            this.lDoplata.TabIndex = 2;
            this.lDoplata.Text = "Dopłata :";
            // 
            // FNie
            // 
            this.FNie.AutoSize = true;
            this.FNie.Checked = true;
            this.FNie.Location = new System.Drawing.Point(103, 17);
            this.FNie.Margin = new System.Windows.Forms.Padding(4);
            this.FNie.Name = "FNie";
            this.FNie.Size = new System.Drawing.Size(51, 21);
            this.FNie.TabIndex = 1;
            this.FNie.TabStop = true;
            this.FNie.Text = "NIE";
            this.FNie.UseVisualStyleBackColor = true;
            this.FNie.CheckedChanged += new System.EventHandler(this.FNie_CheckedChanged);
            // 
            // FTak
            // 
            this.FTak.AutoSize = true;
            this.FTak.Location = new System.Drawing.Point(15, 17);
            this.FTak.Margin = new System.Windows.Forms.Padding(4);
            this.FTak.Name = "FTak";
            this.FTak.Size = new System.Drawing.Size(56, 21);
            this.FTak.TabIndex = 0;
            this.FTak.Text = "TAK";
            this.FTak.UseVisualStyleBackColor = true;
            this.FTak.CheckedChanged += new System.EventHandler(this.FTak_CheckedChanged);
            // 
            // Surowiec
            // 
            this.Surowiec.Controls.Add(this.splitContainer4);
            this.Surowiec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Surowiec.Location = new System.Drawing.Point(4, 160);
            this.Surowiec.Margin = new System.Windows.Forms.Padding(4);
            this.Surowiec.Name = "Surowiec";
            this.Surowiec.Padding = new System.Windows.Forms.Padding(4);
            this.Surowiec.Size = new System.Drawing.Size(955, 49);
            this.Surowiec.TabIndex = 19;
            this.Surowiec.TabStop = false;
            this.Surowiec.Text = "Surowiec - Dostępność";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.Location = new System.Drawing.Point(4, 19);
            this.splitContainer4.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer5);
            this.splitContainer4.Panel2.Controls.Add(this.label9);
            this.splitContainer4.Panel2.Controls.Add(this.loader);
            this.splitContainer4.Panel2.Controls.Add(this.zlabel4);
            this.splitContainer4.Panel2.Controls.Add(this.label8);
            this.splitContainer4.Panel2.Controls.Add(this.wKrWolneM2);
            this.splitContainer4.Panel2.Controls.Add(this.wKrWolneKg);
            this.splitContainer4.Panel2.Controls.Add(this.wKrMagKg);
            this.splitContainer4.Panel2.Controls.Add(this.zlabel1);
            this.splitContainer4.Panel2.Controls.Add(this.wKrMagM2);
            this.splitContainer4.Panel2.Controls.Add(this.wKrZamKg);
            this.splitContainer4.Panel2.Controls.Add(this.zlabel3);
            this.splitContainer4.Panel2.Controls.Add(this.wKrZamM2);
            this.splitContainer4.Panel2.Controls.Add(this.zlabel2);
            this.splitContainer4.Panel2MinSize = 20;
            this.splitContainer4.Size = new System.Drawing.Size(947, 26);
            this.splitContainer4.SplitterDistance = 488;
            this.splitContainer4.SplitterWidth = 5;
            this.splitContainer4.TabIndex = 33;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.kragTxt);
            this.splitContainer5.Panel2.Controls.Add(this.bPodgladKrag);
            this.splitContainer5.Size = new System.Drawing.Size(488, 26);
            this.splitContainer5.SplitterDistance = 437;
            this.splitContainer5.SplitterWidth = 5;
            this.splitContainer5.TabIndex = 0;
            // 
            // kragTxt
            // 
            this.kragTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kragTxt.Enabled = false;
            this.kragTxt.Location = new System.Drawing.Point(0, 0);
            this.kragTxt.Margin = new System.Windows.Forms.Padding(4);
            this.kragTxt.Name = "kragTxt";
            this.kragTxt.Size = new System.Drawing.Size(437, 22);
            this.kragTxt.TabIndex = 20;
            // 
            // bPodgladKrag
            // 
            this.bPodgladKrag.Image = ((System.Drawing.Image)(resources.GetObject("bPodgladKrag.Image")));
            this.bPodgladKrag.Location = new System.Drawing.Point(4, 0);
            this.bPodgladKrag.Margin = new System.Windows.Forms.Padding(4);
            this.bPodgladKrag.Name = "bPodgladKrag";
            this.bPodgladKrag.Size = new System.Drawing.Size(31, 30);
            this.bPodgladKrag.TabIndex = 31;
            this.bPodgladKrag.UseVisualStyleBackColor = true;
            this.bPodgladKrag.Click += new System.EventHandler(this.bPodgladKrag_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(171, 0);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(12, 17);
            this.label9.TabIndex = 23;
            this.label9.Text = "/";
            // 
            // loader
            // 
            this.loader.FlatAppearance.BorderSize = 0;
            this.loader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loader.Image = global::ZamowienieBlachy.Properties.Resources.ajax_loader;
            this.loader.Location = new System.Drawing.Point(301, -5);
            this.loader.Margin = new System.Windows.Forms.Padding(4);
            this.loader.Name = "loader";
            this.loader.Size = new System.Drawing.Size(100, 41);
            this.loader.TabIndex = 32;
            this.loader.UseVisualStyleBackColor = true;
            this.loader.Visible = false;
            this.loader.Click += new System.EventHandler(this.loader_Click);
            // 
            // zlabel4
            // 
            this.zlabel4.AutoSize = true;
            this.zlabel4.Location = new System.Drawing.Point(337, 20);
            this.zlabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zlabel4.Name = "zlabel4";
            this.zlabel4.Size = new System.Drawing.Size(12, 17);
            this.zlabel4.TabIndex = 30;
            this.zlabel4.Text = "/";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(15, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 17);
            this.label8.TabIndex = 17;
            this.label8.Text = "Mag(kg/m2)";
            // 
            // wKrWolneM2
            // 
            this.wKrWolneM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wKrWolneM2.Location = new System.Drawing.Point(355, 17);
            this.wKrWolneM2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wKrWolneM2.Name = "wKrWolneM2";
            this.wKrWolneM2.Size = new System.Drawing.Size(120, 18);
            this.wKrWolneM2.TabIndex = 29;
            this.wKrWolneM2.Text = "0";
            // 
            // wKrWolneKg
            // 
            this.wKrWolneKg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wKrWolneKg.Location = new System.Drawing.Point(208, 17);
            this.wKrWolneKg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wKrWolneKg.Name = "wKrWolneKg";
            this.wKrWolneKg.Size = new System.Drawing.Size(129, 18);
            this.wKrWolneKg.TabIndex = 28;
            this.wKrWolneKg.Text = "0";
            this.wKrWolneKg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.wKrWolneKg.Click += new System.EventHandler(this.wKrWolneKg_Click);
            // 
            // wKrMagKg
            // 
            this.wKrMagKg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wKrMagKg.Location = new System.Drawing.Point(84, 0);
            this.wKrMagKg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wKrMagKg.Name = "wKrMagKg";
            this.wKrMagKg.Size = new System.Drawing.Size(91, 16);
            this.wKrMagKg.TabIndex = 19;
            this.wKrMagKg.Text = "0";
            this.wKrMagKg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // zlabel1
            // 
            this.zlabel1.AutoSize = true;
            this.zlabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zlabel1.Location = new System.Drawing.Point(271, 0);
            this.zlabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zlabel1.Name = "zlabel1";
            this.zlabel1.Size = new System.Drawing.Size(84, 17);
            this.zlabel1.TabIndex = 21;
            this.zlabel1.Text = "Zam(kg/m2)";
            // 
            // wKrMagM2
            // 
            this.wKrMagM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wKrMagM2.Location = new System.Drawing.Point(184, 0);
            this.wKrMagM2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wKrMagM2.Name = "wKrMagM2";
            this.wKrMagM2.Size = new System.Drawing.Size(89, 16);
            this.wKrMagM2.TabIndex = 22;
            this.wKrMagM2.Text = "0";
            // 
            // wKrZamKg
            // 
            this.wKrZamKg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wKrZamKg.Location = new System.Drawing.Point(355, 0);
            this.wKrZamKg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wKrZamKg.Name = "wKrZamKg";
            this.wKrZamKg.Size = new System.Drawing.Size(80, 21);
            this.wKrZamKg.TabIndex = 24;
            this.wKrZamKg.Text = "0";
            this.wKrZamKg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // zlabel3
            // 
            this.zlabel3.AutoSize = true;
            this.zlabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zlabel3.Location = new System.Drawing.Point(83, 16);
            this.zlabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zlabel3.Name = "zlabel3";
            this.zlabel3.Size = new System.Drawing.Size(100, 17);
            this.zlabel3.TabIndex = 27;
            this.zlabel3.Text = "Wolne (kg/m2)";
            // 
            // wKrZamM2
            // 
            this.wKrZamM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wKrZamM2.Location = new System.Drawing.Point(443, 0);
            this.wKrZamM2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.wKrZamM2.Name = "wKrZamM2";
            this.wKrZamM2.Size = new System.Drawing.Size(75, 16);
            this.wKrZamM2.TabIndex = 25;
            this.wKrZamM2.Text = "0";
            // 
            // zlabel2
            // 
            this.zlabel2.AutoSize = true;
            this.zlabel2.Location = new System.Drawing.Point(429, 0);
            this.zlabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zlabel2.Name = "zlabel2";
            this.zlabel2.Size = new System.Drawing.Size(12, 17);
            this.zlabel2.TabIndex = 26;
            this.zlabel2.Text = "/";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1MinSize = 375;
            this.splitContainer1.Panel2.Controls.Add(this.WymiaryDGV);
            this.splitContainer1.Size = new System.Drawing.Size(1229, 716);
            this.splitContainer1.SplitterDistance = 397;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 2;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel1MinSize = 194;
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel2MinSize = 130;
            this.splitContainer2.Size = new System.Drawing.Size(1229, 397);
            this.splitContainer2.SplitterDistance = 971;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer2_SplitterMoved);
            // 
            // WymiaryDGV
            // 
            this.WymiaryDGV.AllowUserToOrderColumns = true;
            this.WymiaryDGV.AutoGenerateColumns = false;
            this.WymiaryDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.WymiaryDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gIDLpDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.WymiaryDGV.DataSource = this.BindingSourceWymiary;
            this.WymiaryDGV.DisplaySumRowHeader = false;
            this.WymiaryDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WymiaryDGV.Location = new System.Drawing.Point(0, 0);
            this.WymiaryDGV.Margin = new System.Windows.Forms.Padding(4);
            this.WymiaryDGV.Name = "WymiaryDGV";
            this.WymiaryDGV.PamietajUstawienia = true;
            this.WymiaryDGV.Size = new System.Drawing.Size(1229, 314);
            this.WymiaryDGV.SummaryColumns = null;
            this.WymiaryDGV.SummaryRowBackColor = System.Drawing.Color.Empty;
            this.WymiaryDGV.SummaryRowSpace = 0;
            this.WymiaryDGV.SummaryRowVisible = false;
            this.WymiaryDGV.SumRowHeaderText = null;
            this.WymiaryDGV.SumRowHeaderTextBold = false;
            this.WymiaryDGV.TabIndex = 0;
            this.WymiaryDGV.UstawieniaTxt = "";
            this.WymiaryDGV.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridWymiary_CellBeginEdit);
            this.WymiaryDGV.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridWymiary_CellEndEdit);
            this.WymiaryDGV.VisibleChanged += new System.EventHandler(this.GridWymiary_VisibleChanged);
            this.WymiaryDGV.Enter += new System.EventHandler(this.GridWymiary_Enter);
            this.WymiaryDGV.Leave += new System.EventHandler(this.GridWymiary_Leave);
            // 
            // gIDLpDataGridViewTextBoxColumn
            // 
            this.gIDLpDataGridViewTextBoxColumn.DataPropertyName = "GIDLp";
            this.gIDLpDataGridViewTextBoxColumn.HeaderText = "GIDLp";
            this.gIDLpDataGridViewTextBoxColumn.Name = "gIDLpDataGridViewTextBoxColumn";
            this.gIDLpDataGridViewTextBoxColumn.ReadOnly = true;
            this.gIDLpDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "arkusze";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "arkusze";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "długość";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn2.HeaderText = "długość";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "m2";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn3.HeaderText = "m2";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "mb";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn4.HeaderText = "mb";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 240;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Wartość";
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn5.HeaderText = "Wartość";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 339;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Poprawność";
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn6.HeaderText = "Poprawność";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // BindingSourceWymiary
            // 
            this.BindingSourceWymiary.DataMember = "Wymiary";
            this.BindingSourceWymiary.DataSource = this.wymiary;
            // 
            // wymiary
            // 
            this.wymiary.DataSetName = "wymiary";
            this.wymiary.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // backgroundWorkerZamInfo
            // 
            this.backgroundWorkerZamInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerZamInfo_DoWork);
            this.backgroundWorkerZamInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerZamInfo_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // DachPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DachPanel";
            this.Size = new System.Drawing.Size(1229, 716);
            this.Load += new System.EventHandler(this.DachPanel_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).EndInit();
            this.splitContainer9.ResumeLayout(false);
            this.groupCena.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.foliowacGroup.ResumeLayout(false);
            this.foliowacGroup.PerformLayout();
            this.Surowiec.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WymiaryDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSourceWymiary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wymiary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button WybBlache;
        private System.Windows.Forms.GroupBox foliowacGroup;
        private System.Windows.Forms.RadioButton FTak;
        private brilebex_lib.NumericTextBox wCena;
        private System.Windows.Forms.Label lCenaProponowana;
        private System.Windows.Forms.RadioButton FNie;
        private System.Windows.Forms.Label LszKrycia;
        private System.Windows.Forms.Label lWartosc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label wSzerokoscKrycia;
        private System.Windows.Forms.Label wmDlugosc;
        private System.Windows.Forms.Label wSzerkoscCalkowita;
        private System.Windows.Forms.Button Przelicz;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label info;
        private System.Windows.Forms.GroupBox Surowiec;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label wKrMagKg;
        private System.Windows.Forms.TextBox kragTxt;
        private System.Windows.Forms.Label wGatStali;
        private System.Windows.Forms.Label lAtr4;
        private System.Windows.Forms.Label wPowlokiA;
        private System.Windows.Forms.Label lAtr5;
        private System.Windows.Forms.Label wPowlokaB;
        private System.Windows.Forms.Label lAtr6;
        private System.Windows.Forms.Label lM2KG;
        private System.Windows.Forms.Label BLNazwaPelna;
        private System.Windows.Forms.GroupBox groupCena;
        private System.Windows.Forms.Label lCennikowa;
        private System.Windows.Forms.TextBox wCCennikowa;
        private System.Windows.Forms.Label lRabat;
        private System.Windows.Forms.Label zlabel1;
        private System.Windows.Forms.Label wKrMagM2;
        private System.Windows.Forms.Label zlabel2;
        private System.Windows.Forms.Label wKrZamM2;
        private System.Windows.Forms.Label wKrZamKg;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label wM2Kg;
        private System.Windows.Forms.Label label11;
        private brilebex_lib.NumericTextBox wRabat;
        private System.Windows.Forms.Label wKrWolneM2;
        private System.Windows.Forms.Label wKrWolneKg;
        private System.Windows.Forms.Label zlabel3;
        private System.Windows.Forms.Label zlabel4;
        private System.Windows.Forms.Label lDoplata;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox wCenaZDoplata;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button bPodgladWyrobu;
        public Femiani.Forms.UI.Input.CoolTextBox blKod;
        private System.Windows.Forms.Button bPodgladKrag;
        private System.Windows.Forms.Button bCenaZ;
        private System.Windows.Forms.TextBox sumMasa;
        private System.Windows.Forms.TextBox sumWartosc;
        private System.Windows.Forms.TextBox sumM2;
        private System.Windows.Forms.TextBox sumMB;
        private System.Windows.Forms.TextBox pozycji;
        private System.Windows.Forms.Label lSumRabat;
        private System.Windows.Forms.TextBox sumRabat;
        private System.Windows.Forms.Button bHistCen;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        public brilebex_lib.dsWymiary wymiary;
        private System.Windows.Forms.Button loader;
        private System.ComponentModel.BackgroundWorker backgroundWorkerZamInfo;
        public brilebex_lib.DataGridView2 WymiaryDGV;
        private System.Windows.Forms.Button bZW;
        public System.Windows.Forms.BindingSource BindingSourceWymiary;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox cbFilc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private System.Windows.Forms.SplitContainer splitContainer9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gIDLpDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbElewacja;
        private System.Windows.Forms.RadioButton rbDach;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbOpis;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox tAdres;
        private System.Windows.Forms.TextBox tMiasto;
        private System.Windows.Forms.Button bUzyjAdresu;
        private System.Windows.Forms.ComboBox cbKolor2;
        public System.Windows.Forms.ComboBox cbAdresy;
    }
}
