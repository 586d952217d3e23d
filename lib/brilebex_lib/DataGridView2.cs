using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace brilebex_lib
{
    /// <summary>
    /// A DataGridView with an optional summary strip under the rows (sums of SummaryColumns) and,
    /// with PamietajUstawienia, its column widths and order kept in UstawieniaTxt ("name:width:index;...").
    /// </summary>
    public class DataGridView2 : DataGridView
    {
        readonly Panel pasekSum = new Panel();
        bool summaryRowVisible, stosowanie;
        int summaryRowSpace;
        Color summaryRowBackColor = Color.Empty;
        string ustawieniaTxt = string.Empty;

        public DataGridView2()
        {
            pasekSum.Visible = false;
            pasekSum.Paint += pasekSum_Paint;
            typeof(Panel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(pasekSum, true, null);
            Controls.Add(pasekSum);
        }

        public bool DisplaySumRowHeader { get; set; }
        public bool PamietajUstawienia { get; set; }
        public string[] SummaryColumns { get; set; }
        public string SumRowHeaderText { get; set; }
        public bool SumRowHeaderTextBold { get; set; }

        public Color SummaryRowBackColor
        {
            get { return summaryRowBackColor; }
            set { summaryRowBackColor = value; ulozPasek(); }
        }

        public int SummaryRowSpace
        {
            get { return summaryRowSpace; }
            set { summaryRowSpace = Math.Max(0, value); ulozPasek(); }
        }

        public bool SummaryRowVisible
        {
            get { return summaryRowVisible; }
            set { summaryRowVisible = value; ulozPasek(); }
        }

        /// <summary>Column widths and order, "name:width:index;...". A non-empty value is applied at once.</summary>
        public string UstawieniaTxt
        {
            get { return ustawieniaTxt; }
            set
            {
                ustawieniaTxt = value ?? string.Empty;
                if (ustawieniaTxt.Length > 0) zastosujUstawienia();
            }
        }

        // ---- summary strip ----

        /// <summary>
        /// The strip sits at the bottom of the grid, above the horizontal scroll bar and left of the vertical one,
        /// so both stay usable.
        /// </summary>
        void ulozPasek()
        {
            pasekSum.BackColor = summaryRowBackColor.IsEmpty ? BackgroundColor : summaryRowBackColor;
            pasekSum.Visible = summaryRowVisible;
            if (!summaryRowVisible) return;
            int h = 22 + summaryRowSpace;
            int dol = ClientSize.Height - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0);
            int w = ClientSize.Width - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0);
            pasekSum.Bounds = new Rectangle(0, Math.Max(0, dol - h), Math.Max(0, w), h);
            if (Controls.GetChildIndex(pasekSum) != 0) pasekSum.BringToFront();
            pasekSum.Invalidate();
        }

        void odswiezPasek()
        {
            if (summaryRowVisible) ulozPasek();
        }

        decimal suma(DataGridViewColumn kolumna)
        {
            decimal s = 0m;
            foreach (DataGridViewRow r in Rows)
            {
                if (r.IsNewRow) continue;
                object v = r.Cells[kolumna.Index].Value;
                if (v == null || v == DBNull.Value) continue;
                decimal d;
                if (v is IConvertible && !(v is string) && !(v is bool) && !(v is DateTime) && !(v is char))
                {
                    try { s += Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (OverflowException) { }
                }
                else if (v is string && decimal.TryParse((string)v, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                    s += d;
            }
            return s;
        }

        DataGridViewColumn kolumnaSumy(string nazwa)
        {
            if (string.IsNullOrEmpty(nazwa)) return null;
            if (Columns.Contains(nazwa)) return Columns[nazwa];
            foreach (DataGridViewColumn c in Columns)
                if (string.Equals(c.DataPropertyName, nazwa, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        void pasekSum_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color kolor = DefaultCellStyle.ForeColor.IsEmpty ? ForeColor : DefaultCellStyle.ForeColor;
            int srodekY = pasekSum.Height - 22;
            using (Pen p = new Pen(GridColor)) g.DrawLine(p, 0, 0, pasekSum.Width, 0);
            if (DisplaySumRowHeader && !string.IsNullOrEmpty(SumRowHeaderText))
            {
                using (Font f = new Font(Font, SumRowHeaderTextBold ? FontStyle.Bold : FontStyle.Regular))
                {
                    int w = RowHeadersVisible ? Math.Max(RowHeadersWidth, TextRenderer.MeasureText(SumRowHeaderText, f).Width + 6) : pasekSum.Width;
                    TextRenderer.DrawText(g, SumRowHeaderText, f, new Rectangle(3, srodekY, w - 3, 22), kolor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
                }
            }
            if (SummaryColumns == null) return;
            foreach (string nazwa in SummaryColumns)
            {
                DataGridViewColumn c = kolumnaSumy(nazwa);
                if (c == null || !c.Visible) continue;
                Rectangle r = GetColumnDisplayRectangle(c.Index, false);
                if (r.Width <= 0) continue;
                decimal s = suma(c);
                string format = c.DefaultCellStyle.Format;
                string txt = string.IsNullOrEmpty(format) ? s.ToString(CultureInfo.CurrentCulture) : s.ToString(format, CultureInfo.CurrentCulture);
                using (Font f = new Font(Font, FontStyle.Bold))
                    TextRenderer.DrawText(g, txt, f, new Rectangle(r.X, srodekY, r.Width - 3, 22), kolor,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Values changed through the data source repaint the grid without a cell event.
            if (summaryRowVisible) pasekSum.Invalidate();
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            odswiezPasek();
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            odswiezPasek();
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            odswiezPasek();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            odswiezPasek();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            odswiezPasek();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            odswiezPasek();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            odswiezPasek();
            zapiszUstawienia();
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            odswiezPasek();
            zapiszUstawienia();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (PamietajUstawienia && ustawieniaTxt.Length > 0) zastosujUstawienia();
            odswiezPasek();
        }

        // ---- remembered column layout ----

        void zapiszUstawienia()
        {
            if (!PamietajUstawienia || stosowanie) return;
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewColumn c in Columns)
                sb.Append(c.Name).Append(':').Append(c.Width).Append(':').Append(c.DisplayIndex).Append(';');
            ustawieniaTxt = sb.ToString();
        }

        void zastosujUstawienia()
        {
            if (stosowanie || Columns.Count == 0) return;
            stosowanie = true;
            try
            {
                // Wanted order: saved index for the columns named in the text, current place for the others.
                Dictionary<DataGridViewColumn, int> klucz = new Dictionary<DataGridViewColumn, int>();
                foreach (DataGridViewColumn c in Columns) klucz[c] = c.DisplayIndex * 2 + 1;
                foreach (string wpis in ustawieniaTxt.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] cz = wpis.Split(':');
                    int szer, idx;
                    if (cz.Length < 3 || !Columns.Contains(cz[0])) continue;
                    DataGridViewColumn c = Columns[cz[0]];
                    if (int.TryParse(cz[1], out szer) && szer >= c.MinimumWidth) c.Width = szer;
                    if (int.TryParse(cz[2], out idx) && idx >= 0) klucz[c] = idx * 2;
                }
                List<DataGridViewColumn> kolejnosc = new List<DataGridViewColumn>(klucz.Keys);
                kolejnosc.Sort((a, b) => klucz[a] != klucz[b] ? klucz[a].CompareTo(klucz[b]) : a.DisplayIndex.CompareTo(b.DisplayIndex));
                for (int i = 0; i < kolejnosc.Count; i++) kolejnosc[i].DisplayIndex = i;
                // Mono renumbers after each assignment and breaks ties at random: there, moving each
                // column in turn past the end (which Mono accepts) gives the wanted order.
                bool dobrze = true;
                for (int i = 0; i < kolejnosc.Count; i++) if (kolejnosc[i].DisplayIndex != i) dobrze = false;
                if (!dobrze)
                    foreach (DataGridViewColumn c in kolejnosc) c.DisplayIndex = Columns.Count;
            }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
            finally { stosowanie = false; }
            odswiezPasek();
        }
    }
}
