/*
 * Holds one table of sheet entries, each a count of sheets and a length, and derives per-row mb,
 * m2, value and a length check, plus table-wide totals. The settings are public fields on the
 * table and feed przeliczWiersz, which OnColumnChanged calls when arkusze or długość is edited
 * outside bulk work. Totals and the item count are recomputed only by przeliczWszystko. The
 * przeliczaj flag suppresses automatic row recalculation while przeliczWszystko, przeliczWiersz
 * and sortuj write to rows. sortuj rebuilds the rows in descending length order, and merge copies
 * rows from another table into an empty one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace brilebex_lib
{
    /// <summary>
    /// Wymiary dachu: wiersze "arkusze x długość" z wyliczonymi m2, mb, wartością i poprawnością oraz sumy.
    /// Szerokość w mm, długość w m, m2Kg w kg na m2; parapety liczone od mb, pozostałe blachy od m2.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsWymiary : DataSet
    {
        /// <summary>
        /// The only table of the set, returned by Wymiary.
        /// </summary>
        private WymiaryDataTable tableWymiary;

        public dsWymiary()
        {
            this.DataSetName = "dsWymiary";
            this.tableWymiary = new WymiaryDataTable();
            base.Tables.Add(this.tableWymiary);
        }

        public WymiaryDataTable Wymiary
        {
            get { return this.tableWymiary; }
        }


        public partial class WymiaryDataTable : DataTable
        {
            /// <summary>
            /// Calculation inputs. Changing any of them leaves stored rows and totals as they are
            /// until przeliczWiersz or przeliczWszystko runs again.
            /// </summary>
            public int szKrycia;
            public int maxDlugosc;
            public decimal m2Kg;
            public decimal cena;
            public decimal cenaCennik;
            /// <summary>cena zakupu za kg</summary>
            public decimal cenaZakupu;
            public bool parapet;
            /// <summary>true w trakcie przeliczania tabeli</summary>
            public bool przeliczaj;

            /// <summary>
            /// Totals written only by przeliczWszystko. A single row recalculated through
            /// OnColumnChanged does not update them.
            /// </summary>
            private int pozycji;
            private decimal m2, mb, wartosc, wartoscCennik, masa;

            public WymiaryDataTable()
            {
                this.TableName = "Wymiary";
                // GIDLp numbers rows from 1 and is the primary key, which DataTable.Merge uses to
                // match rows.
                DataColumn lp = this.Columns.Add("GIDLp", typeof(int));
                lp.AutoIncrement = true;
                lp.AutoIncrementSeed = 1;
                this.Columns.Add("arkusze", typeof(int));
                this.Columns.Add("długość", typeof(decimal));
                this.Columns.Add("m2", typeof(decimal));
                this.Columns.Add("mb", typeof(decimal));
                this.Columns.Add("Wartość", typeof(decimal));
                this.Columns.Add("Poprawność", typeof(string));
                this.PrimaryKey = new DataColumn[] { lp };
            }

            public int Count { get { return this.Rows.Count; } }
            public int ilePozycji { get { return pozycji; } }
            public decimal sumM2 { get { return m2; } }
            public decimal sumMB { get { return mb; } }
            public decimal sumWartosc { get { return wartosc; } }
            public decimal subWartoscCennik { get { return wartoscCennik; } }
            /// <summary>
            /// Both sides are sums of per-row amounts that were each rounded to 2 places, so the
            /// discount is exact on those rounded amounts.
            /// </summary>
            public decimal sumRabat { get { return wartoscCennik - wartosc; } }
            public decimal sumMasa { get { return masa; } }
            /// <summary>
            /// Uses the total mass, for example masa 37.12 at cenaZakupu 10 gives 371.20.
            /// </summary>
            public decimal sumWartoscZ { get { return Math.Round(masa * cenaZakupu, 2); } }

            public decimal marza()
            {
                return sumWartosc - sumWartoscZ;
            }

            /// <summary>
            /// Wiersze liczone i zapisywane: bez usuniętych, niedodanych i pustych (bez arkuszy i długości).
            /// </summary>
            private IEnumerable<WymiaryRow> wiersze()
            {
                // A row with only one of arkusze and długość set is kept, and przeliczWiersz
                // treats the missing value as 0.
                return this.Rows.Cast<WymiaryRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached
                    && !(r.IsNull("arkusze") && r.IsNull("długość")));
            }

            private decimal ilosc(WymiaryRow r)
            {
                return parapet ? r.mb : r.m2;
            }

            /// <summary>
            /// m2 = arkusze x długość x szerokość / 1000, mb = arkusze x długość, wartość = (mb lub m2) x cena;
            /// długość ponad maxDlugosc jest oznaczana w Poprawność.
            /// </summary>
            public void przeliczWiersz(WymiaryRow r)
            {
                // The previous flag value is restored afterwards, so a call made inside
                // przeliczWszystko leaves the flag true for the rest of that loop.
                bool poprzednio = przeliczaj;
                przeliczaj = true;
                int arkusze = r.IsNull("arkusze") ? 0 : r.arkusze;
                decimal dlugosc = r.IsNull("długość") ? 0 : r.długość;
                // Example: arkusze 3, długość 2.5, szKrycia 1100 give mb 7.50 and m2 8.25. At cena
                // 30 the value is 247.50, or 225.00 in parapet mode, where mb is priced instead of
                // m2.
                r.mb = Math.Round(arkusze * dlugosc, 2);
                r.m2 = Math.Round(arkusze * dlugosc * szKrycia / 1000m, 2);
                r.Wartość = Math.Round(ilosc(r) * cena, 2);
                // A maxDlugosc of 0 or less turns the check off, and a length equal to the maximum
                // still counts as OK.
                if (maxDlugosc > 0 && dlugosc > maxDlugosc)
                    r.Poprawność = "Za długi arkusz (max " + maxDlugosc + " m)";
                else
                    r.Poprawność = "OK";
                przeliczaj = poprzednio;
            }

            public void przeliczWszystko()
            {
                przeliczaj = true;
                pozycji = 0;
                m2 = mb = wartosc = wartoscCennik = 0;
                // The filtered rows are fixed in a list before the loop writes to them. pozycji
                // counts only these kept rows.
                foreach (WymiaryRow r in wiersze().ToList())
                {
                    przeliczWiersz(r);
                    pozycji++;
                    m2 += r.m2;
                    mb += r.mb;
                    wartosc += r.Wartość;
                    wartoscCennik += Math.Round(ilosc(r) * cenaCennik, 2);
                }
                // Mass comes from the total m2 in both modes, rounded half to even: 8.25 m2 at 4.5
                // kg gives 37.125, stored as 37.12.
                masa = Math.Round(m2 * m2Kg, 2);
                przeliczaj = false;
            }

            /// <summary>
            /// Układa wiersze od najdłuższych arkuszy.
            /// </summary>
            public void sortuj()
            {
                // The ItemArray copies include GIDLp, so row numbers are kept. Deleted, detached
                // and empty rows are not put back, and the re-added rows are in the Added state.
                List<object[]> dane = wiersze().OrderByDescending(r => r.IsNull("długość") ? 0 : r.długość)
                    .ThenByDescending(r => r.IsNull("arkusze") ? 0 : r.arkusze).Select(r => r.ItemArray).ToList();
                przeliczaj = true;
                this.Rows.Clear();
                foreach (object[] d in dane)
                    this.Rows.Add(d);
                przeliczaj = false;
            }

            /// <summary>
            /// Przejmuje wiersze innej tabeli, gdy ta jeszcze nie ma żadnych.
            /// </summary>
            public void merge(WymiaryDataTable zrodlo)
            {
                // Rows are copied only into an empty table. A null source, the same table, or a
                // target that already has rows leaves everything unchanged.
                if (zrodlo == null || zrodlo == this || this.Rows.Count > 0)
                    return;
                this.Merge(zrodlo);
            }

            protected override void OnColumnChanged(DataColumnChangeEventArgs e)
            {
                base.OnColumnChanged(e);
                // The base call comes first, then recalculation runs only for the two input
                // columns and only when no bulk operation holds the flag.
                if (!przeliczaj && (e.Column.ColumnName == "arkusze" || e.Column.ColumnName == "długość"))
                    przeliczWiersz((WymiaryRow)e.Row);
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WymiaryRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(WymiaryRow);
            }
        }

        public partial class WymiaryRow : DataRow
        {
            internal WymiaryRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The arkusze and długość getters cast directly and throw on DBNull, which is why
            /// callers test IsNull first; the derived getters return 0 instead.
            /// </summary>
            public int GIDLp { get { return (int)this["GIDLp"]; } set { this["GIDLp"] = value; } }
            public int arkusze { get { return (int)this["arkusze"]; } set { this["arkusze"] = value; } }
            public decimal długość { get { return (decimal)this["długość"]; } set { this["długość"] = value; } }
            public decimal m2 { get { return this.IsNull("m2") ? 0 : (decimal)this["m2"]; } set { this["m2"] = value; } }
            public decimal mb { get { return this.IsNull("mb") ? 0 : (decimal)this["mb"]; } set { this["mb"] = value; } }
            public decimal Wartość { get { return this.IsNull("Wartość") ? 0 : (decimal)this["Wartość"]; } set { this["Wartość"] = value; } }
            public string Poprawność { get { return this["Poprawność"] as string ?? string.Empty; } set { this["Poprawność"] = value; } }
        }
    }

    public class WymiaryChangeEventArgs : EventArgs
    {
    }
}
