/*
 * Two plain typed tables share one dataset, and neither has column defaults, a primary key or
 * calculation logic. The row classes only read, and only some columns have typed properties; the
 * rest are reached by name through the DataRow indexer. Unset fields read as 0 or "" through pole.
 */
using System;
using System.Data;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Niewysłane pozycje zamówienia ZS dla okna WyslijZSForm: PozycjeWidok zgrupowane po towarze i numerze dachu,
    /// Pozycje to pojedyncze linie z atrybutami.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class PozycjeZamowienia : DataSet
    {
        private PozycjeWidokDataTable tablePozycjeWidok;
        private PozycjeDataTable tablePozycje;

        public PozycjeZamowienia()
        {
            this.DataSetName = "PozycjeZamowienia";
            this.tablePozycjeWidok = new PozycjeWidokDataTable();
            this.tablePozycje = new PozycjeDataTable();
            // Tables are added in this order, so PozycjeWidok is Tables[0] and Pozycje is
            // Tables[1].
            base.Tables.Add(this.tablePozycjeWidok);
            base.Tables.Add(this.tablePozycje);
        }

        public PozycjeWidokDataTable PozycjeWidok
        {
            get { return this.tablePozycjeWidok; }
        }

        public PozycjeDataTable Pozycje
        {
            get { return this.tablePozycje; }
        }

        public partial class PozycjeWidokDataTable : TabelaTypowana<PozycjeWidokRow>
        {
            public PozycjeWidokDataTable() : base("PozycjeWidok")
            {
                // No default values are given, so every column of a new row starts as DBNull.
                kolumna("Znaczenia", typeof(bool));
                kolumna("KodTowaru", typeof(string));
                kolumna("Dach", typeof(int));
                kolumna("Ilosc", typeof(decimal));
                kolumna("JM", typeof(string));
                kolumna("TwrGID", typeof(int));
                kolumna("Typ", typeof(string));
                kolumna("Mag", typeof(string));
            }
        }

        public partial class PozycjeWidokRow : WierszTypowany
        {
            internal PozycjeWidokRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Only these three columns have properties; Znaczenia, Dach, JM, TwrGID and Typ are
            /// read by column name.
            /// </summary>
            public string KodTowaru { get { return pole<string>("KodTowaru"); } }
            public decimal Ilosc { get { return pole<decimal>("Ilosc"); } }
            public string Mag { get { return pole<string>("Mag"); } }
        }

        public partial class PozycjeDataTable : TabelaTypowana<PozycjeRow>
        {
            /// <summary>
            /// This is a separate nested type from Pozycje._PozycjeDataTable, with its own column
            /// set, although both tables are named "Pozycje".
            /// </summary>
            public PozycjeDataTable() : base("Pozycje")
            {
                kolumna("ZSGIDLp", typeof(int));
                kolumna("TwrGID", typeof(int));
                kolumna("TwrKod", typeof(string));
                kolumna("Typ", typeof(string));
                kolumna("Ilosc", typeof(decimal));
                kolumna("JM", typeof(string));
                kolumna("Arkusze", typeof(decimal));
                kolumna("Dlugosc", typeof(decimal));
                // The four text columns go between Dlugosc and Dach, which fixes their positions
                // for anything that fills rows by index.
                foreach (string k in new string[] { "Foliowac", "Filc", "StronaDach", "kolor" })
                    kolumna(k, typeof(string));
                kolumna("Dach", typeof(int));
            }
        }

        public partial class PozycjeRow : WierszTypowany
        {
            internal PozycjeRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Only these six columns are typed; TwrGID, Typ, JM and the four text columns are read
            /// by name.
            /// </summary>
            public int ZSGIDLp { get { return pole<int>("ZSGIDLp"); } }
            public string TwrKod { get { return pole<string>("TwrKod"); } }
            public decimal Ilosc { get { return pole<decimal>("Ilosc"); } }
            public decimal Arkusze { get { return pole<decimal>("Arkusze"); } }
            public decimal Dlugosc { get { return pole<decimal>("Dlugosc"); } }
            public int Dach { get { return pole<int>("Dach"); } }
        }
    }
}
