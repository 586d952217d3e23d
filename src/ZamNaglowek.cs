/*
 * Holds an order header that can be serialized to XML under a root named Naglowek: customer,
 * currency, payment terms, the order's composite identifier, quantity totals and price totals.
 * klon copies every field into a new instance. The helper methods derive values from these fields:
 * the margin, the currency used for line items and the net/gross word. NumerPelny fetches the full
 * order number from the library session and stores it in numerPelny.
 */
using System;

namespace ZamowienieBlachy
{
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Naglowek")]
    public class ZamNaglowek
    {

        public int statusKraj = 0;

        public int KntGID = 0;
        public string KntKod = string.Empty;
        /// <summary>
        /// The default "B" makes slownieNB return BRUTTO unless this is changed to a value starting
        /// with "N".
        /// </summary>
        public string NB = "B";
        public string waluta = "PLN";
        public bool pozycjeWaluta = false;
        public bool zaliczka = false;
        public decimal kwotaZaliczki = 0.0m;
        public bool dodajFakture = false;
        public string PlatnoscForma;
        public int PlatnoscId;
        public int PlatnoscTermin;
        public bool vatExport = true;
        public int realizacjaClarion = 0;
        public DateTime realizacja;
        // Pełny ID elementu

        public int zamGIDTyp;
        public int zamGIDNumer;
        public int zamGIDFirma;
        public int zamGIDLp;
        public string numerPelny;
        public string seria;

        //Ilości na poziomie zlecenia

        public int IloscDachow = 0;
        public int IloscParapetow = 0;
        public decimal metrazDachow = 0.0m;
        public decimal metrazParapetow = 0.0m;
        public decimal masa = 0.0m;

        //Cena
        public int iloscPozycji = 0;
        public decimal wartoscPrzedRabatem = 0.0m;
        public decimal wartoscPoRabacie = 0.0m;
        public decimal Rabat = 0.0m;
        public decimal wartoscZakupu = 0.0m;


        public int stan = 0;


        /// <summary>
        /// Copies the fields one by one, so any field added to the class must also be added here,
        /// or the copy keeps that field's default. Strings are immutable, so sharing them between
        /// the two instances cannot let a change to one affect the other.
        /// </summary>
        public ZamNaglowek klon()
        {
            ZamNaglowek n = new ZamNaglowek();

            n.statusKraj = this.statusKraj;

            n.KntGID = this.KntGID;
            n.KntKod = this.KntKod;

            n.NB = this.NB;
            n.waluta = this.waluta;
            n.pozycjeWaluta = this.pozycjeWaluta;
            n.zaliczka = this.zaliczka;

            n.kwotaZaliczki = this.kwotaZaliczki;
            n.dodajFakture = this.dodajFakture;

            n.PlatnoscForma = this.PlatnoscForma;
            n.PlatnoscId = this.PlatnoscId;
            n.PlatnoscTermin = this.PlatnoscTermin;

            n.vatExport = this.vatExport;
            n.realizacjaClarion = this.realizacjaClarion;
            n.realizacja = this.realizacja;

            n.zamGIDTyp = this.zamGIDTyp;
            n.zamGIDNumer = this.zamGIDNumer;
            n.zamGIDFirma = this.zamGIDFirma;
            n.zamGIDLp = this.zamGIDLp;

            n.numerPelny = this.numerPelny;
            n.seria = this.seria;

            n.IloscDachow = this.IloscDachow;
            n.IloscParapetow = this.IloscParapetow;
            n.metrazDachow = this.metrazDachow;
            n.metrazParapetow = this.metrazParapetow;
            n.masa = this.masa;

            n.iloscPozycji = this.iloscPozycji;
            n.wartoscPrzedRabatem = this.wartoscPrzedRabatem;
            n.wartoscPoRabacie = this.wartoscPoRabacie;
            n.Rabat = this.Rabat;
            n.wartoscZakupu = this.wartoscZakupu;

            n.stan = this.stan;

            return n;
        }

        /// <summary>
        /// Subtracts the purchase value from the discounted value, so 1200 after discount minus 900
        /// purchase gives 300. The result is negative when the purchase value is higher.
        /// </summary>
        public decimal marza()
        {
            return (this.wartoscPoRabacie - this.wartoscZakupu);
        }

        /// <summary>
        /// A foreign currency applies to line items only when pozycjeWaluta is also true. For
        /// example, waluta "EUR" with pozycjeWaluta false gives "PLN".
        /// </summary>
        public string WalutaPozycji()
        {
            return ((this.waluta != "PLN") && (this.pozycjeWaluta == true)) ?
                this.waluta : "PLN";
        }

        /// <summary>
        /// Only the first letter of NB is tested. Any value starting with neither "N" nor "B" gives
        /// an empty string.
        /// </summary>
        public string slownieNB()
        {
            string NBsl = string.Empty;
            if (this.NB.StartsWith(("N")))
            {
                NBsl = "NETTO";
            }
            else if (this.NB.StartsWith(("B")))
            {
                NBsl = "BRUTTO";
            }
            return NBsl;
        }
        /// <summary>
        /// Each call overwrites the numerPelny field with the library's result. The identifier
        /// parts are passed in the order firm, number, Lp, type.
        /// </summary>
        public string NumerPelny()
        {
            numerPelny = brilebex_lib.XLSession.numerPelny(this.zamGIDFirma, this.zamGIDNumer, this.zamGIDLp,this.zamGIDTyp);
            return numerPelny;
        }

       
    }
}
