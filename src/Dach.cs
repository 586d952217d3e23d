using System;
using System.Linq;
using brilebex_lib;
using System.Xml.Serialization;

namespace ZamowienieBlachy
{
    /// <summary>
    /// One roof of the order. The price chain is: cenaPoczatkowa (list price) plus foil and felt
    /// surcharges gives cenaZdoplata; cenaZdoplata less rabat percent gives cena.
    /// </summary>
    [Serializable()]
    [XmlRoot("Dach")]
    public class Dach
    {
        /// <summary>
        /// Wymiary [DataSet] - właściwość odpowiadająca za przechowywanie informacji o wymiarach danego dachu
        /// </summary>
        public dsWymiary wymiary;

        /// <summary>
        /// Cena [DECIMAL](15,3)] - aktualna cena towaru odczytywana z bazy na podstawie danych z cennika kupującego
        /// </summary>
        public decimal cena;

        /// <summary>
        /// Rabat [DECIMAL(2,2)] - właściwość odpowiadająca za procentową zniżkę na produkt polegającą na uaktualnieniu wartości Ceny po modyfikacji
        /// </summary>
        public decimal rabat;

        public string Opis;
        
        /// <summary>
        /// CenaPoczątkowa [DECIMAL(15,3)] 
        /// </summary>
        public decimal cenaPoczatkowa = 1;

        public decimal cenaZakupuKG = 0;

        /// <summary>
        /// Foliować [BOOL] - właściwość odpowiadająca za informację czy dany produkt jest foliowany lcub nie [TRUE/FALSE]
        /// </summary>
        public bool foliowac = false;

        /// <summary>
        /// Filcować [BOOL] - właściwość odpowiadająca za informację czy dany produkt jest filcowany lcub nie [TRUE/FALSE]
        /// </summary>
        public bool filc = false;

        /// <summary>
        /// S1Dach [BOOL] - właściwość odpowiadająca za dane dotyczące wielości stoków pojedynczego dachu [TRUE:2 stoki / FASE: 1 stok]
        /// </summary>
        public bool StonaDach = true;

        /// <summary>
        /// Nowy - [BOOL]
        /// </summary>
        public bool nowy;

        /// <summary>
        /// BLORIGGID - [UINT64] - Property odpowiadająca za przechowywanie wartośći GIDNumer towaru Blacha o którym mowa w ZamElem
        /// </summary>
        public UInt64 BLORIGGID;

        /// <summary>
        /// bl - [Blacha] - Obiekt klasy z właściciwościami danej blachy dla przypisanego Dachu
        /// </summary>
        public Blacha bl;

        public Zamowienie.AdresDostawy adresDostawy = new Zamowienie.AdresDostawy();

        /// <summary>
        /// Dopłata za folię
        /// </summary>
        public decimal doplataFolia = 0;

        /// <summary>
        /// Dopłata za filc
        /// </summary>
        public decimal doplataFilc = 0;

        /// <summary>
        /// Cena z dopłatą
        /// </summary>
        public decimal cenaZdoplata = 0;

        public int numerDachu = 0;

        [XmlIgnore()]
        public Zamowienie zam = null;

        public string NB;

        public string Kolor2;

        public Zamowienie.ZW zw = null;

        /// <summary>
        /// Konstruktor Dach - wywołanie bezparametryczne - pustyobiekt
        /// </summary>
        public Dach()
        {
            nowy = true;
        }

        /// <summary>
        /// Konstruktor Dach z parametrami
        /// </summary>
        /// <param name="zam">Przypisuje do właściwości zam referencję - Zamówienie</param>
        public Dach(Zamowienie zam)
        {
            this.zam = zam;
            nowy = true;
            bl = new Blacha();
            wymiary = new dsWymiary();
        }

        public void otworzDach()
        {
            UstawBlache(zam.naglowek.zamGIDNumer);
            BLORIGGID = bl.GIDNumer;
            nowy = false;
        }

