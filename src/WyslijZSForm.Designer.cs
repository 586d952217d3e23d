namespace ZamowienieBlachy
{
  partial class WyslijZSForm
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WyslijZSForm));
      this.Nagłówek = new System.Windows.Forms.GroupBox();
      this.grPotwierdzenie = new System.Windows.Forms.GroupBox();
      this.cbPokazPodsumowanie = new System.Windows.Forms.CheckBox();
      this.rReczny = new System.Windows.Forms.RadioButton();
      this.rAutomatyczny = new System.Windows.Forms.RadioButton();
      this.bWyslij = new System.Windows.Forms.Button();
      this.GBpotwierdzonie = new System.Windows.Forms.GroupBox();
      this.rNie = new System.Windows.Forms.RadioButton();
      this.rTak = new System.Windows.Forms.RadioButton();
      this.tpDataZW = new System.Windows.Forms.Label();
      this.dataRealizacjiDTP = new System.Windows.Forms.DateTimePicker();
      this.tKontrahent = new System.Windows.Forms.TextBox();
      this.lKnt = new System.Windows.Forms.Label();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.ElementyDoWyslaniaDGV = new brilebex_lib.DataGridView2();
      this.pozycjeBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.pozycjeZamowienia = new ZamowienieBlachy.PozycjeZamowienia();
      this.znaczeniaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.KodTowaru = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.kodTowaruDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.iloscDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.jMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.twrGIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dachDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Mag = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Nagłówek.SuspendLayout();
      this.grPotwierdzenie.SuspendLayout();
      this.GBpotwierdzonie.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ElementyDoWyslaniaDGV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pozycjeBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pozycjeZamowienia)).BeginInit();
      this.SuspendLayout();
      // 
      // Nagłówek
      // 
      this.Nagłówek.Controls.Add(this.grPotwierdzenie);
      this.Nagłówek.Controls.Add(this.bWyslij);
      this.Nagłówek.Controls.Add(this.GBpotwierdzonie);
      this.Nagłówek.Controls.Add(this.tpDataZW);
      this.Nagłówek.Controls.Add(this.dataRealizacjiDTP);
      this.Nagłówek.Controls.Add(this.tKontrahent);
      this.Nagłówek.Controls.Add(this.lKnt);
      this.Nagłówek.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Nagłówek.Location = new System.Drawing.Point(0, 0);
      this.Nagłówek.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.Nagłówek.Name = "Nagłówek";
      this.Nagłówek.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.Nagłówek.Size = new System.Drawing.Size(920, 143);
      this.Nagłówek.TabIndex = 0;
      this.Nagłówek.TabStop = false;
      this.Nagłówek.Text = "Nagłowek";
      this.Nagłówek.Enter += new System.EventHandler(this.Nagłówek_Enter);
      // 
      // grPotwierdzenie
      // 
      this.grPotwierdzenie.Controls.Add(this.cbPokazPodsumowanie);
      this.grPotwierdzenie.Controls.Add(this.rReczny);
      this.grPotwierdzenie.Controls.Add(this.rAutomatyczny);
      this.grPotwierdzenie.Location = new System.Drawing.Point(484, 81);
      this.grPotwierdzenie.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.grPotwierdzenie.Name = "grPotwierdzenie";
      this.grPotwierdzenie.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.grPotwierdzenie.Size = new System.Drawing.Size(240, 87);
      this.grPotwierdzenie.TabIndex = 8;
      this.grPotwierdzenie.TabStop = false;
      this.grPotwierdzenie.Text = "Tryb potwierdzania zamówień";
      this.grPotwierdzenie.Enter += new System.EventHandler(this.grPotwierdzenie_Enter);
      // 
      // cbPokazPodsumowanie
      // 
      this.cbPokazPodsumowanie.AutoSize = true;
      this.cbPokazPodsumowanie.Checked = true;
      this.cbPokazPodsumowanie.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbPokazPodsumowanie.Location = new System.Drawing.Point(12, 58);
      this.cbPokazPodsumowanie.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbPokazPodsumowanie.Name = "cbPokazPodsumowanie";
      this.cbPokazPodsumowanie.Size = new System.Drawing.Size(167, 21);
      this.cbPokazPodsumowanie.TabIndex = 2;
      this.cbPokazPodsumowanie.Text = "Pokaż podsumowanie";
      this.cbPokazPodsumowanie.UseVisualStyleBackColor = true;
      this.cbPokazPodsumowanie.CheckedChanged += new System.EventHandler(this.cbPokazPodsumowanie_CheckedChanged);
      // 
      // rReczny
      // 
      this.rReczny.AutoSize = true;
      this.rReczny.Location = new System.Drawing.Point(136, 21);
      this.rReczny.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rReczny.Name = "rReczny";
      this.rReczny.Size = new System.Drawing.Size(76, 21);
      this.rReczny.TabIndex = 1;
      this.rReczny.Text = "Ręczny";
      this.rReczny.UseVisualStyleBackColor = true;
      this.rReczny.CheckedChanged += new System.EventHandler(this.rReczny_CheckedChanged);
      // 
      // rAutomatyczny
      // 
      this.rAutomatyczny.AutoSize = true;
      this.rAutomatyczny.Checked = true;
      this.rAutomatyczny.Location = new System.Drawing.Point(12, 21);
      this.rAutomatyczny.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rAutomatyczny.Name = "rAutomatyczny";
      this.rAutomatyczny.Size = new System.Drawing.Size(117, 21);
      this.rAutomatyczny.TabIndex = 0;
      this.rAutomatyczny.TabStop = true;
      this.rAutomatyczny.Text = "Automatyczny";
      this.rAutomatyczny.UseVisualStyleBackColor = true;
      this.rAutomatyczny.CheckedChanged += new System.EventHandler(this.rAutomatyczny_CheckedChanged);
      // 
      // bWyslij
      // 
      this.bWyslij.Enabled = false;
      this.bWyslij.Image = ((System.Drawing.Image)(resources.GetObject("bWyslij.Image")));
      this.bWyslij.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.bWyslij.Location = new System.Drawing.Point(120, 128);
      this.bWyslij.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.bWyslij.Name = "bWyslij";
      this.bWyslij.Size = new System.Drawing.Size(336, 41);
      this.bWyslij.TabIndex = 7;
      this.bWyslij.Text = "Wyślij";
      this.bWyslij.UseVisualStyleBackColor = true;
      this.bWyslij.Click += new System.EventHandler(this.bWyslij_Click);
      // 
      // GBpotwierdzonie
      // 
      this.GBpotwierdzonie.Controls.Add(this.rNie);
      this.GBpotwierdzonie.Controls.Add(this.rTak);
      this.GBpotwierdzonie.Location = new System.Drawing.Point(484, 15);
      this.GBpotwierdzonie.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.GBpotwierdzonie.Name = "GBpotwierdzonie";
      this.GBpotwierdzonie.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.GBpotwierdzonie.Size = new System.Drawing.Size(236, 59);
      this.GBpotwierdzonie.TabIndex = 6;
      this.GBpotwierdzonie.TabStop = false;
      this.GBpotwierdzonie.Text = "Potwierdzone";
      // 
      // rNie
      // 
      this.rNie.AutoSize = true;
      this.rNie.Checked = true;
      this.rNie.Location = new System.Drawing.Point(136, 18);
      this.rNie.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rNie.Name = "rNie";
      this.rNie.Size = new System.Drawing.Size(50, 21);
      this.rNie.TabIndex = 1;
      this.rNie.TabStop = true;
      this.rNie.Text = "Nie";
      this.rNie.UseVisualStyleBackColor = true;
      // 
      // rTak
      // 
      this.rTak.AutoSize = true;
      this.rTak.Location = new System.Drawing.Point(12, 20);
      this.rTak.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rTak.Name = "rTak";
      this.rTak.Size = new System.Drawing.Size(53, 21);
      this.rTak.TabIndex = 0;
      this.rTak.Text = "Tak";
      this.rTak.UseVisualStyleBackColor = true;
      this.rTak.CheckedChanged += new System.EventHandler(this.rTak_CheckedChanged);
      // 
      // tpDataZW
      // 
      this.tpDataZW.Location = new System.Drawing.Point(4, 81);
      this.tpDataZW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.tpDataZW.Name = "tpDataZW";
      this.tpDataZW.Size = new System.Drawing.Size(108, 41);
      this.tpDataZW.TabIndex = 5;
      this.tpDataZW.Text = "Data realizacji przez centrale";
      // 
      // dataRealizacjiDTP
      // 
      this.dataRealizacjiDTP.Location = new System.Drawing.Point(120, 91);
      this.dataRealizacjiDTP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.dataRealizacjiDTP.Name = "dataRealizacjiDTP";
      this.dataRealizacjiDTP.Size = new System.Drawing.Size(335, 22);
      this.dataRealizacjiDTP.TabIndex = 4;
      // 
      // tKontrahent
      // 
      this.tKontrahent.Enabled = false;
      this.tKontrahent.Location = new System.Drawing.Point(120, 34);
      this.tKontrahent.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tKontrahent.Name = "tKontrahent";
      this.tKontrahent.Size = new System.Drawing.Size(335, 22);
      this.tKontrahent.TabIndex = 1;
      // 
      // lKnt
      // 
      this.lKnt.AutoSize = true;
      this.lKnt.Location = new System.Drawing.Point(16, 38);
      this.lKnt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lKnt.Name = "lKnt";
      this.lKnt.Size = new System.Drawing.Size(82, 17);
      this.lKnt.TabIndex = 0;
      this.lKnt.Text = "Kontrahent:";
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer1.Location = new System.Drawing.Point(0, 0);
      this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.Nagłówek);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
      this.splitContainer1.Size = new System.Drawing.Size(920, 526);
      this.splitContainer1.SplitterDistance = 143;
      this.splitContainer1.SplitterWidth = 5;
      this.splitContainer1.TabIndex = 1;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.ElementyDoWyslaniaDGV);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox2.Location = new System.Drawing.Point(0, 0);
      this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.groupBox2.Size = new System.Drawing.Size(920, 378);
      this.groupBox2.TabIndex = 0;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Zaznacz Elementy do Wysłania";
      this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
      // 
      // ElementyDoWyslaniaDGV
      // 
      this.ElementyDoWyslaniaDGV.AllowUserToAddRows = false;
      this.ElementyDoWyslaniaDGV.AllowUserToDeleteRows = false;
      this.ElementyDoWyslaniaDGV.AutoGenerateColumns = false;
      this.ElementyDoWyslaniaDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.ElementyDoWyslaniaDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.znaczeniaDataGridViewTextBoxColumn,
            this.Typ,
            this.KodTowaru,
            this.kodTowaruDataGridViewTextBoxColumn,
            this.iloscDataGridViewTextBoxColumn,
            this.jMDataGridViewTextBoxColumn,
            this.twrGIDDataGridViewTextBoxColumn,
            this.dachDataGridViewTextBoxColumn,
            this.Mag});
      this.ElementyDoWyslaniaDGV.DataSource = this.pozycjeBindingSource;
      this.ElementyDoWyslaniaDGV.DisplaySumRowHeader = false;
      this.ElementyDoWyslaniaDGV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ElementyDoWyslaniaDGV.Location = new System.Drawing.Point(4, 19);
      this.ElementyDoWyslaniaDGV.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.ElementyDoWyslaniaDGV.Name = "ElementyDoWyslaniaDGV";
      this.ElementyDoWyslaniaDGV.PamietajUstawienia = true;
      this.ElementyDoWyslaniaDGV.Size = new System.Drawing.Size(912, 355);
      this.ElementyDoWyslaniaDGV.SummaryColumns = null;
      this.ElementyDoWyslaniaDGV.SummaryRowBackColor = System.Drawing.Color.Empty;
      this.ElementyDoWyslaniaDGV.SummaryRowSpace = 0;
      this.ElementyDoWyslaniaDGV.SummaryRowVisible = false;
      this.ElementyDoWyslaniaDGV.SumRowHeaderText = null;
      this.ElementyDoWyslaniaDGV.SumRowHeaderTextBold = false;
      this.ElementyDoWyslaniaDGV.TabIndex = 0;
      this.ElementyDoWyslaniaDGV.UstawieniaTxt = "";
      // 
      // pozycjeBindingSource
      // 
      this.bindingSource1.DataSource = this.pozycjeZamowienia;
      this.pozycjeBindingSource.DataSource = this.bindingSource1;
      this.pozycjeBindingSource.DataMember = "PozycjeWidok";
      // 
      // bindingSource1
      // 
      this.bindingSource1.Position = 0;
      // 
      // pozycjeZamowienia
      // 
      this.pozycjeZamowienia.DataSetName = "PozycjeZamowienia";
      this.pozycjeZamowienia.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // znaczeniaDataGridViewTextBoxColumn
      // 
      this.znaczeniaDataGridViewTextBoxColumn.DataPropertyName = "Znaczenia";
      this.znaczeniaDataGridViewTextBoxColumn.FalseValue = "0";
      this.znaczeniaDataGridViewTextBoxColumn.HeaderText = "*";
      this.znaczeniaDataGridViewTextBoxColumn.IndeterminateValue = "-1";
      this.znaczeniaDataGridViewTextBoxColumn.Name = "znaczeniaDataGridViewTextBoxColumn";
      this.znaczeniaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.znaczeniaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.znaczeniaDataGridViewTextBoxColumn.TrueValue = "1";
      // 
      // Typ
      // 
      this.Typ.DataPropertyName = "Typ";
      this.Typ.FillWeight = 25F;
      this.Typ.HeaderText = "Typ";
      this.Typ.Name = "Typ";
      this.Typ.ReadOnly = true;
      // 
      // KodTowaru
      // 
      this.KodTowaru.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.KodTowaru.DataPropertyName = "KodTowaru";
      this.KodTowaru.HeaderText = "KodTowaru";
      this.KodTowaru.Name = "KodTowaru";
      this.KodTowaru.ReadOnly = true;
      // 
      // kodTowaruDataGridViewTextBoxColumn
      // 
      this.kodTowaruDataGridViewTextBoxColumn.DataPropertyName = "KodTowaru";
      this.kodTowaruDataGridViewTextBoxColumn.HeaderText = "KodTowaru";
      this.kodTowaruDataGridViewTextBoxColumn.Name = "kodTowaruDataGridViewTextBoxColumn";
      this.kodTowaruDataGridViewTextBoxColumn.ReadOnly = true;
      this.kodTowaruDataGridViewTextBoxColumn.Width = 5;
      // 
      // iloscDataGridViewTextBoxColumn
      // 
      this.iloscDataGridViewTextBoxColumn.DataPropertyName = "Ilosc";
      this.iloscDataGridViewTextBoxColumn.HeaderText = "Ilosc";
      this.iloscDataGridViewTextBoxColumn.Name = "iloscDataGridViewTextBoxColumn";
      this.iloscDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // jMDataGridViewTextBoxColumn
      // 
      this.jMDataGridViewTextBoxColumn.DataPropertyName = "JM";
      this.jMDataGridViewTextBoxColumn.HeaderText = "JM";
      this.jMDataGridViewTextBoxColumn.Name = "jMDataGridViewTextBoxColumn";
      this.jMDataGridViewTextBoxColumn.ReadOnly = true;
      this.jMDataGridViewTextBoxColumn.Width = 30;
      // 
      // twrGIDDataGridViewTextBoxColumn
      // 
      this.twrGIDDataGridViewTextBoxColumn.DataPropertyName = "TwrGID";
      this.twrGIDDataGridViewTextBoxColumn.HeaderText = "TwrGID";
      this.twrGIDDataGridViewTextBoxColumn.Name = "twrGIDDataGridViewTextBoxColumn";
      this.twrGIDDataGridViewTextBoxColumn.ReadOnly = true;
      this.twrGIDDataGridViewTextBoxColumn.Visible = false;
      this.twrGIDDataGridViewTextBoxColumn.Width = 80;
      // 
      // dachDataGridViewTextBoxColumn
      // 
      this.dachDataGridViewTextBoxColumn.DataPropertyName = "Dach";
      this.dachDataGridViewTextBoxColumn.HeaderText = "Dach";
      this.dachDataGridViewTextBoxColumn.Name = "dachDataGridViewTextBoxColumn";
      this.dachDataGridViewTextBoxColumn.ReadOnly = true;
      this.dachDataGridViewTextBoxColumn.Width = 80;
      // 
      // Mag
      // 
      this.Mag.DataPropertyName = "Mag";
      this.Mag.HeaderText = "Mag";
      this.Mag.Name = "Mag";
      // 
      // WyslijZSForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(920, 526);
      this.Controls.Add(this.splitContainer1);
      this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.Name = "WyslijZSForm";
      this.Text = "ZS";
      this.Load += new System.EventHandler(this.WyslijZSForm_Load);
      this.Nagłówek.ResumeLayout(false);
      this.Nagłówek.PerformLayout();
      this.grPotwierdzenie.ResumeLayout(false);
      this.grPotwierdzenie.PerformLayout();
      this.GBpotwierdzonie.ResumeLayout(false);
      this.GBpotwierdzonie.PerformLayout();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ElementyDoWyslaniaDGV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pozycjeBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pozycjeZamowienia)).EndInit();
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.GroupBox Nagłówek;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.Label lKnt;
    private System.Windows.Forms.TextBox tKontrahent;
    private System.Windows.Forms.DateTimePicker dataRealizacjiDTP;
    private System.Windows.Forms.GroupBox GBpotwierdzonie;
    private System.Windows.Forms.RadioButton rNie;
    private System.Windows.Forms.RadioButton rTak;
    private System.Windows.Forms.Label tpDataZW;
    private System.Windows.Forms.Button bWyslij;
    private System.Windows.Forms.GroupBox groupBox2;
    private brilebex_lib.DataGridView2 ElementyDoWyslaniaDGV;
    private System.Windows.Forms.BindingSource bindingSource1;
    private PozycjeZamowienia pozycjeZamowienia;
    private System.Windows.Forms.BindingSource pozycjeBindingSource;
    private System.Windows.Forms.DataGridViewTextBoxColumn cenaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn wartoscDataGridViewTextBoxColumn;
    private System.Windows.Forms.GroupBox grPotwierdzenie;
    private System.Windows.Forms.RadioButton rReczny;
    private System.Windows.Forms.RadioButton rAutomatyczny;
    private System.Windows.Forms.CheckBox cbPokazPodsumowanie;
    private System.Windows.Forms.DataGridViewCheckBoxColumn znaczeniaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn Typ;
    private System.Windows.Forms.DataGridViewTextBoxColumn KodTowaru;
    private System.Windows.Forms.DataGridViewTextBoxColumn kodTowaruDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn iloscDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn jMDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn twrGIDDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dachDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn Mag;
  }
}
