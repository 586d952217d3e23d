/*
 * Shows orders of one of two kinds from the database, newest first, optionally for a single
 * contractor, in a grid with text search, a row count and a value total, and opens the current
 * order through the session's XL operations. The constructor loads nothing; rows appear only after
 * odswiezDane runs, from F5, the refresh button or the caller. odswiezDane turns each query row
 * into a display row of zamowienia, and the grid shows those rows through the view widok. filtruj
 * sets that view's RowFilter and recomputes the status labels. The current order is carried across
 * a reload by its GID, through aktualnyGID and zaznacz.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using brilebex_lib;

namespace PulpitLogistyka
{
    /// <summary>
    /// Pulpit zamówień: lista zamówień sprzedaży (ZS) albo wewnętrznych (ZW) z XL, od najnowszych, z filtrem
    /// i podglądem zamówienia w oknie XL.
    /// </summary>
    public class ListaZamowienForm : Form
    {
        /// <summary>
        /// Used for the connection check, the query and the XL window calls; a null argument falls
        /// back to XLSession.XS.
        /// </summary>
        private XLSession xs;
        /// <summary>
        /// Selects the type code in the query and the wording of the title.
        /// </summary>
        private bool wewnetrzne;
        private int kntGid;
        /// <summary>
        /// Holds rows already converted for display, such as number text, dates and state names, so
        /// filtering and totals need no further conversion.
        /// </summary>
        private DataTable zamowienia = new DataTable("Zamowienia");
        /// <summary>
        /// The grid is bound to this view rather than to the table, so RowFilter hides rows without
        /// removing them and the total count stays available.
        /// </summary>
        private DataView widok;

        private FlowLayoutPanel pasek = new FlowLayoutPanel();
        private Button bOdswiez = new Button();
        private Button bOtworz = new Button();
        private TextBox tFiltr = new TextBox();
        private ToolTip podpowiedzi = new ToolTip();
        private DataGridView grid = new DataGridView();
        private StatusStrip status = new StatusStrip();
        private ToolStripStatusLabel lIlosc = new ToolStripStatusLabel();
        private ToolStripStatusLabel lWartosc = new ToolStripStatusLabel();

        /// <summary>
        /// Each name must match a string column of zamowienia; filtruj joins one LIKE condition for
        /// each of them with "or".
        /// </summary>
        private static readonly string[] kolumnyTekstowe = { "Numer", "Kontrahent", "Stan", "Waluta", "Centrum", "Wysłane do centrali" };

        public ListaZamowienForm(XLSession xs, bool wewnetrzne, int kntGid)
        {
            this.xs = xs ?? XLSession.XS;
            this.wewnetrzne = wewnetrzne;
            this.kntGid = kntGid;

            Text = "Pulpit zamówień - " + (wewnetrzne ? "zamówienia wewnętrzne (ZW)" : "zamówienia sprzedaży (ZS)");
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(980, 480);
            // Lets OnKeyDown receive F5 whichever control has the focus.
            KeyPreview = true;

            zamowienia.Columns.Add("GIDNumer", typeof(int));
            zamowienia.Columns.Add("Numer", typeof(string));
            zamowienia.Columns.Add("Kontrahent", typeof(string));
            zamowienia.Columns.Add("Data wystawienia", typeof(DateTime));
            zamowienia.Columns.Add("Data realizacji", typeof(DateTime));
            zamowienia.Columns.Add("Stan", typeof(string));
            zamowienia.Columns.Add("Wartość", typeof(decimal));
            zamowienia.Columns.Add("Waluta", typeof(string));
            zamowienia.Columns.Add("Centrum", typeof(string));
            zamowienia.Columns.Add("Wysłane do centrali", typeof(string));
            widok = new DataView(zamowienia);

            pasek.Dock = DockStyle.Top;
            pasek.Height = 34;
            pasek.Padding = new Padding(2);
            pasek.WrapContents = false;
            bOdswiez.Text = "Odśwież";
            bOdswiez.Size = new Size(85, 26);
            podpowiedzi.SetToolTip(bOdswiez, "Odśwież listę (F5)");
            bOdswiez.Click += delegate { odswiezDane(); };
            bOtworz.Text = "Otwórz";
            bOtworz.Size = new Size(85, 26);
            podpowiedzi.SetToolTip(bOtworz, "Pokaż zamówienie w XL (Enter, dwuklik)");
            bOtworz.Click += delegate { otworz(); };
            Label lSzukaj = new Label();
            lSzukaj.Text = "Szukaj:";
            lSzukaj.AutoSize = true;
            lSzukaj.Margin = new Padding(16, 8, 0, 0);
            tFiltr.Width = 220;
            tFiltr.Margin = new Padding(3, 5, 3, 3);
            podpowiedzi.SetToolTip(tFiltr, "Numer, kontrahent, stan, waluta, centrum");
            tFiltr.TextChanged += delegate { filtruj(); };
            pasek.Controls.Add(bOdswiez);
            pasek.Controls.Add(bOtworz);
            pasek.Controls.Add(lSzukaj);
            pasek.Controls.Add(tFiltr);

            Siatki.ustawListe(grid);
            Siatki.dodajKolumne(grid, "Numer", "Numer", null, DataGridViewContentAlignment.MiddleLeft, 120);
            Siatki.dodajKolumne(grid, "Kontrahent", "Kontrahent", null, DataGridViewContentAlignment.MiddleLeft, 120);
            Siatki.dodajKolumne(grid, "Data wystawienia", "Data wystawienia", "d", DataGridViewContentAlignment.MiddleCenter, 105);
            Siatki.dodajKolumne(grid, "Data realizacji", "Data realizacji", "d", DataGridViewContentAlignment.MiddleCenter, 95);
            Siatki.dodajKolumne(grid, "Stan", "Stan", null, DataGridViewContentAlignment.MiddleLeft, 100);
            Siatki.dodajKolumne(grid, "Wartość", "Wartość", "N2", DataGridViewContentAlignment.MiddleRight, 85);
            Siatki.dodajKolumne(grid, "Waluta", "Waluta", null, DataGridViewContentAlignment.MiddleCenter, 50);
            Siatki.dodajKolumne(grid, "Centrum", "Centrum", null, DataGridViewContentAlignment.MiddleLeft, 110);
            Siatki.dodajKolumne(grid, "Wysłane do centrali", "Wysłane do centrali", null, DataGridViewContentAlignment.MiddleCenter, 120);
            grid.DataSource = widok;
            grid.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e)
            {
                // RowIndex is -1 on the header row, so a double-click on a header opens nothing.
                if (e.RowIndex >= 0)
                    otworz();
            };
            grid.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Marks Enter as handled here, and the current order is opened.
                    e.Handled = true;
                    otworz();
                }
            };

            lIlosc.Text = string.Empty;
            // Spring gives this label the remaining width, so its right-aligned total sits at the
            // right edge.
            lWartosc.Spring = true;
            lWartosc.TextAlign = ContentAlignment.MiddleRight;
            status.Items.Add(lIlosc);
            status.Items.Add(lWartosc);

            // Docking is laid out from the last added control, so the toolbar and status strip
            // take their edges before the grid, which was added first.
            Controls.Add(grid);
            Controls.Add(pasek);
            Controls.Add(status);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                odswiezDane();
            }
            base.OnKeyDown(e);
        }


        /// <summary>
        /// A null or non-positive day count gives DBNull, which leaves the date cell empty instead
        /// of showing a converted date.
        /// </summary>
        private static object dataClarion(object dni)
        {
            if (dni == DBNull.Value || Convert.ToInt32(dni) <= 0)
                return DBNull.Value;
            return XLSession.DataZClarion(Convert.ToInt32(dni));
        }

        private static string opisStanu(int stan)
        {
            switch (stan)
            {
                case 1: return "Bufor";
                case 2: return "Niepotwierdzone";
                case 3: return "Potwierdzone";
                // Unknown states show their number: state 5 gives "5", and a null state, passed in
                // as 0, gives "0".
                default: return stan.ToString();
            }
        }

        /// <summary>
        /// Pobiera zamówienia z bazy (zachowuje zaznaczone zamówienie i filtr).
        /// </summary>
        public void odswiezDane()
        {
            // Read before Clear, which removes the grid's current row.
            int zaznaczone = aktualnyGID();
            // With no connection the list is emptied, so no old orders are left on screen as if
            // they were current.
            if (!xs.online || !xs.polaczSQL())
            {
                zamowienia.Clear();
                lIlosc.Text = "Brak połączenia z bazą";
                lWartosc.Text = string.Empty;
                return;
            }
            SqlCommand cmd = new SqlCommand("select ZaN_GIDNumer, ZaN_ZamTyp, ZaN_ZamNumer, ZaN_ZamRok, ZaN_ZamSeria, ZaN_Stan, ZaN_DataWystawienia, " +
                "ZaN_DataRealizacji, ZaN_Waluta, Knt_Akronim, FRS_Nazwa, " +
                "(select ISNULL(sum(ZaE_Wartosc), 0) from CDN.ZamElem where ZaE_GIDNumer = ZaN_GIDNumer) as Wartosc, " +
                "(select count(*) from CDN.ZamElem where ZaE_GIDNumer = ZaN_GIDNumer) as Pozycji, " +
                "(select count(*) from CDN.ZamElem e where e.ZaE_GIDNumer = ZaN_GIDNumer and exists (select 1 from CDN.ZamZamLinki " +
                "where (ZZL_ZSGidNumer = e.ZaE_GIDNumer and ZZL_ZSGidLp = e.ZaE_GIDLp) or (ZZL_ZZGidNumer = e.ZaE_GIDNumer and ZZL_ZZGidLp = e.ZaE_GIDLp))) as Wyslanych " +
                "from CDN.ZamNag left outer join CDN.KntKarty on Knt_GIDNumer = ZaN_KntNumer " +
                "left outer join CDN.FrmStruktura on FRS_ID = ZaN_FrsID " +
                "where ZaN_ZamTyp = @Typ and (@Knt = 0 or ZaN_KntNumer = @Knt) " +
                "order by ZaN_DataWystawienia desc, ZaN_GIDNumer desc");
            // Internal orders use 1152 and others 1280; each row's own type is later passed to
            // symbolDokumentu for the number prefix.
            cmd.Parameters.Add("@Typ", SqlDbType.Int).Value = wewnetrzne ? 1152 : 1280;
            cmd.Parameters.Add("@Knt", SqlDbType.Int).Value = kntGid;
            DataTable dt;
            try
            {
                dt = xs.pobierzTabele(cmd);
            }
            catch (Exception ex)
            {
                // The previously loaded rows stay in the table when the query fails.
                MessageBox.Show("Nie można pobrać zamówień: " + ex.Message, "Pulpit zamówień");
                return;
            }

            // Suspends notifications and index maintenance while the table is cleared and
            // refilled; EndLoadData restores them.
            zamowienia.BeginLoadData();
            zamowienia.Clear();
            foreach (DataRow r in dt.Rows)
            {
                // A null year becomes 0 and prints as "00"; year 2026 gives 2026 % 100 = 26,
                // printed as "26".
                int rok = r["ZaN_ZamRok"] == DBNull.Value ? 0 : Convert.ToInt32(r["ZaN_ZamRok"]);
                // numer jak XLSession.numerPelny: ZS-12/26/CEN
                string numer = XLSession.symbolDokumentu(Convert.ToInt32(r["ZaN_ZamTyp"])) + "-" + r["ZaN_ZamNumer"] + "/" + (rok % 100).ToString("00") + "/" + r["ZaN_ZamSeria"];
                // Values follow the column order of zamowienia. The value is rounded to 2
                // decimals, and the last column is linked items over all items, for example "2/5".
                zamowienia.Rows.Add(Convert.ToInt32(r["ZaN_GIDNumer"]), numer, r["Knt_Akronim"].ToString(),
                    dataClarion(r["ZaN_DataWystawienia"]), dataClarion(r["ZaN_DataRealizacji"]),
                    opisStanu(r["ZaN_Stan"] == DBNull.Value ? 0 : Convert.ToInt32(r["ZaN_Stan"])),
                    Math.Round(Convert.ToDecimal(r["Wartosc"]), 2), r["ZaN_Waluta"].ToString(), r["FRS_Nazwa"].ToString(),
                    Convert.ToInt32(r["Wyslanych"]) + "/" + Convert.ToInt32(r["Pozycji"]));
            }
            zamowienia.EndLoadData();
            // The contractor's akronim comes from the first row; with no rows the title keeps the
            // text set in the constructor.
            if (kntGid != 0 && dt.Rows.Count > 0)
                Text = "Pulpit zamówień - " + (wewnetrzne ? "zamówienia wewnętrzne (ZW)" : "zamówienia sprzedaży (ZS)") + " - " + dt.Rows[0]["Knt_Akronim"];
            // Filtering comes before reselection, so the saved order is looked for only among
            // visible rows; if the filter hides it, nothing is selected.
            filtruj();
            zaznacz(zaznaczone);
        }

        private void filtruj()
        {
            string tekst = tFiltr.Text.Trim();
            // An empty or whitespace-only search clears the filter.
            if (tekst.Length == 0)
                widok.RowFilter = string.Empty;
            else
            {
                // znaki specjalne LIKE w nawiasach, apostrof podwojony
                StringBuilder wzor = new StringBuilder();
                foreach (char c in tekst)
                {
                    // Wildcard and bracket characters are wrapped in brackets so they match
                    // literally, e.g. "50%" becomes "50[%]". A quote is doubled, e.g. "O'Neil"
                    // becomes "O''Neil", so it does not end the string literal.
                    if (c == '*' || c == '%' || c == '[' || c == ']')
                        wzor.Append('[').Append(c).Append(']');
                    else if (c == '\'')
                        wzor.Append("''");
                    else
                        wzor.Append(c);
                }
                StringBuilder filtr = new StringBuilder();
                foreach (string k in kolumnyTekstowe)
                {
                    if (filtr.Length > 0)
                        filtr.Append(" or ");
                    // Search "ab" gives "[Numer] like '%ab%' or [Kontrahent] like '%ab%' …";
                    // brackets are needed because some column names contain spaces.
                    filtr.Append("[").Append(k).Append("] like '%").Append(wzor).Append("%'");
                }
                widok.RowFilter = filtr.ToString();
            }
            decimal suma = 0;
            // The total covers only rows that pass the filter.
            foreach (DataRowView v in widok)
                suma += (decimal)v["Wartość"];
            // With 3 of 10 rows visible this shows "Zamówień: 3 z 10"; with nothing hidden, only
            // the count is shown.
            lIlosc.Text = "Zamówień: " + widok.Count + (widok.Count != zamowienia.Rows.Count ? " z " + zamowienia.Rows.Count : string.Empty);
            lWartosc.Text = "Wartość: " + suma.ToString("N2");
        }

        private int aktualnyGID()
        {
            // 0 stands for no selection; zaznacz and otworz both treat it that way.
            if (grid.CurrentRow == null)
                return 0;
            DataRowView v = grid.CurrentRow.DataBoundItem as DataRowView;
            return v == null ? 0 : (int)v["GIDNumer"];
        }

        private void zaznacz(int gid)
        {
            if (gid == 0)
                return;
            foreach (DataGridViewRow w in grid.Rows)
            {
                DataRowView v = w.DataBoundItem as DataRowView;
                if (v != null && (int)v["GIDNumer"] == gid)
                {
                    // Making the first cell current moves the selection to the found row; the scan
                    // stops at the first match.
                    grid.CurrentCell = w.Cells[0];
                    return;
                }
            }
        }

        /// <summary>
        /// Karta zaznaczonego zamówienia w oknie XL.
        /// </summary>
        private void otworz()
        {
            int gid = aktualnyGID();
            if (gid == 0)
                return;
            // When the operation cannot start, nothing opens. The finally block keeps each
            // successful start paired with a stop, even if the open call throws.
            if (!xs.StartXLOperation())
                return;
            try
            {
                XLSession.wybierzZkontrolki(XLSession.ZSAPITyp, gid);
            }
            finally
            {
                xs.StopXLOperation();
            }
        }
    }
}