        public decimal przeliczRabat()
        {

            if (bl.GIDNumer != 0)
            {
                if (cenaZdoplata != 0)
                {
                    // Example: cenaZdoplata 50.00 and cena 45.00 give rabat 10.00.
                    rabat = Math.Round(((cenaZdoplata - cena) / cenaZdoplata) * 100, 2);
                }
                else
                    rabat = 0;
                // cenaZdoplata is rebuilt from cenaPoczatkowa after rabat has been taken against
                // its previous value.
                przeliczDoplate();
            }
            return rabat;
        }

        public decimal przeliczCene()
        {
            if (bl.GIDNumer != 0)
            {
                // Example: 50.00 with rabat 10 gives 45.00.
                cena = Math.Round(cenaZdoplata - ((cenaZdoplata * rabat) / 100),2);
                przeliczDoplate();
            }
            return cena;
        }

        public void WybierzBlache(UInt64 gid)
        {
            bl.GIDNumer = gid;
            bl.UzupelnijParametryBlachy();
            // Runs after UzupelnijParametryBlachy, because the price lookups read bl.currentRow.
            // It resets rabat and sets cena to list price plus surcharges.
            pobierzCeneCennik();
            przeliczDoplate();
            przeliczCeneZakupu();
        }

        public void UstawBlache(int ZSGID)
        {
            bl.ustawTowar(ZSGID);
            pobierzCeneCennik();
            przeliczDoplate();
            // Only the text TAK (any case) sets foliowac. Any other value leaves it unchanged.
            // The surcharge is recomputed at once, so the discount below is taken against it.
            string foliowacString = XLSession.XS.getSqlSingleValue("select CDN.AtrWartoscString(960,CDN.GIDFirma()," + zam.naglowek.zamGIDNumer + "," + bl.ZamLp + ",0,'foliować',0,'');").ToUpper();
            if (foliowacString.Equals("TAK"))
            {
                foliowac = true;
                przeliczDoplate();
            }
            // The agreed price is read as text, with "." turned into ",". A failed parse sets cena
            // to 0. przeliczRabat then derives rabat from this agreed price.
            string CenaUzgodnionaString = XLSession.XS.getSqlSingleValue("select ZaE_CenaUzgodniona  from CDN.ZamElem where ZaE_GIDNumer =" + zam.naglowek.zamGIDNumer + " and ZaE_GIDLp = " + bl.ZamLp + ";").Trim().Replace(".", ",");
            decimal.TryParse(CenaUzgodnionaString, out cena);
            przeliczRabat();
            przeliczCeneZakupu();
        }

        public decimal przeliczDoplate()
        {
            if (bl.GIDNumer != 0)
            {
                cenaZdoplata = cenaZdoplata -  doplataFolia - doplataFilc;
                if (foliowac)
                {
                    decimal doplataAkutalna = 0;
                    if (bl.Kod.Contains(".RAL"))
                    {
                        doplataAkutalna = Math.Round(Blacha.getDoplata(PulpitLogistyka.Properties.Settings.Default.Produkcja_FoliaRALKod),2);
                    }
                    else
                    {
                        doplataAkutalna = Math.Round(Blacha.getDoplata(PulpitLogistyka.Properties.Settings.Default.Produkcja_FoliaMATKod),2);
                    }
                    // Orders whose NB starts with N are net, so the retail surcharge is divided by
                    // 1.23. Example: 12.30 gives 10.00. The foil surcharge is rounded only in the
                    // total below; the felt surcharge is rounded here.
                    if (zam.naglowek.NB.StartsWith("N"))
                    {
                        doplataFolia = doplataAkutalna / 1.23M;
                    }
                    else
                    {
                        doplataFolia = doplataAkutalna;
                    }
                }
                else
                {
                    doplataFolia = 0;
                }
                if (filc)
                {
                    if (zam.naglowek.NB.StartsWith("N"))
                    {
                        doplataFilc = Math.Round(Blacha.getDoplata(PulpitLogistyka.Properties.Settings.Default.Produkcja_FilcKod) / 1.23M, 2);
                    }
                    else
                    {
                        doplataFilc = Math.Round(Blacha.getDoplata(PulpitLogistyka.Properties.Settings.Default.Produkcja_FilcKod), 2);
                    }

                }
                else
                {
                    doplataFilc = 0;
                }

                // Always rebuilt from cenaPoczatkowa, so the subtraction above does not carry into
                // the result.
                cenaZdoplata = cenaPoczatkowa + Math.Round(doplataFolia + doplataFilc, 2);
            }
            return doplataFolia;
        }

