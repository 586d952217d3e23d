/*
 * Holds the order lines in one typed table whose rows recompute themselves. Any column change on
 * an attached row runs przelicz, which derives Cena or Rabat from the other and then Wartosc,
 * WartoscZ and Masa from Ilosc. When a row is added, the same calculation runs once and its stock
 * fields are copied from the dsTowary list given to setTowary, so that list must be set before
 * rows are added. Totals live in public fields filled only by sumuj, which marza also reads.
 * aktualizujNB rescales the prices of all live rows at once.
 */
using System;
using System.Data;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Pozycje zamówienia spoza dachów (towary). Wartość = ilość x cena, rabat w % od ceny cennikowej, masa = ilość x
    /// waga sztuki; sumuj() liczy sumy całej tabeli.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class Pozycje : DataSet
    {
        private _PozycjeDataTable tablePozycje;

        public Pozycje()
        {
            this.DataSetName = "Pozycje";
            this.tablePozycje = new _PozycjeDataTable();
            base.Tables.Add(this.tablePozycje);
        }

        public _PozycjeDataTable _Pozycje
        {
            get { return this.tablePozycje; }
        }

        /// <summary>
        /// Lista towarów, z której pozycje biorą stany magazynowe.
        /// </summary>
        public void setTowary(dsTowary towary)
        {
            // The reference is read only when a row is added. Rows added earlier keep StanMag and
            // StanCentrala at 0, and later stock changes in the list are not copied to existing
            // rows.
            this.tablePozycje.towary = towary;
        }

        /// <summary>
        /// Przelicza ceny pozycji między netto ("N") a brutto ("B").
        /// </summary>
        public void aktualizujNB(string NB)
        {
            // A string starting with "B" multiplies prices by 1.23, and any other string divides
            // by it; a null NB throws. Each call applies the factor again, e.g. 100.00 with "B"
            // gives 123.00, and a second "B" call gives 151.29.
            decimal mnoznik = NB.StartsWith("B") ? 1.23M : 1 / 1.23M;
            foreach (PozycjeRow r in this.tablePozycje)
            {
                // A deleted row's fields cannot be read or written through its current version, so
                // such rows are skipped.
                if (r.RowState == DataRowState.Deleted)
                    continue;
                // Every assignment here fires OnColumnChanged, so przelicz refreshes Wartosc,
                // WartoscZ and Masa after each one.
                r.CenaZ = Math.Round(r.CenaZ * mnoznik, 2);
                r.CenaC = Math.Round(r.CenaC * mnoznik, 2);
                // Cena is set after CenaC so the last Rabat recalculation sees both rescaled
                // values. With CenaC 100 and Cena 90, Rabat is 26.83 once CenaC becomes 123, then
                // 10.00 again once Cena becomes 110.70.
                r.Cena = Math.Round(r.Cena * mnoznik, 2);
            }
        }

        public partial class _PozycjeDataTable : TabelaTypowana<PozycjeRow>
        {
            /// <summary>
            /// Set through Pozycje.setTowary; while null, no stock lookup happens on add.
            /// </summary>
            internal dsTowary towary;
            /// <summary>
            /// Guards przelicz against re-entry, because its own assignments fire OnColumnChanged
            /// again.
            /// </summary>
            private bool przeliczanie = false;

            /// <summary>
            /// These are totals of the non-deleted rows as of the last sumuj call; row edits do not
            /// update them.
            /// </summary>
            public decimal wartoscBezRabatu;
            public decimal wartosc;
            public decimal rabat;
            public decimal masa;
            public decimal wartoscZakupu;
            public int iloscPozycji;

            public _PozycjeDataTable() : base("Pozycje")
            {
                // Every column gets a default of 0 or "", so a freshly created row starts with
                // usable numbers in the fields przelicz multiplies.
                kolumna("TwrGIDNumer", typeof(int), 0);
                kolumna("TwrTyp", typeof(string), "");
                kolumna("TwrKod", typeof(string), "");
                kolumna("TwrNazwa", typeof(string), "");
                kolumna("Ilosc", typeof(decimal), 0M);
                kolumna("JM", typeof(string), "");
                kolumna("CenaC", typeof(decimal), 0M);
                kolumna("Cena", typeof(decimal), 0M);
                kolumna("Rabat", typeof(decimal), 0M);
                kolumna("Wartosc", typeof(decimal), 0M);
                kolumna("CenaZ", typeof(decimal), 0M);
                kolumna("WartoscZ", typeof(decimal), 0M);
                kolumna("WagaSzt", typeof(decimal), 0M);
                kolumna("Masa", typeof(decimal), 0M);
                kolumna("AdresDostawy", typeof(string), "");
                kolumna("Cecha", typeof(string), "");
                kolumna("Filc", typeof(int), 0);
                kolumna("Folia", typeof(int), 0);
                kolumna("ZW", typeof(string), "");
                kolumna("ZWGid", typeof(int), 0);
                kolumna("Dostawa", typeof(int), 0);
                kolumna("MagDst", typeof(string), "");
                kolumna("MagDstId", typeof(int), 0);
                kolumna("Dach", typeof(int), 0);
                kolumna("StanMag", typeof(decimal), 0M);
                kolumna("StanCentrala", typeof(decimal), 0M);
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder in TabelaTypowana creates PozycjeRow
            /// instances for this table.
            /// </summary>
            public PozycjeRow NewPozycjeRow()
            {
                return (PozycjeRow)this.NewRow();
            }

            /// <summary>
            /// Adding raises OnRowChanged with DataRowAction.Add, which runs the first calculation
            /// and the stock lookup.
            /// </summary>
            public void AddPozycjeRow(PozycjeRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Cena lub rabat wyliczane z drugiego z nich, wartość, wartość zakupu i masa z ilości.
            /// </summary>
            private void przelicz(PozycjeRow r, string zmiana)
            {
                // Without this flag, each Rabat, Cena, Wartosc, WartoscZ or Masa assignment below
                // would re-enter przelicz through OnColumnChanged.
                if (przeliczanie)
                    return;
                przeliczanie = true;
                // A Rabat change sets Cena from the list price: CenaC 50 and Rabat 10 give Cena
                // 45.00.
                if (zmiana == "Rabat")
                    r.Cena = Math.Round(r.CenaC * (100 - r.Rabat) / 100, 2);
                else if (zmiana == "Cena" || zmiana == "CenaC")
                    r.Rabat = r.CenaC != 0 ? Math.Round((r.CenaC - r.Cena) / r.CenaC * 100, 2) : 0;
                // These three run on every change, e.g. Ilosc 3 and Cena 45 give Wartosc 135.00.
                // Masa keeps three decimals, and Math.Round on decimal rounds ties to even.
                r.Wartosc = Math.Round(r.Ilosc * r.Cena, 2);
                r.WartoscZ = Math.Round(r.Ilosc * r.CenaZ, 2);
                r.Masa = Math.Round(r.Ilosc * r.WagaSzt, 3);
                przeliczanie = false;
            }

            protected override void OnColumnChanged(DataColumnChangeEventArgs e)
            {
                // A detached row, built but not yet added, is skipped; it is calculated once in
                // OnRowChanged when it is added.
                if (e.Row.RowState != DataRowState.Detached)
                    przelicz((PozycjeRow)e.Row, e.Column.ColumnName);
                base.OnColumnChanged(e);
            }

            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                // Only additions are handled here; edits of attached rows are covered by
                // OnColumnChanged.
                if (e.Action == DataRowAction.Add)
                {
                    PozycjeRow r = (PozycjeRow)e.Row;
                    // Passing "Cena" derives Rabat from the Cena and CenaC the row was built with,
                    // instead of overwriting Cena from Rabat.
                    przelicz(r, "Cena");
                    // The filter is built from an int, so it needs no quoting. Without a towary
                    // list the lookup yields no rows, and the stock fields stay 0.
                    DataRow[] towar = towary == null ? new DataRow[0] : towary.Towary.Select("GIDNumer = " + r.TwrGIDNumer);
                    if (towar.Length > 0)
                    {
                        // Only the first match is used. These assignments also fire przelicz,
                        // which leaves Cena and Rabat unchanged.
                        r.StanMag = ((dsTowary.TowaryRow)towar[0]).StanMag;
                        r.StanCentrala = ((dsTowary.TowaryRow)towar[0]).StanCentrala;
                    }
                }
                base.OnRowChanged(e);
            }

            public void sumuj()
            {
                // All totals are reset first, so an empty table yields zeros everywhere.
                wartoscBezRabatu = wartosc = masa = wartoscZakupu = 0;
                iloscPozycji = 0;
                foreach (PozycjeRow r in this)
                {
                    if (r.RowState == DataRowState.Deleted)
                        continue;
                    iloscPozycji++;
                    // The undiscounted value is rounded per row like Wartosc. For example, Ilosc
                    // 2, CenaC 10 and Cena 9 add 20.00 here and 18.00 to wartosc, so rabat grows
                    // by 2.00.
                    wartoscBezRabatu += Math.Round(r.Ilosc * r.CenaC, 2);
                    wartosc += r.Wartosc;
                    masa += r.Masa;
                    wartoscZakupu += r.WartoscZ;
                }
                rabat = wartoscBezRabatu - wartosc;
            }

            /// <summary>
            /// Uses the totals from the last sumuj call, so sumuj must run first for the result to
            /// reflect the current rows.
            /// </summary>
            public decimal marza()
            {
                return wartosc - wartoscZakupu;
            }
        }

        public partial class PozycjeRow : WierszTypowany
        {
            internal PozycjeRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Getters go through pole, so a DBNull field reads as 0 or "". Setters write through
            /// the indexer and so trigger przelicz on attached rows.
            /// </summary>
            public int TwrGIDNumer { get { return pole<int>("TwrGIDNumer"); } set { this["TwrGIDNumer"] = value; } }
            public string TwrTyp { get { return pole<string>("TwrTyp"); } set { this["TwrTyp"] = value; } }
            public string TwrKod { get { return pole<string>("TwrKod"); } set { this["TwrKod"] = value; } }
            public string TwrNazwa { get { return pole<string>("TwrNazwa"); } set { this["TwrNazwa"] = value; } }
            public decimal Ilosc { get { return pole<decimal>("Ilosc"); } set { this["Ilosc"] = value; } }
            public string JM { get { return pole<string>("JM"); } set { this["JM"] = value; } }
            public decimal CenaC { get { return pole<decimal>("CenaC"); } set { this["CenaC"] = value; } }
            public decimal Cena { get { return pole<decimal>("Cena"); } set { this["Cena"] = value; } }
            public decimal Rabat { get { return pole<decimal>("Rabat"); } set { this["Rabat"] = value; } }
            public decimal Wartosc { get { return pole<decimal>("Wartosc"); } set { this["Wartosc"] = value; } }
            public decimal CenaZ { get { return pole<decimal>("CenaZ"); } set { this["CenaZ"] = value; } }
            public decimal WartoscZ { get { return pole<decimal>("WartoscZ"); } set { this["WartoscZ"] = value; } }
            public decimal WagaSzt { get { return pole<decimal>("WagaSzt"); } set { this["WagaSzt"] = value; } }
            public decimal Masa { get { return pole<decimal>("Masa"); } set { this["Masa"] = value; } }
            public string AdresDostawy { get { return pole<string>("AdresDostawy"); } set { this["AdresDostawy"] = value; } }
            public string Cecha { get { return pole<string>("Cecha"); } set { this["Cecha"] = value; } }
            public int Filc { get { return pole<int>("Filc"); } set { this["Filc"] = value; } }
            public int Folia { get { return pole<int>("Folia"); } set { this["Folia"] = value; } }
            public string ZW { get { return pole<string>("ZW"); } set { this["ZW"] = value; } }
            public int ZWGid { get { return pole<int>("ZWGid"); } set { this["ZWGid"] = value; } }
            public int Dostawa { get { return pole<int>("Dostawa"); } set { this["Dostawa"] = value; } }
            public string MagDst { get { return pole<string>("MagDst"); } set { this["MagDst"] = value; } }
            public int MagDstId { get { return pole<int>("MagDstId"); } set { this["MagDstId"] = value; } }
            public decimal StanMag { get { return pole<decimal>("StanMag"); } set { this["StanMag"] = value; } }
            public decimal StanCentrala { get { return pole<decimal>("StanCentrala"); } set { this["StanCentrala"] = value; } }
        }
    }
}
