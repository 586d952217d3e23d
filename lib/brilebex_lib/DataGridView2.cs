using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace brilebex_lib
{
    /// <summary>
    /// A DataGridView with the summary-row and remembered-layout settings its designers set; the program's grids
    /// keep the summary row hidden and the layout text empty.
    /// </summary>
    public class DataGridView2 : DataGridView
    {
        public bool DisplaySumRowHeader { get; set; }
        public bool PamietajUstawienia { get; set; }
        public string[] SummaryColumns { get; set; }
        public string SumRowHeaderText { get; set; }
        public bool SumRowHeaderTextBold { get; set; }
        public Color SummaryRowBackColor { get; set; }
        public int SummaryRowSpace { get; set; }
        public bool SummaryRowVisible { get; set; }
        public string UstawieniaTxt { get; set; }

        private static readonly bool naMono = Type.GetType("Mono.Runtime") != null;
        private bool wracam;

        /// <summary>
        /// Bound to a DataView, Mono's grid calls AddNew twice when the new-row line is entered: an empty row is
        /// committed and the typed one never is. Under Mono the grid therefore adds nothing on entering that line;
        /// the first key that starts an edit there puts a row into the table and the edit goes to that row.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (widokMono() == null)
            {
                base.OnUserAddedRow(e);
                return;
            }
            // The binding position cannot follow to the new-row line, and Mono then moves the current cell to the
            // last row; it is put back, so that typing does not overwrite that row.
            if (wracam || CurrentCell == null || CurrentRow.IsNewRow)
                return;
            wracam = true;
            CurrentCell = e.Row.Cells[CurrentCell.ColumnIndex];
            wracam = false;
        }

        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            DataView widok = m.Msg == 0x100 && CurrentRow != null && CurrentRow.IsNewRow && !IsCurrentCellInEditMode ? widokMono() : null;
            if (widok != null && CurrentCell.KeyEntersEditMode(new KeyEventArgs((Keys)m.WParam.ToInt32() | ModifierKeys)))
            {
                int kolumna = CurrentCell.ColumnIndex;
                DataRow nowy = widok.Table.NewRow();
                widok.Table.Rows.Add(nowy);
                foreach (DataGridViewRow wiersz in Rows)
                    if (wiersz.DataBoundItem is DataRowView && ((DataRowView)wiersz.DataBoundItem).Row == nowy)
                        CurrentCell = wiersz.Cells[kolumna];
            }
            return base.ProcessKeyEventArgs(ref m);
        }

        private DataView widokMono()
        {
            if (!naMono || DataSource == null)
                return null;
            object lista = ((CurrencyManager)BindingContext[DataSource, DataMember]).List;
            return (lista is BindingSource ? ((BindingSource)lista).List : lista) as DataView;
        }
    }
}