        public decimal pobierzCeneCennik()
        {
            try
            {
                if (zam.naglowek.NB.StartsWith("N"))
                {
                    cenaPoczatkowa = bl.currentRow.CenaN;
                }
                else
                {
                    cenaPoczatkowa = bl.currentRow.CenaB;
                }
            }
            catch { cenaPoczatkowa = 0; }
            rabat = 0;
            przeliczDoplate();
            cena = cenaZdoplata;
            return cena;
        }

        public decimal pobierzCeneZakupu()
        {

            return cenaZakupuKG;
        }

        public decimal przeliczCeneZakupu()
        {
            if (zam.naglowek.NB.StartsWith("N"))
            {
                cenaZakupuKG = bl.currentRow.CenaZ;
            }
            else
            {
                // CenaZ is net. Gross orders add 23%, so 5.00 becomes 6.15. Throws
                // NullReferenceException if currentRow is null.
                cenaZakupuKG = bl.currentRow.CenaZ * 1.23M;
            }
            return cenaZakupuKG;
        }

        public decimal AktualizujNB()
        {
            decimal cenaCennikowa = 0;
            if (bl.GIDNumer != 0)
            {
                if (zam.naglowek.NB.StartsWith("N"))
                {
                    cenaCennikowa = bl.currentRow.CenaN;
                }
                else if (zam.naglowek.NB.StartsWith("B"))
                {
                    cenaCennikowa = bl.currentRow.CenaB;
                }
                // An NB starting with neither N nor B passes 0 as the start price. The current
                // rabat is kept and applied to the new price.
                AktualizujCenePoczatkowa(cenaCennikowa);
            }
            return cenaCennikowa;
        }

        /// <summary>
        /// Metoda publiczna pozwalająca na ustawienie wartośći ceny początkowej i rabatu
        /// </summary>
        /// <param name="wartosc">Wartość ceny producenta ze zdjętym VAT</param>
        public void AktualizujCenePoczatkowa(decimal wartosc)
        {
            cenaPoczatkowa = wartosc;
            przeliczDoplate();
            przeliczCene();
        }

        /// <summary>
        /// Generowanie kopi obiektu Dach
        /// </summary>
        /// <returns>Zwraca kopię obiektu - podczas klonowania istnieje możliwość zmian</returns>
        public Dach klon()
        {
            // The copy has zam null. Opis, Kolor2 and adresDostawy stay at their defaults.
            Dach d = new Dach();

            d.wymiary = new dsWymiary();
            d.wymiary.Merge(this.wymiary.Wymiary);
            d.cena = this.cena;
            d.rabat = this.rabat;
            d.cenaPoczatkowa = this.cenaPoczatkowa;
            d.cenaZakupuKG = this.cenaZakupuKG;
            d.foliowac = this.foliowac;
            d.filc = this.filc;
            d.StonaDach = this.StonaDach;
            d.nowy = this.nowy;
            d.BLORIGGID = this.BLORIGGID;
            if (bl != null)
            {
                d.bl = this.bl.klon();
            }
            d.doplataFolia = doplataFolia;
            d.doplataFilc = doplataFilc;
            d.cenaZdoplata = cenaZdoplata;
            d.numerDachu = numerDachu;
            d.NB = NB;
            if (zw != null)
            {
                d.zw = zw.klon();
            }

            return d;
        }
    }
}
