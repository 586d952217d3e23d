/*
 * Loads the product list used for order lines, with price, weight and stock columns computed by
 * one SQL query. zapytanie binds the current centre's warehouse code and the head-office number to
 * that query. getData loads the whole list through BazaPodreczna.wczytaj, and dodajRekord appends
 * one product and rebuilds the picker last filled by uzupelnijListeTowarow. Pozycje copies StanMag
 * and StanCentrala from this table when a line is added.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using brilebex_lib;
using Femiani.Forms.UI;
using Femiani.Forms.UI.Input;
using ZamowienieBlachy.Properties;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Lista towarów do pozycji zamówienia: ceny netto, brutto i zakupu, waga, stan w magazynie centrum i w centrali.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsTowary : DataSet
    {
        private const string ZAPYTANIE = "select Twr_GIDNumer as GIDNumer, Twr_Kod as Kod, Twr_Nazwa as Nazwa, CDN.BL_TYP2(Twr_Kod) as Typ, Twr_Jm as JM, " +
            "ISNULL((select round(TwC_Wartosc / 1.23, 2) from CDN.TwrCeny where TwC_TwrNumer = Twr_GIDNumer and TwC_TwrLp = 1), 0) as CenaN, " +
            "ISNULL((select TwC_Wartosc from CDN.TwrCeny where TwC_TwrNumer = Twr_GIDNumer and TwC_TwrLp = 1), 0) as CenaB, " +
            "ISNULL((select TwC_Wartosc from CDN.TwrCeny where TwC_TwrNumer = Twr_GIDNumer and TwC_TwrLp = 2), 0) as CenaZ, Twr_Waga as Waga, " +
            "ISNULL((select sum(TwZ_Ilosc) from CDN.TwrZasoby JOIN CDN.Magazyny ON MAG_GIDNumer = TwZ_MagNumer where TwZ_TwrNumer = Twr_GIDNumer and MAG_Kod = @Magazyn), 0) as StanMag, " +
            "ISNULL((select sum(TwZ_Ilosc) from CDN.TwrZasoby JOIN CDN.Magazyny ON MAG_GIDNumer = TwZ_MagNumer where TwZ_TwrNumer = Twr_GIDNumer and MAG_FrsID = @Centrala), 0) as StanCentrala " +
            "from CDN.TwrKarty where Twr_Archiwalny = 0";

        private TowaryDataTable tableTowary;
        /// <summary>pole wyboru, do którego oddano listę</summary>
        public CoolTextBox box = null;

        public dsTowary()
        {
            this.DataSetName = "dsTowary";
            this.tableTowary = new TowaryDataTable();
            base.Tables.Add(this.tableTowary);
        }

        public TowaryDataTable Towary
        {
            get { return this.tableTowary; }
        }

        private SqlCommand zapytanie(string warunek)
        {
            SqlCommand cmd = new SqlCommand(ZAPYTANIE + warunek);
            // Both values are read at each call, so a change of the current centre shows in the
            // next query. A null warehouse code is sent as empty text so the parameter always has
            // a value.
            cmd.Parameters.AddWithValue("@Magazyn", XLSession.XS.struktura.currentCentrum.Magazyn ?? string.Empty);
            cmd.Parameters.AddWithValue("@Centrala", Settings.Default.NumerCentrali);
            return cmd;
        }

        public bool getData(short sposob)
        {
            // An empty condition loads every non-archived product.
            return BazaPodreczna.wczytaj(tableTowary, "Towary", Settings.Default.Aktualizuj_Baze_Towarow_Gdy_Starsza_Niz_Min, sposob, zapytanie(string.Empty));
        }

        public bool dodajRekord(int gid)
        {
            // The condition starts with a space and "and" because the base query already ends in a
            // where clause.
            SqlCommand cmd = zapytanie(" and Twr_GIDNumer = @Numer");
            cmd.Parameters.AddWithValue("@Numer", gid);
            if (!BazaPodreczna.dopisz(tableTowary, cmd))
                return false;
            // The picker list is rebuilt completely from the table.
            if (box != null)
                uzupelnijListeTowarow(box);
            return true;
        }

        public void uzupelnijListeTowarow(CoolTextBox pole)
        {
            Lista lista = new Lista();
            foreach (TowaryRow r in tableTowary)
                lista.Dodaj((ulong)r.GIDNumer, r.Kod, r.Nazwa, r.Typ + " " + r.JM);
            pole.DataSource = lista;
            // Only the last bound box is remembered for dodajRekord.
            box = pole;
        }

        public partial class TowaryDataTable : TabelaTypowana<TowaryRow>
        {
            public TowaryDataTable() : base("Towary")
            {
                // GIDNumer is created and made the key in one step, so the table cannot hold two
                // rows for the same product.
                this.PrimaryKey = new DataColumn[] { kolumna("GIDNumer", typeof(int)) };
                kolumna("Kod", typeof(string));
                kolumna("Nazwa", typeof(string));
                kolumna("Typ", typeof(string));
                kolumna("JM", typeof(string));
                kolumna("CenaN", typeof(decimal));
                kolumna("CenaB", typeof(decimal));
                kolumna("CenaZ", typeof(decimal));
                kolumna("Waga", typeof(decimal));
                kolumna("StanMag", typeof(decimal));
                kolumna("StanCentrala", typeof(decimal));
            }
        }

        public partial class TowaryRow : WierszTypowany
        {
            internal TowaryRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Read-only properties through pole; their names match the aliases in ZAPYTANIE.
            /// </summary>
            public int GIDNumer { get { return pole<int>("GIDNumer"); } }
            public string Kod { get { return pole<string>("Kod"); } }
            public string Nazwa { get { return pole<string>("Nazwa"); } }
            public string Typ { get { return pole<string>("Typ"); } }
            public string JM { get { return pole<string>("JM"); } }
            public decimal CenaN { get { return pole<decimal>("CenaN"); } }
            public decimal CenaB { get { return pole<decimal>("CenaB"); } }
            public decimal CenaZ { get { return pole<decimal>("CenaZ"); } }
            public decimal Waga { get { return pole<decimal>("Waga"); } }
            public decimal StanMag { get { return pole<decimal>("StanMag"); } }
            public decimal StanCentrala { get { return pole<decimal>("StanCentrala"); } }
        }
    }
}
