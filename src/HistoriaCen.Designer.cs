using DataGridViewNumericUpDownElements;
namespace ZamowienieBlachy
{
    partial class HistoriaCen
    {
        private System.ComponentModel.IContainer components = null;
        private brilebex_lib.DataGridView2 HistoraCenDGV;
        private Historia historia1;
        private System.Windows.Forms.BindingSource historia1BindingSource;
        private System.Windows.Forms.BindingSource historiaBindingSource;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn towarDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button bUzyj;
        private System.Windows.Forms.Button bOdswiez;
        private System.Windows.Forms.Button bZamknij;
        private System.Windows.Forms.Button bOtorz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trEGIDNumerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trEGIDDTypDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trEGIDLpDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumerDokumentu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cenaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kod;
        private System.Windows.Forms.DataGridViewTextBoxColumn walutaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn podobienstwoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerDokumentuDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorDataGridViewTextBoxColumn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoriaCen));
            this.historiaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.historia1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.historia1 = new ZamowienieBlachy.Historia();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.bOtorz = new System.Windows.Forms.Button();
            this.bOdswiez = new System.Windows.Forms.Button();
            this.bZamknij = new System.Windows.Forms.Button();
            this.bUzyj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.HistoraCenDGV = new brilebex_lib.DataGridView2();
            this.trEGIDNumerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trEGIDDTypDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trEGIDLpDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumerDokumentu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cenaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.walutaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.podobienstwoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerDokumentuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.historiaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historia1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historia1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoraCenDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // historiaBindingSource
            // 
            this.historia1BindingSource.DataSource = this.historia1;
            this.historiaBindingSource.DataSource = this.historia1BindingSource;
            this.historiaBindingSource.DataMember = "Historia";
            // 
            // historia1BindingSource
            // 
            this.historia1BindingSource.Position = 0;
            // 
            // historia1
            // 
            this.historia1.DataSetName = "Historia";
            this.historia1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.bOtorz);
            this.splitContainer1.Panel1.Controls.Add(this.bOdswiez);
            this.splitContainer1.Panel1.Controls.Add(this.bZamknij);
            this.splitContainer1.Panel1.Controls.Add(this.bUzyj);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown1);
            this.splitContainer1.Panel1MinSize = 15;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(585, 356);
            this.splitContainer1.SplitterDistance = 26;
            this.splitContainer1.TabIndex = 1;
            // 
            // bOtorz
            // 
            this.bOtorz.FlatAppearance.BorderSize = 0;
            this.bOtorz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOtorz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bOtorz.Image = ((System.Drawing.Image)(resources.GetObject("bOtorz.Image")));
            this.bOtorz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOtorz.Location = new System.Drawing.Point(171, 3);
            this.bOtorz.Name = "bOtorz";
            this.bOtorz.Size = new System.Drawing.Size(133, 23);
            this.bOtorz.TabIndex = 5;
            this.bOtorz.Tag = "Użyj ceny";
            this.bOtorz.Text = "Pokaż dokument";
            this.bOtorz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bOtorz.UseVisualStyleBackColor = true;
            this.bOtorz.Click += new System.EventHandler(this.bOtorz_Click);
            // 
            // bOdswiez
            // 
            this.bOdswiez.FlatAppearance.BorderSize = 0;
            this.bOdswiez.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdswiez.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bOdswiez.Image = ((System.Drawing.Image)(resources.GetObject("bOdswiez.Image")));
            this.bOdswiez.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOdswiez.Location = new System.Drawing.Point(415, 4);
            this.bOdswiez.Name = "bOdswiez";
            this.bOdswiez.Size = new System.Drawing.Size(82, 22);
            this.bOdswiez.TabIndex = 4;
            this.bOdswiez.Tag = "";
            this.bOdswiez.Text = "Odśwież";
            this.bOdswiez.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bOdswiez.UseVisualStyleBackColor = true;
            this.bOdswiez.Click += new System.EventHandler(this.bOdswiez_Click);
            // 
            // bZamknij
            // 
            this.bZamknij.FlatAppearance.BorderSize = 0;
            this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZamknij.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bZamknij.Image = ((System.Drawing.Image)(resources.GetObject("bZamknij.Image")));
            this.bZamknij.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bZamknij.Location = new System.Drawing.Point(505, 3);
            this.bZamknij.Name = "bZamknij";
            this.bZamknij.Size = new System.Drawing.Size(76, 22);
            this.bZamknij.TabIndex = 3;
            this.bZamknij.Tag = "Użyj ceny";
            this.bZamknij.Text = "Zamknij";
            this.bZamknij.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bZamknij.UseVisualStyleBackColor = true;
            this.bZamknij.Click += new System.EventHandler(this.bZamknij_Click);
            // 
            // bUzyj
            // 
            this.bUzyj.FlatAppearance.BorderSize = 0;
            this.bUzyj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bUzyj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bUzyj.Image = global::ZamowienieBlachy.Properties.Resources._36;
            this.bUzyj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bUzyj.Location = new System.Drawing.Point(3, 2);
            this.bUzyj.Name = "bUzyj";
            this.bUzyj.Size = new System.Drawing.Size(151, 23);
            this.bUzyj.TabIndex = 2;
            this.bUzyj.Tag = "Użyj ceny";
            this.bUzyj.Text = "Użyj wybranej ceny";
            this.bUzyj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bUzyj.UseVisualStyleBackColor = true;
            this.bUzyj.Click += new System.EventHandler(this.bUzyj_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(319, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Dni";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(354, 5);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(59, 20);
            this.numericUpDown1.TabIndex = 0;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.HistoraCenDGV);
            this.splitContainer2.Panel1MinSize = 10;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.progressBar1);
            this.splitContainer2.Panel2MinSize = 5;
            this.splitContainer2.Size = new System.Drawing.Size(585, 326);
            this.splitContainer2.SplitterDistance = 305;
            this.splitContainer2.TabIndex = 0;
            // 
            // HistoraCenDGV
            // 
            this.HistoraCenDGV.AllowUserToAddRows = false;
            this.HistoraCenDGV.AllowUserToDeleteRows = false;
            this.HistoraCenDGV.AllowUserToOrderColumns = true;
            this.HistoraCenDGV.AutoGenerateColumns = false;
            this.HistoraCenDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HistoraCenDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trEGIDNumerDataGridViewTextBoxColumn,
            this.trEGIDDTypDataGridViewTextBoxColumn,
            this.trEGIDLpDataGridViewTextBoxColumn,
            this.NumerDokumentu,
            this.cenaDataGridViewTextBoxColumn,
            this.Kod,
            this.walutaDataGridViewTextBoxColumn,
            this.podobienstwoDataGridViewTextBoxColumn,
            this.numerDokumentuDataGridViewTextBoxColumn,
            this.operatorDataGridViewTextBoxColumn});
            this.HistoraCenDGV.DataSource = this.historiaBindingSource;
            this.HistoraCenDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoraCenDGV.Location = new System.Drawing.Point(0, 0);
            this.HistoraCenDGV.Name = "HistoraCenDGV";
            this.HistoraCenDGV.ReadOnly = true;
            this.HistoraCenDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HistoraCenDGV.Size = new System.Drawing.Size(585, 305);
            this.HistoraCenDGV.TabIndex = 0;
            this.HistoraCenDGV.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HistoraCenDGV_CellContentDoubleClick);
            this.HistoraCenDGV.Paint += new System.Windows.Forms.PaintEventHandler(this.HistoraCenDGV_Paint);
            // 
            // trEGIDNumerDataGridViewTextBoxColumn
            // 
            this.trEGIDNumerDataGridViewTextBoxColumn.DataPropertyName = "TrE_GIDNumer";
            this.trEGIDNumerDataGridViewTextBoxColumn.HeaderText = "TrE_GIDNumer";
            this.trEGIDNumerDataGridViewTextBoxColumn.Name = "trEGIDNumerDataGridViewTextBoxColumn";
            this.trEGIDNumerDataGridViewTextBoxColumn.ReadOnly = true;
            this.trEGIDNumerDataGridViewTextBoxColumn.Visible = false;
            // 
            // trEGIDDTypDataGridViewTextBoxColumn
            // 
            this.trEGIDDTypDataGridViewTextBoxColumn.DataPropertyName = "TrE_GIDDTyp";
            this.trEGIDDTypDataGridViewTextBoxColumn.HeaderText = "TrE_GIDDTyp";
            this.trEGIDDTypDataGridViewTextBoxColumn.Name = "trEGIDDTypDataGridViewTextBoxColumn";
            this.trEGIDDTypDataGridViewTextBoxColumn.ReadOnly = true;
            this.trEGIDDTypDataGridViewTextBoxColumn.Visible = false;
            // 
            // trEGIDLpDataGridViewTextBoxColumn
            // 
            this.trEGIDLpDataGridViewTextBoxColumn.DataPropertyName = "TrE_GIDLp";
            this.trEGIDLpDataGridViewTextBoxColumn.HeaderText = "TrE_GIDLp";
            this.trEGIDLpDataGridViewTextBoxColumn.Name = "trEGIDLpDataGridViewTextBoxColumn";
            this.trEGIDLpDataGridViewTextBoxColumn.ReadOnly = true;
            this.trEGIDLpDataGridViewTextBoxColumn.Visible = false;
            // 
            // NumerDokumentu
            // 
            this.NumerDokumentu.DataPropertyName = "NumerDokumentu";
            this.NumerDokumentu.HeaderText = "NumerDokumentu";
            this.NumerDokumentu.Name = "NumerDokumentu";
            this.NumerDokumentu.ReadOnly = true;
            // 
            // cenaDataGridViewTextBoxColumn
            // 
            this.cenaDataGridViewTextBoxColumn.DataPropertyName = "Cena";
            this.cenaDataGridViewTextBoxColumn.HeaderText = "Cena";
            this.cenaDataGridViewTextBoxColumn.Name = "cenaDataGridViewTextBoxColumn";
            this.cenaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Kod
            // 
            this.Kod.DataPropertyName = "Kod";
            this.Kod.HeaderText = "Kod";
            this.Kod.Name = "Kod";
            this.Kod.ReadOnly = true;
            // 
            // walutaDataGridViewTextBoxColumn
            // 
            this.walutaDataGridViewTextBoxColumn.DataPropertyName = "Waluta";
            this.walutaDataGridViewTextBoxColumn.HeaderText = "Waluta";
            this.walutaDataGridViewTextBoxColumn.Name = "walutaDataGridViewTextBoxColumn";
            this.walutaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // podobienstwoDataGridViewTextBoxColumn
            // 
            this.podobienstwoDataGridViewTextBoxColumn.DataPropertyName = "Podobienstwo";
            this.podobienstwoDataGridViewTextBoxColumn.HeaderText = "Podobienstwo";
            this.podobienstwoDataGridViewTextBoxColumn.Name = "podobienstwoDataGridViewTextBoxColumn";
            this.podobienstwoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numerDokumentuDataGridViewTextBoxColumn
            // 
            this.numerDokumentuDataGridViewTextBoxColumn.DataPropertyName = "NumerDokumentu";
            this.numerDokumentuDataGridViewTextBoxColumn.HeaderText = "NumerDokumentu";
            this.numerDokumentuDataGridViewTextBoxColumn.Name = "numerDokumentuDataGridViewTextBoxColumn";
            this.numerDokumentuDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // operatorDataGridViewTextBoxColumn
            // 
            this.operatorDataGridViewTextBoxColumn.DataPropertyName = "Operator";
            this.operatorDataGridViewTextBoxColumn.HeaderText = "Operator";
            this.operatorDataGridViewTextBoxColumn.Name = "operatorDataGridViewTextBoxColumn";
            this.operatorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(585, 17);
            this.progressBar1.TabIndex = 0;
            // 
            // HistoriaCen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(585, 356);
            this.Controls.Add(this.splitContainer1);
            this.Name = "HistoriaCen";
            this.ShowInTaskbar = false;
            this.Text = "HistoriaCen";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HistoriaCen_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HistoriaCen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.historiaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historia1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historia1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HistoraCenDGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
