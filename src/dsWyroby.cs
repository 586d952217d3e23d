using System;
using System.Data;
using System.Data.SqlClient;
using Femiani.Forms.UI;
using Femiani.Forms.UI.Input;
using ZamowienieBlachy.Properties;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Wyroby (blachy na wymiar i parapety) z parametrami, kręgiem, stanem kręgu i cenami (zapytanie z ustawienia
    /// Query_Wyroby) oraz kolory.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsWyroby : DataSet
    {
        private WyrobyDataTable tableWyroby;
        private KoloryDataTable tableKolory;
        /// <summary>
        /// This starts as true so that the first uzupelnijListe builds the shared list even if no
        /// load reported a change.
        /// </summary>
        private bool zmieniona = true;

        public dsWyroby()
        {
            this.DataSetName = "dsWyroby";
            this.tableWyroby = new WyrobyDataTable();
            this.tableKolory = new KoloryDataTable();
            base.Tables.Add(this.tableWyroby);
            base.Tables.Add(this.tableKolory);
        }

        public WyrobyDataTable Wyroby
        {
            get { return this.tableWyroby; }
        }

        public KoloryDataTable Kolory
        {
            get { return this.tableKolory; }
        }

        public bool getData(short sposob)
        {
            int limit = Settings.Default.Aktualizuj_Baze_Wyrobow_Gdy_Starsza_Niz_Min;
            // Colours use the same age limit, but their result is ignored. Only the result for the
            // products is returned and marks the list for rebuilding.
            BazaPodreczna.wczytaj(tableKolory, "Kolory", limit, sposob, new SqlCommand("select Kol_Kod as Kolor, Kol_Nazwa as Nazwa from CDN.Kolory"));
            bool wynik = BazaPodreczna.wczytaj(tableWyroby, "Wyroby", limit, sposob, new SqlCommand(Settings.Default.Query_Wyroby));
            // Once set, the flag stays true until uzupelnijListe rebuilds the list. A false result
            // never clears it.
            zmieniona = zmieniona || wynik;
            return wynik;
        }

        public bool dodajRekord(int gid)
        {
            // Query_Wyroby must end in a where clause; otherwise the appended "and" makes this
            // command invalid SQL.
            SqlCommand cmd = new SqlCommand(Settings.Default.Query_Wyroby + " and Wyr_GIDNumer = @GIDNumer");
            cmd.Parameters.AddWithValue("@GIDNumer", gid);
            bool wynik = BazaPodreczna.dopisz(tableWyroby, cmd);
            zmieniona = zmieniona || wynik;
            return wynik;
        }

        /// <summary>
        /// Lista wyrobów jest budowana raz (Blacha.wyrobyCache) i wspólna dla pól wszystkich dachów.
        /// </summary>
        public void uzupelnijListe(CoolTextBox pole)
        {
            // The list is rebuilt only after a load or an addition on this instance reported a
            // change. Otherwise every box gets the same Lista object.
            if (zmieniona)
            {
                Lista lista = new Lista();
                foreach (WyrobyRow r in tableWyroby)
                    lista.Dodaj((ulong)r.Wyr_GIDNumer, r.Kod, r.Nazwa, r.Kolor);
                Blacha.wyrobyCache = lista;
                // Cleared only after the new list is stored, so a throw while building leaves the
                // flag set and the next call tries again.
                zmieniona = false;
            }
            pole.DataSource = Blacha.wyrobyCache;
        }

        public partial class WyrobyDataTable : TabelaTypowana<WyrobyRow>
        {
            public WyrobyDataTable() : base("Wyroby")
            {
                // The primary key keeps Wyr_GIDNumer unique and allows Rows.Find by it.
                this.PrimaryKey = new DataColumn[] { kolumna("Wyr_GIDNumer", typeof(int)) };
                kolumna("Kod", typeof(string));
                kolumna("Nazwa", typeof(string));
                foreach (string k in new string[] { "Wyr_SzerokoscCalkowita", "Wyr_SzerokoscKrycia", "Wyr_SzerokoscCalkowitaElewacja", "Wyr_SzerokoscKryciaElewacja", "Wyr_MaxDlugosc" })
                    kolumna(k, typeof(int));
                foreach (string k in new string[] { "Wyr_PowlokaA", "Wyr_PowlokaB", "Wyr_Gatunek" })
                    kolumna(k, typeof(string));
                kolumna("Wyr_Waga", typeof(decimal));
                kolumna("Wyr_JM", typeof(string));
                kolumna("Kolor", typeof(string));
                kolumna("Sur_GIDNumer", typeof(int));
                kolumna("Sur_Kod", typeof(string));
                foreach (string k in new string[] { "Sur_Stan", "CenaN", "CenaB", "CenaZ" })
                    kolumna(k, typeof(decimal));
            }
        }

        public partial class WyrobyRow : WierszTypowany
        {
            internal WyrobyRow(DataRowBuilder rb) : base(rb)
            {
            }

            public int Wyr_GIDNumer { get { return pole<int>("Wyr_GIDNumer"); } }
            public string Kod { get { return pole<string>("Kod"); } }
            public string Nazwa { get { return pole<string>("Nazwa"); } }
            public int Wyr_SzerokoscCalkowita { get { return pole<int>("Wyr_SzerokoscCalkowita"); } }
            public int Wyr_SzerokoscKrycia { get { return pole<int>("Wyr_SzerokoscKrycia"); } }
            public int Wyr_SzerokoscCalkowitaElewacja { get { return pole<int>("Wyr_SzerokoscCalkowitaElewacja"); } }
            public int Wyr_SzerokoscKryciaElewacja { get { return pole<int>("Wyr_SzerokoscKryciaElewacja"); } }
            public int Wyr_MaxDlugosc { get { return pole<int>("Wyr_MaxDlugosc"); } }
            public string Wyr_PowlokaA { get { return pole<string>("Wyr_PowlokaA"); } }
            public string Wyr_PowlokaB { get { return pole<string>("Wyr_PowlokaB"); } }
            public string Wyr_Gatunek { get { return pole<string>("Wyr_Gatunek"); } }
            public decimal Wyr_Waga { get { return pole<decimal>("Wyr_Waga"); } }
            public string Wyr_JM { get { return pole<string>("Wyr_JM"); } }
            public string Kolor { get { return pole<string>("Kolor"); } }
            /// <summary>wyrób bez kręgu: wyjątek, jak w wierszach generowanych przez Visual Studio</summary>
            public int Sur_GIDNumer { get { return (int)this["Sur_GIDNumer"]; } }
            /// <summary>
            /// The same applies here: an empty Sur_Kod throws InvalidCastException, because DBNull
            /// cannot be cast to string.
            /// </summary>
            public string Sur_Kod { get { return (string)this["Sur_Kod"]; } }
            public decimal Sur_Stan { get { return pole<decimal>("Sur_Stan"); } }
            public decimal CenaN { get { return pole<decimal>("CenaN"); } }
            public decimal CenaB { get { return pole<decimal>("CenaB"); } }
            public decimal CenaZ { get { return pole<decimal>("CenaZ"); } }
        }

        public partial class KoloryDataTable : TabelaTypowana<KoloryRow>
        {
            public KoloryDataTable() : base("Kolory")
            {
                kolumna("Kolor", typeof(string));
                kolumna("Nazwa", typeof(string));
            }
        }

        public partial class KoloryRow : WierszTypowany
        {
            internal KoloryRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Nazwa has no property and is read by name.
            /// </summary>
            public string Kolor { get { return pole<string>("Kolor"); } }
        }
    }
}
