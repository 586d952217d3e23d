/*
 * Shows a change history in a modal, read-only grid bound directly to the Zmiany table of the
 * given dsHistoriaZmian.
 */
using System.Drawing;
using System.Windows.Forms;
using brilebex_lib;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Okno z historią zmian zamówienia.
    /// </summary>
    public class HistoriaZmianForm : Form
    {
        public HistoriaZmianForm(dsHistoriaZmian historia)
        {
            this.Text = "Historia zmian zamówienia";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(900, 450);
            DataGridView lista = new DataGridView();
            lista.Dock = DockStyle.Fill;
            lista.ReadOnly = true;
            lista.AllowUserToAddRows = false;
            lista.AllowUserToDeleteRows = false;
            lista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // The grid is bound to the live table, so rows added to it while the window is open
            // also appear in the grid.
            lista.DataSource = historia.Zmiany;
            this.Controls.Add(lista);
        }

        public static void pokazHistorie(dsHistoriaZmian historia)
        {
            // Blocks until the window is closed.
            new HistoriaZmianForm(historia).ShowDialog();
        }
    }
}
