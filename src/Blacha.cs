using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using brilebex_lib;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Product data for one sheet, serialized to XML. The static members are shared by every
    /// instance: the product list, the surcharge table and the two lazily created connection ids.
    /// </summary>
    [Serializable()]
    [XmlRoot("Blacha")]
    public class Blacha
    {
        // referencja do obiektu globalnego funkcji singleton

        [XmlIgnore()]
        public static dsWyroby lista = new dsWyroby();

        [XmlIgnore()]
        public static Femiani.Forms.UI.Lista wyrobyCache = new Femiani.Forms.UI.Lista();

        [XmlIgnore()]
        // Tablica Ustawień
        public static dsSettings Settings = new dsSettings();

        // Referencja do głównego połączenia
        public static int idPolaczenia = 0;
        /// <summary>
        /// A connection id of 0 means the connection has not been created yet. getIdPolaczenia and
        /// getIdPolaczenia2 create it on first use.
        /// </summary>
        public static int idPolaczenia2 = 0;

        //Fields********************

        /// <summary>
        /// Globalny numer towaru [INT]
        /// </summary>
        public ulong GIDNumer;

        /// <summary>
        /// Wersja towaru [INT]
        /// </summary>
        public int GIDLp;

        /// <summary>
        /// Baza [INT] - przeważnie GID aktualnej firmy z CDN.MojeFiry
        /// </summary>
        public int GIDFirma;

        /// <summary>
        /// Typ obiektu [INT] 16 dla towaru
        /// </summary>
        public int GIDTyp;

        public int ZamLp; //GIIDLp pozycji w ZamElem

        /// <summary>
        /// Kod towaru [VARCHAR(30)]
        /// </summary>
        public string Kod;

        /// <summary>
        /// Rodzaj powłoki A [VARCHAR(10)]
        /// </summary>
        public string powlokaA = String.Empty;

        /// <summary>
        /// Gatunek [VARCHAR(5)]
        /// </summary>
        public string gatunek = String.Empty;

        /// <summary>
        /// Rodzaj powłoki B [VARCHAR(10)]
        /// </summary>
        public string powlokaB = String.Empty;

        /// <summary>
        /// Maksymalna długosć blachy z wyboru[INT]
        /// </summary>
        public int maxDlugosc;

        /// <summary>
        /// Szerokośc krycia [INT]
        /// </summary>
        public int szKrycia;

        /// <summary>
        /// Szerokość całkowita [INT]
        /// </summary>
        public int szCalkowita;

        public int szKryciaElewacja;

        public int szCalkowitaElewacja;

        /// <summary>
        /// Waga 1m2 wyrobu [DECIMAL(9,3)]
        /// </summary>
        public decimal waga;

        /// <summary>
        /// Jednostka miary towaru [STRING]
        /// </summary>
        public string JM;

        /// <summary>
        /// Stan magazynu w KG [DECIMAL(15,3)
        /// </summary>
        public decimal KrMagKg;

        /// <summary>
        /// Stan magazynu w M2 [DECIMAL(15,3 obliczane przez program)]
        /// </summary>
        public decimal KrMagM2;

        /// <summary>
        /// Stan zamówiony w KG [DECIMAL(15,3)]
        /// </summary>
        public decimal KrZamKg;

        /// <summary>
        /// Stan zamówiony w M2[DECIMAL(15,3 obliczane przez program)]
        /// </summary>
        public decimal KrZamM2;

        /// <summary>
        /// Stan wolny w M2 [DECIMAL(15,3 obliczane przez program)]
        /// </summary>
        public decimal KrWolneM2;

        /// <summary>
        /// Stan wolny w KG [DECIMAL(15,3)]
        /// </summary>
        public decimal KrWolneKG;

        /// <summary>
        /// Kod wybranego kręgu [STRING]
        /// </summary>
        public string KrKod;

        /// <summary>
        /// Gid Numer wybranego kręgu [INT]
        /// </summary>
        public int KRGIDNumer;

        /// <summary>
        /// Nazwa blachy [STRING]
        /// </summary>
        public string Nazwa = String.Empty;

        /// <summary>
        /// Flaga informująca czy toważ został przeliczony pod względem parametrów [TRUE: przeliczono /FALSE:nie przeliczono]
        /// </summary>
        public bool przeliczonoZam = false;

        /// <summary>
        /// Flaga informująca czy towar jest parapetem [BOOL]
        /// </summary>
        public bool parapet = false;

        [XmlIgnore()]
        public dsWyroby.WyrobyRow currentRow = null;

        /// <summary>
        /// ŁonstruktorPodstawowy
        /// </summary>
        public Blacha()
        {
        }

        /// <summary>
        /// Konstruktora stworzony przy obiekcie blacha ustawiany jest towar z  podanym numerem ZSGidNumer
        /// </summary>
        /// <param name="ZSGidNumer">Przypisany do towaru numer w tebeli ZamElem</param>
        public Blacha(int ZSGidNumer)
        {
            ustawTowar(ZSGidNumer);
        }

        /// <summary>
        /// Loads surcharge prices for the three FO codes from the price list named DETAL%. The rows
        /// go into the shared Settings table on the second connection.
        /// </summary>
        public static void setDoplaty()
        {
            XLSession.XS.polaczSQL(getIdPolaczenia2());

            SqlDataAdapter da = new SqlDataAdapter("select Twr_Kod KOD, TwC_Wartosc WartoscDecimal ,'Doplata do folii' from CDN.TwrKarty JOIN CDN.TwrCeny ON TwC_TwrNumer = Twr_GIDNumer JOIN CDN.Nazwy ON TwC_TwrLp = Naz_GIDLp  where  Naz_Nazwa LIKE 'DETAL%' and ( Twr_Kod LIKE 'FO.FILC' OR Twr_Kod LIKE 'FO.MAT' OR Twr_Kod LIKE 'FO.RAL')", XLSession.XS.connList[getIdPolaczenia2()]);
            XLSession.XS.kopiujQueryDoSchowka(da);
            da.Fill(Settings.Settings);
        }

        public static decimal getDoplata(string kod)
        {
            // The table is loaded only while it is empty, so a loaded price stays for the life of
            // the process. If the query returns no rows, every call queries again.
            if (Settings.Settings.Count == 0)
            {
                setDoplaty();
            }
            return Settings.getDecimalValue(kod);
        }

        public static int getIdPolaczenia()
        {
            if (idPolaczenia == 0)
            {
                idPolaczenia = XLSession.XS.createConnection();
            }

            return idPolaczenia;
        }

        public static int getIdPolaczenia2()
        {
            if (idPolaczenia2 == 0)
            {
                idPolaczenia2 = XLSession.XS.createConnection();
            }

            return idPolaczenia2;
        }

        /// <summary>
        /// Metoda odpowiedzialna za stworzenie kopii obiektu blacha
        /// </summary>
        /// <returns>Kopia obiektu blacha</returns>
        public Blacha klon()
        {
            // currentRow is not copied. The copy has it null until UzupelnijParametryBlachy runs,
            // and Dach price methods read bl.currentRow.
            Blacha b = new Blacha();
            b.GIDNumer = this.GIDNumer;
            b.GIDLp = this.GIDLp;
            b.GIDFirma = this.GIDFirma;
            b.GIDTyp = this.GIDTyp;
            b.ZamLp = this.ZamLp;
            b.Kod = this.Kod;
            b.maxDlugosc = this.maxDlugosc;
            b.szKrycia = this.szKrycia;
            b.szCalkowita = this.szCalkowita;
            b.szKryciaElewacja = this.szKryciaElewacja;
            b.szCalkowitaElewacja = this.szCalkowitaElewacja;
            b.powlokaA = this.powlokaA;
            b.gatunek = this.gatunek;
            b.powlokaB = this.powlokaB;
            b.waga = this.waga;
            b.JM = this.JM;
            b.KrMagKg = this.KrMagKg;
            b.KrMagM2 = this.KrMagM2;
            b.KrZamKg = this.KrZamKg;
            b.KrZamM2 = this.KrZamM2;
            b.KrWolneM2 = this.KrWolneM2;
            b.KrWolneKG = this.KrWolneKG;
            b.Nazwa = this.Nazwa;
            b.przeliczonoZam = this.przeliczonoZam;
            b.KrKod = this.KrKod;
            b.KRGIDNumer = this.KRGIDNumer;
            b.parapet = this.parapet;
            return b;
        }

        /// <summary>
        /// Metoda pobierająca z bazy obiekt twarowy i wypełnia właściwości obiektu blachy
        /// </summary>
        /// <param name="ZSGidNumer">Numer przypisany pozycji w tabeli ZamElem</param>
        public void ustawTowar(int ZSGidNumer)
        {
            XLSession.XS.polaczSQL(getIdPolaczenia());
            // Only BL.% codes qualify, and BL.PS.% codes are excluded. ZSGidNumer is an int, so it
            // is concatenated without quoting.
            SqlDataAdapter da = new SqlDataAdapter("select Twr_GIDNumer as GIDNumer, Twr_GIDTyp as GIDTyp, Twr_GIDLp as GIDLp, Twr_GIDFirma as GIDFirma, Twr_Kod as Kod , ZaE_GIDLp as ZamLp from CDN.TwrKarty JOIN CDN.ZamElem ON ZaE_TwrNumer = Twr_GIDNumer where Twr_Kod LIKE 'BL.%' AND    Twr_Kod NOT LIKE 'BL.PS.%' and ZaE_GIDNumer = " + ZSGidNumer + " ;", XLSession.XS.connList[getIdPolaczenia()]);
            DataTable dt_dane = new DataTable();
            XLSession.XS.kopiujQueryDoSchowka(da);
            da.Fill(dt_dane);
            // Throws IndexOutOfRangeException when the order has no matching sheet position.
            DataRow row = dt_dane.Rows[0];
            // A failed TryParse leaves 0. Kod from the query is not read here; it comes from the
            // product row in UzupelnijParametryBlachy.
            ulong.TryParse(row["GIDNumer"].ToString(), out GIDNumer);
            int.TryParse(row["GIDLp"].ToString(), out GIDLp);
            int.TryParse(row["GIDFirma"].ToString(), out GIDFirma);
            int.TryParse(row["GIDTyp"].ToString(), out GIDTyp);
            int.TryParse(row["ZamLp"].ToString(), out ZamLp);
            UzupelnijParametryBlachy();
        }

        public void ustawSzerokosc()
        {
            szCalkowita = currentRow.Wyr_SzerokoscCalkowita;
        }

        /// <summary>
        /// Metoda odpowiadająca za wypełnienie właściwości obiektu Blacha na podstawie zmiennych obiektu
        /// </summary>
        public void UzupelnijParametryBlachy()
        {
            // Cleared first so that a failed lookup leaves no row or flag from the previous
            // product.
            currentRow = null;
            przeliczonoZam = false;
            if (GIDNumer != 0)
            {
                try
                {
                    // An empty Select result makes [0] throw; the exception leaves currentRow
                    // null.
                    currentRow = (dsWyroby.WyrobyRow)lista.Wyroby.Select("Wyr_GIDNumer = " + GIDNumer)[0];
                }
                catch (Exception ex)
                {
                    currentRow = null;
                }
            }
            else if (!String.IsNullOrEmpty(Kod))
            {
                try
                {
                    // Lookup by Kod runs only when GIDNumer is 0. Any exception leaves currentRow
                    // null.
                    currentRow = (dsWyroby.WyrobyRow)lista.Wyroby.Select("Kod = '" + Kod + "'")[0];
                }
                catch (Exception ex)
                {
                }
            }
            // The database fallback runs only by GIDNumer. Query_Wyroby must already end in a
            // WHERE clause, because " and ..." is appended to it.
            if (currentRow == null && GIDNumer != 0)
            {
                SqlDataAdapter sql = new SqlDataAdapter(Properties.Settings.Default.Query_Wyroby + " and Wyr_GIDNumer = @GIDNumer ;", XLSession.XS.connList[getIdPolaczenia()]);
                SqlParameter idParam = new SqlParameter("@GIDNumer", SqlDbType.Int);
                idParam.Value = GIDNumer;
                sql.SelectCommand.Parameters.Add(idParam);
                // The row goes into a separate dataset, not the shared list, so the next call for
                // this product queries again.
                dsWyroby wyrobZBazy = new dsWyroby();
                XLSession.XS.kopiujQueryDoSchowka(sql);
                sql.Fill(wyrobZBazy.Wyroby);
                if (wyrobZBazy.Wyroby.Count > 0)
                {
                    currentRow = wyrobZBazy.Wyroby[0];
                }
            }
            if (currentRow != null)
            {
                GIDNumer = (ulong)currentRow.Wyr_GIDNumer;
                Kod = currentRow.Kod;
                // The PA. prefix marks a window sill, which gets a cover width of 0.
                if (Kod.StartsWith("PA."))
                {
                    parapet = true;
                }
                else
                {
                    parapet = false;
                }

                Nazwa = currentRow.Nazwa;
                szCalkowita = currentRow.Wyr_SzerokoscCalkowita;
                szCalkowitaElewacja = currentRow.Wyr_SzerokoscCalkowitaElewacja;
                if (!parapet)
                {
                    szKrycia = currentRow.Wyr_SzerokoscKrycia;
                    szKryciaElewacja = currentRow.Wyr_SzerokoscKryciaElewacja;
                }
                else
                {
                    szKrycia = 0;
                    szKryciaElewacja = 0;
                }
                maxDlugosc = currentRow.Wyr_MaxDlugosc;
                powlokaA = currentRow.Wyr_PowlokaA;
                powlokaB = currentRow.Wyr_PowlokaB;
                // The typed row throws on DBNull Sur_ columns, for a product with no coil. The
                // catch stores 0, "brak" and no stock.
                try
                {
                    KRGIDNumer = currentRow.Sur_GIDNumer;
                    KrKod = currentRow.Sur_Kod;
                    KrMagKg = currentRow.Sur_Stan;
                }
                catch (Exception ex)
                {
                    KRGIDNumer = 0;
                    KrKod = "brak";
                    KrMagKg = 0;
                }

                waga = currentRow.Wyr_Waga;
                JM = currentRow.Wyr_JM;
                gatunek = currentRow.Wyr_Gatunek;

                // Stock in m2 is kg divided by kg per m2. Example: 1500 kg at 4.5 gives 333.33.
                // The value -1 marks an unknown weight.
                if (waga != 0)
                {
                    KrMagM2 = KrMagKg / waga;
                }
                else
                    KrMagM2 = -1;
                KrMagM2 = Math.Round(KrMagM2, 2);
            }
            else
            {
                Kod = "XXXXXXX";
                MessageBox.Show("Wystąpił błąd podczas wybierania wyrobu!. Proszę wybrać jeszcze raz!");
            }
        }

        /// <summary>
        /// Metoda [TWORZONA]
        /// </summary>
        public void PobierzZamInfo()
        {
            XLSession.XS.polaczSQL(getIdPolaczenia());
            // CDN.ZamowioneKragKG returns the kilograms already ordered for this code.
            SqlCommand komenda = new SqlCommand("select CDN.ZamowioneKragKG(@Kod);", XLSession.XS.connList[getIdPolaczenia()]);
            komenda.Parameters.AddWithValue("@Kod", Kod ?? String.Empty);
            komenda.CommandTimeout = 120;
            // Each pass waits 3 s first. i counts every pass, so a connection that stays closed
            // ends the loop too. There are at most 10 passes.
            int i = 0;
            bool pobrano = false;
            while (i < 10)
            {
                System.Threading.Thread.Sleep(3000);
                i++;
                if (XLSession.XS.connList[getIdPolaczenia()].State == ConnectionState.Open)
                {
                    try
                    {
                        // A null result throws and is retried. DBNull parses to 0. If all tries
                        // throw, KrZamKg keeps its previous value and nothing is marked recalculated.
                        decimal.TryParse(komenda.ExecuteScalar().ToString(), out KrZamKg);
                        pobrano = true;
                    }
                    catch (Exception ex)
                    {
                        continue;
                    }
                    break;
                }
            }
            // Example: stock 1500 kg, ordered 400 kg, waga 4.5. This gives KrZamM2 88.89,
            // KrWolneKG 1100 and KrWolneM2 244.44. When waga is 0 both m2 values are -1, and
            // KrWolneM2 comes out 0.
            KrZamKg = Math.Round(KrZamKg, 1);
            if (waga != 0)
            {
                KrZamM2 = KrZamKg / waga;
            }
            else
            {
                KrZamM2 = -1;
            }
            KrZamM2 = Math.Round(KrZamM2, 2);
            KrWolneKG = KrMagKg - KrZamKg;
            KrWolneM2 = KrMagM2 - KrZamM2;
            // Set last, so that it marks values that have all been recalculated.
            przeliczonoZam = pobrano;
        }

        /// <summary>
        /// Metoda [NIEPRZEWIDZIANA DO UŻYCIA NARAZIE!]
        /// Metoda pozwalająca wybrac towar blacha.
        /// </summary>
        /// <returns></returns>
        public int wybierzTowarZam()
        {
            return 0;
        }
        private decimal pobierzAtrybutDecimal(string Nazwa)
        {
            return XLSession.XS.pobierzAtrybutDecimal(Nazwa, XLSession.TwrAPITyp, (long)GIDNumer, 0);
        }

        private string pobierzAtrybutString(string Nazwa)
        {
            // Apostrophes are doubled. The name is matched with LIKE, so % and _ in it act as
            // wildcards.
            string zapytanie = "select Atr_Wartosc from CDN.Atrybuty atr, CDN.AtrybutyKlasy klasy , CDN.TwrKarty karty where atr.Atr_ObiNumer= karty.Twr_GIDNumer and atr.Atr_AtkId = klasy.AtK_ID and klasy.AtK_Nazwa LIKE '" + (Nazwa ?? String.Empty).Replace("'", "''") + "' and karty.Twr_GIDNumer=" + GIDNumer + "; ";
            return XLSession.XS.getSqlSingleValue(zapytanie);
        }

        public static void odswiezListe(Femiani.Forms.UI.Input.CoolTextBox box)
        {
            lista.uzupelnijListe(box);
        }


    }

}
