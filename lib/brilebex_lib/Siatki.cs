/*
 * Two helpers that give read-only DataGridViews a common setup: ustawListe configures the grid
 * itself, then dodajKolumne adds bound text columns one by one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace brilebex_lib
{
    /// <summary>
    /// Wspólny wygląd list tylko do odczytu w oknach bibliotek: cały wiersz zaznaczany, kolumny wypełniające szerokość.
    /// </summary>
    public static class Siatki
    {
        public static void ustawListe(DataGridView grid)
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // With automatic columns off, only columns added through dodajKolumne appear; it has
            // to be set before DataSource, as PlatnosciInfoForm does.
            grid.AutoGenerateColumns = false;
        }

        public static void dodajKolumne(DataGridView grid, string pole, string naglowek, string format, DataGridViewContentAlignment wyrownanie, int waga)
        {
            DataGridViewTextBoxColumn k = new DataGridViewTextBoxColumn();
            k.DataPropertyName = pole;
            k.Name = pole;
            k.HeaderText = naglowek;
            // Under Fill sizing waga is a share, not pixels: weights of 130 and 90 among weights
            // summing to 510 get 130/510 and 90/510 of the width.
            k.FillWeight = waga;
            k.DefaultCellStyle.Alignment = wyrownanie;
            if (format != null)
                k.DefaultCellStyle.Format = format;
            grid.Columns.Add(k);
        }
    }
}
