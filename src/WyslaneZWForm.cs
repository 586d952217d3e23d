/*
 * Shows a growing grid of generated documents while they are sent. WlaczDodawanie(true, n) sizes
 * the progress bar, each dodaj appends a row and advances the bar, and WlaczDodawanie(false) fills
 * the bar and shows the count. Double-clicking a row opens that document by its GIDNumer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using brilebex_lib;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Podsumowanie wysyłki do centrali: zamówienia wewnętrzne (ZW) wygenerowane z zamówienia; dwuklik otwiera ZW w XL.
    /// </summary>
    public class WyslaneZWForm : Form
    {
        private DataTable wyslane = new DataTable();
        private DataGridView lista = new DataGridView();
        private ProgressBar pasek = new ProgressBar();
        private Label opis = new Label();

        public WyslaneZWForm()
        {
            this.Text = "Wysłane zamówienia wewnętrzne";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(560, 300);
            // Columns are positional: dodaj passes its arguments in this same order.
            wyslane.Columns.Add("GIDNumer", typeof(int));
            wyslane.Columns.Add("Numer", typeof(string));
            wyslane.Columns.Add("Towar", typeof(string));
            wyslane.Columns.Add("Typ", typeof(string));
            lista.Dock = DockStyle.Fill;
            lista.ReadOnly = true;
            lista.AllowUserToAddRows = false;
            lista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lista.DataSource = wyslane;
            lista.CellDoubleClick += new DataGridViewCellEventHandler(lista_CellDoubleClick);
            pasek.Dock = DockStyle.Bottom;
            opis.Dock = DockStyle.Bottom;
            this.Controls.Add(lista);
            this.Controls.Add(opis);
            // Docked controls are laid out in reverse of the order they were added. The bar ends
            // at the very bottom, the label sits above it and the grid fills the rest.
            this.Controls.Add(pasek);
        }

        /// <summary>
        /// Początek (true, z liczbą grup do wysłania) i koniec (false) dodawania.
        /// </summary>
        public void WlaczDodawanie(bool wlacz, int ilosc = 0)
        {
            if (wlacz)
            {
                // An ilosc of 0 or less still gives a maximum of 1.
                pasek.Maximum = Math.Max(1, ilosc);
                pasek.Value = 0;
                opis.Text = "Wysyłanie...";
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                pasek.Value = pasek.Maximum;
                opis.Text = "Wysłano zamówień wewnętrznych: " + wyslane.Rows.Count;
                this.Cursor = Cursors.Default;
            }
            // Refresh repaints at once instead of waiting for the message loop.
            Refresh();
        }

        public void dodaj(int gidNumer, string numerPelny, string kodTowaru, string typ)
        {
            wyslane.Rows.Add(gidNumer, numerPelny, kodTowaru, typ);
            // Setting Value above Maximum throws, so rows beyond the announced count leave the bar
            // full.
            if (pasek.Value < pasek.Maximum)
                pasek.Value++;
            Refresh();
        }

        private void lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. GIDNumer is read from the table row at the same index
            // as the clicked grid row.
            if (e.RowIndex >= 0)
                XLSession.wybierzZkontrolki(XLSession.ZSAPITyp, (int)wyslane.Rows[e.RowIndex]["GIDNumer"]);
        }
    }
}
