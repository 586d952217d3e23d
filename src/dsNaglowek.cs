/*
 * Holds the lookup data for the order header: contractors, currencies and payment forms in one
 * dataset. Each table is loaded through BazaPodreczna.wczytaj with its own SQL. Contractors use a
 * maximum age taken from settings, while the other two use 0 and OknoGlowne.REFRESH. dodajRekord
 * appends one contractor by number and then rebuilds the picker last bound by
 * uzupelnijListeKontrachentow; the box field links the two methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Femiani.Forms.UI;
using Femiani.Forms.UI.Input;
using ZamowienieBlachy.Properties;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Dane nagłówka zamówienia: kontrahenci z ich warunkami, waluty i formy płatności.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsNaglowek : DataSet
    {
        /// <summary>
        /// Archived contractors are excluded. The left join keeps contractors without a payment
        /// form, and their Knt_FormaPlatnosci becomes ''. The text ends in a where clause so
        /// dodajRekord can append an "and" condition.
        /// </summary>
        private const string ZAPYTANIE = "select Knt_GIDNumer, Knt_Akronim, Knt_Nazwa1, Knt_Nazwa2, Knt_Nazwa3, Knt_Miasto, Knt_Ulica, Knt_Kraj, Knt_NipE, " +
            "Knt_Status, Knt_ExpoKraj, Knt_Symbol, Knt_FormaPl, ISNULL(FPl_Nazwa, '') as Knt_FormaPlatnosci, Knt_LimitOkres " +
            "from CDN.KntKarty LEFT OUTER JOIN CDN.FormyPl ON FPl_Id = Knt_FormaPl where Knt_Archiwalny = 0";

        private KontrahenciDataTable tableKontrahenci;
        private WalutyDataTable tableWaluty;
        private FormyPlatnosciDataTable tableFormyPlatnosci;
        /// <summary>pole wyboru, do którego oddano listę</summary>
        public CoolTextBox box = null;

        public dsNaglowek()
        {
            this.DataSetName = "dsNaglowek";
            this.tableKontrahenci = new KontrahenciDataTable();
            this.tableWaluty = new WalutyDataTable();
            this.tableFormyPlatnosci = new FormyPlatnosciDataTable();
            base.Tables.Add(this.tableKontrahenci);
            base.Tables.Add(this.tableWaluty);
            base.Tables.Add(this.tableFormyPlatnosci);
        }

        public KontrahenciDataTable _Kontrahenci
        {
            get { return this.tableKontrahenci; }
        }

        public WalutyDataTable Waluty
        {
            get { return this.tableWaluty; }
        }

        public FormyPlatnosciDataTable FormyPlatnosci
        {
            get { return this.tableFormyPlatnosci; }
        }

        public bool getData(short sposob)
        {
            // The result of BazaPodreczna.wczytaj is returned unchanged, and sposob is passed
            // through as given.
            return BazaPodreczna.wczytaj(tableKontrahenci, "Kontrahenci", Settings.Default.Aktualizuj_Baze_Kontrahentow_Gdy_Starsza_Niz_Min, sposob, new SqlCommand(ZAPYTANIE));
        }

        public bool dodajRekord(int gid)
        {
            // The number goes in as a SQL parameter rather than as text in the query.
            SqlCommand cmd = new SqlCommand(ZAPYTANIE + " and Knt_GIDNumer = @Numer");
            cmd.Parameters.AddWithValue("@Numer", gid);
            // On failure the picker is left as it was.
            if (!BazaPodreczna.dopisz(tableKontrahenci, cmd))
                return false;
            if (box != null)
                uzupelnijListeKontrachentow(box);
            return true;
        }

        public void uzupelnijListeKontrachentow(CoolTextBox pole)
        {
            Lista lista = new Lista();
            // Each entry carries the number as a ulong key, followed by akronim, the first name
            // line and the city.
            foreach (KontrahenciRow r in tableKontrahenci)
                lista.Dodaj((ulong)r.Knt_GIDNumer, r.Knt_Akronim, r.Knt_Nazwa1, r.Knt_Miasto);
            pole.DataSource = lista;
            // Remembering the box lets dodajRekord refresh it later; only the last bound box is
            // kept.
            box = pole;
        }

        public void odswiezWaluty()
        {
            // The aliases match the Symbol and Nazwa columns of WalutyDataTable, and the result of
            // wczytaj is not checked.
            BazaPodreczna.wczytaj(tableWaluty, "Waluty", 0, OknoGlowne.REFRESH, new SqlCommand("select WaN_Symbol as Symbol, WaN_Nazwa as Nazwa from CDN.Waluty"));
        }

        public void odswiezFormyPlatnosci()
        {
            // The Id and Nazwa aliases match FormyPlatnosciDataTable, and the result is ignored
            // here as well.
            BazaPodreczna.wczytaj(tableFormyPlatnosci, "FormyPlatnosci", 0, OknoGlowne.REFRESH, new SqlCommand("select FPl_Id as Id, FPl_Nazwa as Nazwa from CDN.FormyPl"));
        }

        public partial class KontrahenciDataTable : TabelaTypowana<KontrahenciRow>
        {
            public KontrahenciDataTable() : base("Kontrahenci")
            {
                // Knt_GIDNumer is created and made the key in one step, so the table cannot hold
                // two rows with the same number.
                this.PrimaryKey = new DataColumn[] { kolumna("Knt_GIDNumer", typeof(int)) };
                // The columns follow the order of the select list in ZAPYTANIE.
                foreach (string k in new string[] { "Knt_Akronim", "Knt_Nazwa1", "Knt_Nazwa2", "Knt_Nazwa3", "Knt_Miasto", "Knt_Ulica", "Knt_Kraj", "Knt_NipE" })
                    kolumna(k, typeof(string));
                kolumna("Knt_Status", typeof(int));
                kolumna("Knt_ExpoKraj", typeof(int));
                kolumna("Knt_Symbol", typeof(string));
                kolumna("Knt_FormaPl", typeof(int));
                kolumna("Knt_FormaPlatnosci", typeof(string));
                kolumna("Knt_LimitOkres", typeof(int));
            }
        }

        public partial class KontrahenciRow : WierszTypowany
        {
            internal KontrahenciRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// All properties are read-only and go through pole, so NULL values from the query read
            /// as 0 or "".
            /// </summary>
            public int Knt_GIDNumer { get { return pole<int>("Knt_GIDNumer"); } }
            public string Knt_Akronim { get { return pole<string>("Knt_Akronim"); } }
            public string Knt_Nazwa1 { get { return pole<string>("Knt_Nazwa1"); } }
            public string Knt_Nazwa2 { get { return pole<string>("Knt_Nazwa2"); } }
            public string Knt_Nazwa3 { get { return pole<string>("Knt_Nazwa3"); } }
            public string Knt_Miasto { get { return pole<string>("Knt_Miasto"); } }
            public string Knt_Ulica { get { return pole<string>("Knt_Ulica"); } }
            public string Knt_Kraj { get { return pole<string>("Knt_Kraj"); } }
            public string Knt_NipE { get { return pole<string>("Knt_NipE"); } }
            public int Knt_Status { get { return pole<int>("Knt_Status"); } }
            public int Knt_ExpoKraj { get { return pole<int>("Knt_ExpoKraj"); } }
            public string Knt_Symbol { get { return pole<string>("Knt_Symbol"); } }
            public int Knt_FormaPl { get { return pole<int>("Knt_FormaPl"); } }
            public string Knt_FormaPlatnosci { get { return pole<string>("Knt_FormaPlatnosci"); } }
            public int Knt_LimitOkres { get { return pole<int>("Knt_LimitOkres"); } }
        }

        public partial class WalutyDataTable : TabelaTypowana<WalutyRow>
        {
            public WalutyDataTable() : base("Waluty")
            {
                kolumna("Symbol", typeof(string));
                kolumna("Nazwa", typeof(string));
            }
        }

        public partial class WalutyRow : WierszTypowany
        {
            /// <summary>
            /// Has no typed properties; Symbol and Nazwa are read by name.
            /// </summary>
            internal WalutyRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public partial class FormyPlatnosciDataTable : TabelaTypowana<FormyPlatnosciRow>
        {
            public FormyPlatnosciDataTable() : base("FormyPlatnosci")
            {
                kolumna("Id", typeof(int));
                kolumna("Nazwa", typeof(string));
            }
        }

        public partial class FormyPlatnosciRow : WierszTypowany
        {
            /// <summary>
            /// Has no typed properties; Id and Nazwa are read by name.
            /// </summary>
            internal FormyPlatnosciRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
