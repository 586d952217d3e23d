// Stand-in for the XL ERP's API (cdn_api): XLUruchomFormatkeWgGID, the ERP's own window, as a plain modal WinForms
// dialog on the last logged-in session's connection. GIDNumer -1: a read-only list of the records of that GID type with
// a filter box; the chosen record's GID comes back. GIDNumer > 0: that one record (name/value rows, plus its lines).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace cdn_api
{
    public static partial class cdn_api
    {
        static readonly int[] TypySprzedazy = { 2033, -2033, 2034, 2037, 1824, 1828 };

        public static int XLUruchomFormatkeWgGID(XLGIDGrupaInfo_20170 info)
        {
            DataTable dane = null, linie = null;
            string tytul, rekord;
            int typ = info.GIDTyp;
            bool wybor = info.GIDNumer == -1, sprzedaz = Array.IndexOf(TypySprzedazy, typ) >= 0;
            if (typ == 16) { tytul = "XL - Towary"; rekord = "select * from CDN.TwrKarty where Twr_GIDNumer = @n"; }
            else if (typ == 32) { tytul = "XL - Kontrahenci"; rekord = "select * from CDN.KntKarty where Knt_GIDNumer = @n"; }
            else if (typ == 960 || typ == 9472) { tytul = "XL - Zamówienia"; rekord = "select * from CDN.ZamNag where ZaN_GIDNumer = @n"; }
            else if (sprzedaz) { tytul = "XL - Dokumenty sprzedaży"; rekord = "select * from CDN.TraNag where TrN_GIDNumer = @n"; }
            else if (typ == 1601) { tytul = "XL - Dokumenty magazynowe"; rekord = "select * from CDN.MagNag where MaN_GIDNumer = @n"; }
            else return 4;
            int wynik = NaSesji(ostatniaSesja, (s, c) =>
            {
                if (wybor) { dane = Lista(c, typ); return 0; }
                DataRow r = Row(c, rekord, "@n", info.GIDNumer);
                if (r == null) return 5;
                dane = new DataTable();
                dane.Columns.Add("Pole"); dane.Columns.Add("Wartość");
                foreach (DataColumn k in r.Table.Columns) dane.Rows.Add(k.ColumnName, r[k].ToString());
                if (typ == 960 || typ == 9472)
                    linie = Tab(c, "select * from CDN.ZamElem where ZaE_GIDNumer = @n order by ZaE_Pozycja", "@n", info.GIDNumer);
                else if (sprzedaz)
                    linie = Tab(c, "select * from CDN.TraElem where TrE_GIDNumer = @n order by TrE_GIDLp", "@n", info.GIDNumer);
                return 0;
            });
            if (wynik != 0) return wynik;
            // the window runs outside the lock
            if (wybor)
            {
                DataRow w = OknoWyboru(tytul, dane);
                if (w != null) { info.GIDTyp = I(w["GIDTyp"]); info.GIDFirma = I(w["GIDFirma"]); info.GIDNumer = I(w["Numer"]); info.GIDLp = 0; }
            }
            else OknoRekordu(tytul, dane, linie);
            return 0;
        }

        // the list of one GID type: hidden GIDTyp and GIDFirma, the number, then what the user reads
        static DataTable Lista(SqlConnection c, int typ)
        {
            var t = new DataTable();
            t.Columns.Add("GIDTyp", typeof(int)); t.Columns.Add("GIDFirma", typeof(int)); t.Columns.Add("Numer", typeof(int));
            if (typ == 16)
            {
                Kolumny(t, "Kod", "Nazwa", "Jm");
                foreach (DataRow r in Tab(c, "select Twr_GIDFirma, Twr_GIDNumer, Twr_Kod, Twr_Nazwa, Twr_Jm from CDN.TwrKarty where Twr_Archiwalny = 0 order by Twr_Kod").Rows)
                    t.Rows.Add(16, I(r[0]), I(r[1]), r[2].ToString(), r[3].ToString(), r[4].ToString());
            }
            else if (typ == 32)
            {
                Kolumny(t, "Akronim", "Nazwa", "Miasto", "Archiwalny");
                foreach (DataRow r in Tab(c, "select Knt_GIDFirma, Knt_GIDNumer, Knt_Akronim, Knt_Nazwa1, Knt_Miasto, Knt_Archiwalny from CDN.KntKarty order by Knt_Akronim").Rows)
                    t.Rows.Add(32, I(r[0]), I(r[1]), r[2].ToString(), r[3].ToString(), r[4].ToString(), I(r[5]) != 0 ? "Tak" : "Nie");
            }
            else if (typ == 960 || typ == 9472)
            {
                Kolumny(t, "Typ", "Dokument", "Stan", "Kontrahent", "Data realizacji");
                foreach (DataRow r in Tab(c, "select ZaN_GIDFirma, ZaN_GIDNumer, ZaN_ZamTyp, ZaN_ZamSeria, ZaN_ZamNumer, ZaN_ZamRok, ZaN_Stan, Knt_Akronim, " +
                    "ZaN_DataRealizacji from CDN.ZamNag left join CDN.KntKarty on Knt_GIDNumer = ZaN_KntNumer order by ZaN_GIDNumer desc").Rows)
                {
                    int stan = I(r[6]);
                    t.Rows.Add(960, I(r[0]), I(r[1]), I(r[2]) == 1152 ? "ZW" : "ZS", r[3] + "/" + r[4] + "/" + r[5],
                        stan == 1 ? "W buforze" : stan == 2 ? "Niepotwierdzone" : stan == 3 ? "Potwierdzone" : stan.ToString(), r[7].ToString(), Data(r[8]));
                }
            }
            else if (typ == 1601)
            {
                Kolumny(t, "Typ", "Dokument", "Stan", "Magazyn", "Data");
                foreach (DataRow r in Tab(c, "select MaN_GIDFirma, MaN_GIDNumer, MaN_Seria, MaN_Numer, MaN_Rok, MaN_Stan, MaN_Magazyn, MaN_Data " +
                    "from CDN.MagNag order by MaN_GIDNumer desc").Rows)
                    t.Rows.Add(1601, I(r[0]), I(r[1]), "WM", r[2] + "/" + r[3] + "/" + r[4], StanDok(I(r[5])), r[6].ToString(), Data(r[7]));
            }
            else
            {
                Kolumny(t, "Typ", "Dokument", "Stan", "Kontrahent", "Data");
                foreach (DataRow r in Tab(c, "select TrN_GIDFirma, TrN_GIDNumer, TrN_GIDTyp, TrN_TrNSeria, TrN_TrNNumer, TrN_TrNRok, TrN_Stan, Knt_Akronim, " +
                    "TrN_Data2 from CDN.TraNag left join CDN.KntKarty on Knt_GIDNumer = TrN_KntNumer order by TrN_GIDNumer desc").Rows)
                {
                    int t2 = I(r[2]);
                    string skrot = t2 == 2033 ? "FS" : t2 == 2034 ? "PA" : t2 == 2037 ? "FSE" : t2 == 1824 ? "FZAL" : t2 == 1828 ? "FZE" : t2.ToString();
                    t.Rows.Add(t2, I(r[0]), I(r[1]), skrot, r[3] + "/" + r[4] + "/" + r[5], StanDok(I(r[6])), r[7].ToString(), Data(r[8]));
                }
            }
            return t;
        }

        static void Kolumny(DataTable t, params string[] nazwy) { foreach (string n in nazwy) t.Columns.Add(n); }
        static string StanDok(int stan) { return stan == 1 ? "W buforze" : stan == 2 ? "Zatwierdzony" : stan.ToString(); }
        static string Data(object clarion) { int d = I(clarion); return d == 0 ? "" : new DateTime(1800, 12, 28).AddDays(d).ToString("yyyy-MM-dd"); }

        static DataTable Filtruj(DataTable t, string tekst)
        {
            tekst = tekst.Trim();
            if (tekst.Length == 0) return t;
            DataTable f = t.Clone();
            foreach (DataRow r in t.Rows)
                foreach (DataColumn k in t.Columns)
                    if (k.Ordinal > 1 && r[k].ToString().IndexOf(tekst, StringComparison.CurrentCultureIgnoreCase) >= 0) { f.ImportRow(r); break; }
            return f;
        }

        static DataRow OknoWyboru(string tytul, DataTable dane)
        {
            using (Form f = Okno(tytul))
            {
                var siatka = new Siatka { DataSource = dane };
                var filtr = new TextBox { Dock = DockStyle.Fill };
                var gora = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(4) };
                gora.Controls.Add(filtr);
                gora.Controls.Add(new Label { Text = "Szukaj:", Dock = DockStyle.Left, Width = 60, TextAlign = ContentAlignment.MiddleLeft });
                var ok = new Button { Text = "Wybierz" };
                var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
                f.Controls.Add(siatka); f.Controls.Add(gora); f.Controls.Add(Przyciski(anuluj, ok));
                f.AcceptButton = ok; f.CancelButton = anuluj;
                DataRow wybrany = null;
                EventHandler wybierz = (s, e) =>
                {
                    var v = siatka.CurrentRow == null ? null : siatka.CurrentRow.DataBoundItem as DataRowView;
                    if (v != null) { wybrany = v.Row; f.DialogResult = DialogResult.OK; }
                };
                ok.Click += wybierz;
                siatka.Wybor += wybierz;
                filtr.TextChanged += (s, e) => siatka.DataSource = Filtruj(dane, filtr.Text);
                filtr.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down) siatka.Focus(); };
                f.Shown += (s, e) => filtr.Focus();
                return f.ShowDialog() == DialogResult.OK ? wybrany : null;
            }
        }

        static void OknoRekordu(string tytul, DataTable pola, DataTable linie)
        {
            using (Form f = Okno(tytul))
            {
                var siatka = new Siatka { DataSource = pola, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
                Control srodek = siatka;
                if (linie != null)
                {
                    var podzial = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
                    podzial.Panel1.Controls.Add(siatka);
                    podzial.Panel2.Controls.Add(new Siatka { DataSource = linie });
                    srodek = podzial;
                }
                var zamknij = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
                f.Controls.Add(srodek); f.Controls.Add(Przyciski(zamknij));
                f.CancelButton = zamknij;
                f.ShowDialog();
            }
        }

        static Form Okno(string tytul)
        {
            return new Form { Text = tytul, Size = new Size(820, 540), StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, ShowInTaskbar = false };
        }

        static Control Przyciski(params Button[] przyciski)
        {
            var dol = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            dol.Controls.AddRange(przyciski);
            return dol;
        }

        // read-only grid; double-click or Enter on a row raises Wybor
        class Siatka : DataGridView
        {
            public event EventHandler Wybor;

            public Siatka()
            {
                Dock = DockStyle.Fill; ReadOnly = true; AllowUserToAddRows = false; AllowUserToDeleteRows = false; RowHeadersVisible = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect; MultiSelect = false;
                DataBindingComplete += (s, e) =>
                {
                    foreach (string n in new[] { "GIDTyp", "GIDFirma" }) if (Columns.Contains(n)) Columns[n].Visible = false;
                    if (AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                };
                CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Wybierz(); };
            }

            void Wybierz() { if (Wybor != null) Wybor(this, EventArgs.Empty); }

            protected override bool ProcessDialogKey(Keys k)
            {
                if ((k & Keys.KeyCode) == Keys.Enter && Wybor != null) { Wybierz(); return true; }
                return base.ProcessDialogKey(k);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && Wybor != null) { Wybierz(); return true; }
                return base.ProcessDataGridViewKey(e);
            }
        }
    }
}
