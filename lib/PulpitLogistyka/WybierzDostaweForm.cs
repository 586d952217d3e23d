/*
 * Lets the user pick one stock lot of an item that has quantity free of active reservations, in
 * warehouses whose code matches a LIKE pattern. WybierzDostawe is the entry point: it checks the
 * connection, loads the lots and the item's code and name, and shows the dialog only when at least
 * one lot exists. The form binds that table to its grid. OK, Enter or a double-click store the
 * current row in Wybrana and close with OK, and the static method returns that row or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using brilebex_lib;

namespace PulpitLogistyka
{
    /// <summary>
    /// Wybór dostawy (partii) towaru z ilością wolną od rezerwacji, w magazynach pasujących do filtra.
    /// </summary>
    public class WybierzDostaweForm : Form
    {
        private DataGridView grid = new DataGridView();
        private Label lTowar = new Label();
        private Button bOK = new Button();
        private Button bAnuluj = new Button();

        /// <summary>
        /// towar and magFiltr are used only for the title and the header label.
        /// </summary>
        public WybierzDostaweForm(dsDostawy.DostawyDataTable dostawy, string towar, string magFiltr)
        {
            Text = "Wybierz dostawę - " + towar;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(560, 300);
            MinimumSize = new Size(400, 220);

            Siatki.ustawListe(grid);
            Siatki.dodajKolumne(grid, "Dostawa", "Dostawa", null, DataGridViewContentAlignment.MiddleLeft, 100);
            Siatki.dodajKolumne(grid, "Magazyn", "Magazyn", null, DataGridViewContentAlignment.MiddleLeft, 100);
            // This format groups thousands and shows up to four decimals without trailing zeros,
            // e.g. 12.5000 shows as "12.5".
            Siatki.dodajKolumne(grid, "Ilosc", "Ilość wolna", "#,##0.####", DataGridViewContentAlignment.MiddleRight, 100);
            Siatki.dodajKolumne(grid, "Data", "Data dostawy", "d", DataGridViewContentAlignment.MiddleCenter, 100);
            grid.DataSource = dostawy;
            grid.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0)
                    zatwierdz();
            };
            grid.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    zatwierdz();
                }
            };

            lTowar.Dock = DockStyle.Top;
            lTowar.Height = 26;
            lTowar.TextAlign = ContentAlignment.MiddleLeft;
            lTowar.Padding = new Padding(6, 0, 0, 0);
            lTowar.Text = "Towar: " + towar + "    magazyny: " + magFiltr;

            FlowLayoutPanel przyciski = new FlowLayoutPanel();
            przyciski.Dock = DockStyle.Bottom;
            przyciski.FlowDirection = FlowDirection.RightToLeft;
            przyciski.Height = 38;
            przyciski.Padding = new Padding(4);
            bAnuluj.Text = "Anuluj";
            bAnuluj.Size = new Size(90, 27);
            // Cancel closes the dialog through its DialogResult. OK has no DialogResult of its
            // own, so the dialog closes on OK only when zatwierdz finds a row.
            bAnuluj.DialogResult = DialogResult.Cancel;
            bOK.Text = "OK";
            bOK.Size = new Size(90, 27);
            bOK.Click += delegate { zatwierdz(); };
            przyciski.Controls.Add(bAnuluj);
            przyciski.Controls.Add(bOK);

            Controls.Add(grid);
            Controls.Add(lTowar);
            Controls.Add(przyciski);
            AcceptButton = bOK;
            CancelButton = bAnuluj;
        }

        /// <summary>wybrana dostawa (po OK)</summary>
        public dsDostawy.DostawyRow Wybrana { get; private set; }


        /// <summary>
        /// Without a current row, or a row not bound to data, the dialog stays open and Wybrana is
        /// unchanged.
        /// </summary>
        private void zatwierdz()
        {
            if (grid.CurrentRow == null)
                return;
            DataRowView v = grid.CurrentRow.DataBoundItem as DataRowView;
            if (v == null)
                return;
            // The cast holds because DostawyDataTable creates its rows as DostawyRow; setting
            // DialogResult then closes the modal dialog.
            Wybrana = (dsDostawy.DostawyRow)v.Row;
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Dostawy towaru z ilością wolną > 0 w magazynach o kodzie LIKE magFiltr, od najstarszej.
        /// </summary>
        private static dsDostawy pobierzDostawy(int twrGid, string magFiltr)
        {
            dsDostawy ds = new dsDostawy();
            // The free-quantity expression is used twice: once as the Wolne column and once in the
            // where clause, which keeps only lots with free quantity above zero. Oldest lots come
            // first, with TwZ_ID breaking ties.
            SqlCommand cmd = new SqlCommand("select TwZ_ID, TwZ_Cecha, MAG_Kod, MAG_GIDNumer, " + ZW.IloscWolnaSql + " as Wolne, TwZ_Data " +
                "from CDN.TwrZasoby join CDN.Magazyny on MAG_GIDNumer = TwZ_MagNumer " +
                "where TwZ_TwrNumer = @Twr and MAG_Kod like @Mag and " + ZW.IloscWolnaSql + " > 0 " +
                "order by TwZ_Data, TwZ_ID");
            cmd.Parameters.Add("@Twr", SqlDbType.Int).Value = twrGid;
            // magFiltr is a LIKE pattern, e.g. "MG%" matches warehouse codes starting with MG.
            cmd.Parameters.Add("@Mag", SqlDbType.VarChar, 50).Value = magFiltr;
            foreach (DataRow r in XLSession.XS.pobierzTabele(cmd).Rows)
            {
                ds.Dostawy.AddDostawyRow(Convert.ToInt32(r["TwZ_ID"]), r["TwZ_Cecha"].ToString(), r["MAG_Kod"].ToString(),
                    Convert.ToInt32(r["MAG_GIDNumer"]), Convert.ToDecimal(r["Wolne"]), XLSession.DataZClarion(r["TwZ_Data"] == DBNull.Value ? 0 : Convert.ToInt32(r["TwZ_Data"])));
            }
            return ds;
        }

        /// <summary>
        /// Okno wyboru dostawy towaru; null gdy anulowano albo nie ma dostaw z ilością wolną.
        /// </summary>
        public static dsDostawy.DostawyRow WybierzDostawe(int twrGid, string magFiltr)
        {
            // A null or empty filter becomes "%", which matches every warehouse code.
            if (string.IsNullOrEmpty(magFiltr))
                magFiltr = "%";
            if (!XLSession.XS.online)
            {
                MessageBox.Show("Wybór dostawy wymaga połączenia z bazą.", "Wybierz dostawę");
                return null;
            }
            dsDostawy ds;
            // If the item card is not found, captions show the item's GID number.
            string towar = twrGid.ToString();
            try
            {
                ds = pobierzDostawy(twrGid, magFiltr);
                SqlCommand cmd = new SqlCommand("select Twr_Kod, Twr_Nazwa from CDN.TwrKarty where Twr_GIDNumer = @Twr");
                cmd.Parameters.Add("@Twr", SqlDbType.Int).Value = twrGid;
                DataTable dt = XLSession.XS.pobierzTabele(cmd);
                if (dt.Rows.Count > 0)
                    towar = dt.Rows[0]["Twr_Kod"] + " " + dt.Rows[0]["Twr_Nazwa"];
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie można pobrać dostaw towaru: " + ex.Message, "Wybierz dostawę");
                return null;
            }
            // With no lots the user gets a message and null, and no dialog is shown.
            if (ds.Dostawy.Count == 0)
            {
                MessageBox.Show("Brak dostaw z wolną ilością dla towaru " + towar + " w magazynach " + magFiltr + ".", "Wybierz dostawę");
                return null;
            }
            // The returned row belongs to ds rather than to the form, so it stays usable after the
            // form is disposed.
            using (WybierzDostaweForm f = new WybierzDostaweForm(ds.Dostawy, towar, magFiltr))
            {
                if (f.ShowDialog() == DialogResult.OK)
                    return f.Wybrana;
            }
            return null;
        }
    }
}
