/*
 * Shows a customer's overdue payments and asks whether to continue an order despite them.
 * SprawdzPlatnosci is the entry point: it skips the check when there is no customer or no database
 * connection, loads the overdue rows through pobierzZalegle and looks up the customer's display
 * name. Only then does it build the dialog, whose constructor binds the rows to a grid and totals
 * the outstanding amounts per currency. The dialog's result becomes the bool that decides whether
 * the order goes on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace brilebex_lib
{
    /// <summary>
    /// Zaległe płatności kontrahenta (CDN.TraPlat po terminie, z kwotą pozostałą do zapłaty) z pytaniem, czy
    /// kontynuować zamówienie mimo zaległości.
    /// </summary>
    public class PlatnosciInfoForm : Form
    {
        private DataGridView grid = new DataGridView();
        private Label lKontrahent = new Label();
        private Label lRazem = new Label();

        public PlatnosciInfoForm(DataTable platnosci, string kontrahent)
        {
            Text = "Zaległe płatności kontrahenta";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(640, 300);
            MinimumSize = new Size(480, 240);

            lKontrahent.Dock = DockStyle.Top;
            lKontrahent.Height = 30;
            lKontrahent.TextAlign = ContentAlignment.MiddleLeft;
            lKontrahent.Padding = new Padding(6, 0, 0, 0);
            lKontrahent.Font = new Font(Font, FontStyle.Bold);
            lKontrahent.Text = "Kontrahent " + kontrahent + " ma płatności po terminie:";

            // ustawListe turns off AutoGenerateColumns before DataSource is set below, so only the
            // six columns added here appear, each bound by name to a column of the table built in
            // pobierzZalegle.
            Siatki.ustawListe(grid);
            Siatki.dodajKolumne(grid, "Dokument", "Dokument", null, DataGridViewContentAlignment.MiddleLeft, 130);
            Siatki.dodajKolumne(grid, "Kwota", "Kwota", "N2", DataGridViewContentAlignment.MiddleRight, 90);
            Siatki.dodajKolumne(grid, "Pozostaje", "Pozostaje", "N2", DataGridViewContentAlignment.MiddleRight, 90);
            Siatki.dodajKolumne(grid, "Waluta", "Waluta", null, DataGridViewContentAlignment.MiddleCenter, 50);
            Siatki.dodajKolumne(grid, "Termin", "Termin", "d", DataGridViewContentAlignment.MiddleCenter, 80);
            Siatki.dodajKolumne(grid, "DniPoTerminie", "Dni po terminie", null, DataGridViewContentAlignment.MiddleRight, 70);
            grid.DataSource = platnosci;

            // suma pozostała do zapłaty w każdej walucie
            Dictionary<string, decimal> sumy = new Dictionary<string, decimal>();
            // TryGetValue leaves s at 0 for a currency not seen yet, so the first row of each
            // currency starts its sum. Example: rows of 100.00 PLN, 50.50 PLN and 20.00 EUR give
            // 150.50 for PLN and 20.00 for EUR, shown as one entry per currency.
            foreach (DataRow r in platnosci.Rows)
            {
                string waluta = r["Waluta"].ToString();
                decimal s;
                sumy.TryGetValue(waluta, out s);
                // The unboxing cast needs Pozostaje to hold decimals, which holds for tables from
                // pobierzZalegle, where the column is declared typeof(decimal).
                sumy[waluta] = s + (decimal)r["Pozostaje"];
            }
            List<string> razem = new List<string>();
            foreach (KeyValuePair<string, decimal> s in sumy)
                razem.Add(s.Value.ToString("N2") + " " + s.Key);

            Panel dol = new Panel();
            dol.Dock = DockStyle.Bottom;
            dol.Height = 80;
            lRazem.Dock = DockStyle.Top;
            lRazem.Height = 22;
            lRazem.Padding = new Padding(6, 4, 0, 0);
            lRazem.Font = new Font(Font, FontStyle.Bold);
            lRazem.Text = "Razem pozostaje do zapłaty: " + string.Join(", ", razem.ToArray()) + "   (dokumentów: " + platnosci.Rows.Count + ")";
            Label lPytanie = new Label();
            lPytanie.Dock = DockStyle.Top;
            lPytanie.Height = 20;
            lPytanie.Padding = new Padding(6, 2, 0, 0);
            lPytanie.Text = "Czy kontynuować zamówienie mimo zaległych płatności?";
            FlowLayoutPanel przyciski = new FlowLayoutPanel();
            przyciski.Dock = DockStyle.Bottom;
            przyciski.FlowDirection = FlowDirection.RightToLeft;
            przyciski.Height = 36;
            przyciski.Padding = new Padding(4, 2, 4, 2);
            Button bPrzerwij = new Button();
            bPrzerwij.Text = "Przerwij";
            bPrzerwij.DialogResult = DialogResult.No;
            bPrzerwij.Size = new Size(120, 28);
            Button bKontynuuj = new Button();
            bKontynuuj.Text = "Kontynuuj mimo zaległości";
            bKontynuuj.DialogResult = DialogResult.Yes;
            bKontynuuj.Size = new Size(190, 28);
            przyciski.Controls.Add(bPrzerwij);
            przyciski.Controls.Add(bKontynuuj);
            // Inside the panel the bottom-docked buttons are added first and lRazem last, so
            // lRazem docks first at the top, lPytanie goes below it, and the buttons sit at the
            // bottom.
            dol.Controls.Add(przyciski);
            dol.Controls.Add(lPytanie);
            dol.Controls.Add(lRazem);

            // The fill-docked grid is added before the top label and the bottom panel, so it docks
            // last and takes only the space they leave.
            Controls.Add(grid);
            Controls.Add(lKontrahent);
            Controls.Add(dol);
            // Przerwij is both the accept and the cancel button, so the keyboard defaults end with
            // No and continuing needs a click on Kontynuuj.
            CancelButton = bPrzerwij;
            AcceptButton = bPrzerwij;
        }


        /// <summary>
        /// Płatności kontrahenta po terminie z kwotą pozostałą do zapłaty, od najstarszego terminu.
        /// </summary>
        public static DataTable pobierzZalegle(int kntGid)
        {
            int dzis = XLSession.GETClarionDateTime(DateTime.Now);
            // TrP_Termin < @Dzis excludes payments due today, so every returned row is at least
            // one day overdue; TrP_Pozostaje > 0 drops settled payments.
            SqlCommand cmd = new SqlCommand("select TrP_GIDTyp, TrP_GIDNumer, TrP_Kwota, TrP_Pozostaje, TrP_Termin, TrP_Waluta from CDN.TraPlat " +
                "where TrP_KntNumer = @Knt and TrP_Pozostaje > 0 and TrP_Termin < @Dzis order by TrP_Termin, TrP_GIDNumer");
            cmd.Parameters.Add("@Knt", SqlDbType.Int).Value = kntGid;
            cmd.Parameters.Add("@Dzis", SqlDbType.Int).Value = dzis;
            DataTable dt = XLSession.XS.pobierzTabele(cmd);

            DataTable wynik = new DataTable("Platnosci");
            wynik.Columns.Add("Dokument", typeof(string));
            wynik.Columns.Add("Kwota", typeof(decimal));
            wynik.Columns.Add("Pozostaje", typeof(decimal));
            wynik.Columns.Add("Waluta", typeof(string));
            wynik.Columns.Add("Termin", typeof(DateTime));
            wynik.Columns.Add("DniPoTerminie", typeof(int));
            foreach (DataRow r in dt.Rows)
            {
                int termin = Convert.ToInt32(r["TrP_Termin"]);
                // Each row costs one extra query in numerPelny for the document number, and a
                // failed lookup there gives type/number text instead of throwing. Amounts are
                // rounded to two places before the dialog sums them, and a NULL currency is shown
                // as PLN. Example: a due day 10 days before today gives DniPoTerminie 10.
                wynik.Rows.Add(XLSession.numerPelny(1, Convert.ToInt32(r["TrP_GIDNumer"]), 0, Convert.ToInt32(r["TrP_GIDTyp"])),
                    Math.Round(Convert.ToDecimal(r["TrP_Kwota"]), 2), Math.Round(Convert.ToDecimal(r["TrP_Pozostaje"]), 2),
                    r["TrP_Waluta"] == DBNull.Value ? "PLN" : r["TrP_Waluta"].ToString(),
                    XLSession.DataZClarion(termin), dzis - termin);
            }
            return wynik;
        }

        /// <summary>
        /// Sprawdza zaległe płatności kontrahenta. Zwraca, czy zamówienie może iść dalej: true gdy zaległości nie ma
        /// (albo nie da się ich sprawdzić: brak połączenia, brak kontrahenta); przy zaległościach z pokaz okno pyta
        /// "Kontynuuj mimo zaległości" (true) / "Przerwij" (false), bez pokaz false.
        /// </summary>
        public static bool SprawdzPlatnosci(int kntGid, bool pokaz)
        {
            // Without a customer (0) or without an SQL connection the check is skipped and the
            // order may proceed.
            if (kntGid == 0 || !XLSession.XS.online)
                return true;
            DataTable platnosci;
            string kontrahent = kntGid.ToString();
            try
            {
                platnosci = pobierzZalegle(kntGid);
                if (platnosci.Rows.Count > 0)
                {
                    // The customer card is read only when there is something to show; if no card
                    // is found, the GID number stays as the label.
                    SqlCommand cmd = new SqlCommand("select Knt_Akronim, Knt_Nazwa1 from CDN.KntKarty where Knt_GIDNumer = @Knt");
                    cmd.Parameters.Add("@Knt", SqlDbType.Int).Value = kntGid;
                    DataTable dt = XLSession.XS.pobierzTabele(cmd);
                    if (dt.Rows.Count > 0)
                        kontrahent = dt.Rows[0]["Knt_Akronim"] + " (" + dt.Rows[0]["Knt_Nazwa1"] + ")";
                }
            }
            catch (Exception)
            {
                // bez bazy płatności nie da się sprawdzić - jak przy pracy bez połączenia
                return true;
            }
            if (platnosci.Rows.Count == 0)
                return true;
            // Without the dialog, overdue payments block the order outright.
            if (!pokaz)
                return false;
            using (PlatnosciInfoForm f = new PlatnosciInfoForm(platnosci, kontrahent))
            {
                // Buttons close the modal dialog with their DialogResult, and closing by the title
                // bar gives Cancel, so only Kontynuuj returns true.
                return f.ShowDialog() == DialogResult.Yes;
            }
        }
    }
}
