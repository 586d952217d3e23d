/*
 * Checks the order library's rules without the main window: roof dimension sums, XLSession
 * numbering and date conversion, item price and discount, roof surcharges, and what saving an
 * order writes to the database. The class belongs to the "XL" collection, so Srodowisko's server
 * and login are set up before any test runs. The save test reads its results back with SQL through
 * XLSession.XS. Helpers build fixed inputs: a dimensions table with known width and prices, items
 * with price 10, and an order for one customer with chosen stores.
 */
using System;
using System.Linq;
using brilebex_lib;
using Xunit;

namespace ZamowienieBlachy.Tests
{
    /// <summary>
    /// Reguły, na których stoją zadania: wymiary dachu, numery i daty XL, ceny pozycji, dopłaty dachu, magazyny
    /// i próg blachy płaskiej przy zapisie ZS, rezerwacje.
    /// </summary>
    [Collection("XL")]
    public class RegulyTesty
    {
        static dsWymiary.WymiaryDataTable Wymiary(bool parapet, params decimal[] wiersze)
        {
            dsWymiary w = new dsWymiary();
            w.Wymiary.szKrycia = 1180;
            w.Wymiary.maxDlugosc = 12;
            w.Wymiary.m2Kg = 4.3m;
            w.Wymiary.cena = 28.42m;
            w.Wymiary.cenaCennik = 30m;
            w.Wymiary.cenaZakupu = 5m;
            w.Wymiary.parapet = parapet;
            for (int i = 0; i < wiersze.Length; i += 2)
                w.Wymiary.Rows.Add(null, (int)wiersze[i], wiersze[i + 1]);
            w.Wymiary.przeliczWszystko();
            return w.Wymiary;
        }

        [Fact]
        public void WymiaryLiczaM2MbWartoscMaseIZaDlugieArkusze()
        {
            // The second row, at length 13, exceeds maxDlugosc 12.
            var w = Wymiary(false, 10, 4.5m, 2, 13);
            var r = (dsWymiary.WymiaryRow)w.Rows[0];
            // 10 sheets × 4.5 × 1.18 = 53.1 m², 10 × 4.5 = 45 running metres, and 53.1 × 28.42 =
            // 1509.102, which rounds to 1509.10.
            Assert.Equal(53.1m, r.m2);
            Assert.Equal(45m, r.mb);
            Assert.Equal(1509.10m, r.Wartość);
            Assert.Equal("OK", r.Poprawność);
            Assert.StartsWith("Za długi", ((dsWymiary.WymiaryRow)w.Rows[1]).Poprawność);
            // The too-long row still counts: 2 × 13 × 1.18 = 30.68, and 53.1 + 30.68 = 83.78.
            Assert.Equal(83.78m, w.sumM2);
            Assert.Equal(Math.Round(83.78m * 4.3m, 2), w.sumMasa);
            Assert.Equal(w.subWartoscCennik - w.sumWartosc, w.sumRabat);
            Assert.Equal(w.sumWartosc - Math.Round(w.sumMasa * 5m, 2), w.marza());
            // A blank row added here must not raise ilePozycji, and sortuj must drop it (Count 2)
            // and put the longest sheet first.
            w.Rows.Add();
            w.przeliczWszystko();
            Assert.Equal(2, w.ilePozycji);
            w.sortuj();
            Assert.Equal(2, w.Count);
            Assert.Equal(13m, ((dsWymiary.WymiaryRow)w.Rows[0]).długość);
            var parapet = Wymiary(true, 4, 1.2m);
            // With parapet set, the area is 4 × 1.2 = 4.8 and is priced at 28.42 without the 1.18
            // width.
            Assert.Equal(Math.Round(4.8m * 28.42m, 2), parapet.sumWartosc);
            var pusta = new dsWymiary().Wymiary;
            pusta.merge(w);
            Assert.Equal(2, pusta.Count);
            // Merging the parapet table is expected to leave the count at 2.
            pusta.merge(parapet);
            Assert.Equal(2, pusta.Count);
        }

        [Fact]
        public void NumerPelnyIDataClarion()
        {
            // Number 1 gives "ZS-1/" with a two-digit current year and "/CEN", 9999 gives
            // "960/9999", and 0 gives an empty string.
            Assert.Equal("ZS-1/" + (DateTime.Today.Year % 100).ToString("00") + "/CEN", XLSession.numerPelny(1, 1, 0, 960));
            Assert.Equal("960/9999", XLSession.numerPelny(1, 9999, 0, 960));
            Assert.Equal(string.Empty, XLSession.numerPelny(1, 0, 0, 960));
            // The time of day is expected not to change the day count returned.
            Assert.Equal(1, XLSession.GETClarionDateTime(new DateTime(1800, 12, 29, 15, 30, 0)));
        }

        [Fact]
        public void PozycjeRabatICenaWyznaczajaSieNawzajemANettoBruttoWracaDoCeny()
        {
            Pozycje p = new Pozycje();
            Pozycje.PozycjeRow r = p._Pozycje.NewPozycjeRow();
            r.CenaC = 50m;
            r.Cena = 50m;
            r.CenaZ = 35m;
            r.WagaSzt = 2.8m;
            p._Pozycje.AddPozycjeRow(r);
            r.Ilosc = 4;
            // A 10% discount on CenaC 50 gives price 45, value 4 × 45 = 180, and mass 4 × 2.8 =
            // 11.2.
            r.Rabat = 10;
            Assert.Equal(45m, r.Cena);
            Assert.Equal(180m, r.Wartosc);
            Assert.Equal(11.2m, r.Masa);
            // Setting the price goes back into the discount: 40 against 50 is 20%.
            r.Cena = 40m;
            Assert.Equal(20m, r.Rabat);
            // "B" converts to gross, 40 × 1.23 = 49.20 and 50 × 1.23 = 61.50; "N" brings the price
            // back to 40.
            p.aktualizujNB("B");
            Assert.Equal(49.20m, r.Cena);
            Assert.Equal(61.50m, r.CenaC);
            p.aktualizujNB("N");
            Assert.Equal(40m, r.Cena);
            p._Pozycje.sumuj();
            Assert.Equal(200m, p._Pozycje.wartoscBezRabatu);
            Assert.Equal(40m, p._Pozycje.rabat);
            // The list price without discount is 4 × 50 = 200 and the discount is 40. The margin
            // is value 160 minus purchase cost 4 × 35 = 140.
            Assert.Equal(160m - 140m, p._Pozycje.marza());
        }

        [Fact]
        public void DoplatyDoFoliiIFilcuZCennikaDetalNettoIBrutto()
        {
            Zamowienie z = Zamowienie.TworzNoweZamowienie();
            Dach d = new Dach(z);
            d.WybierzBlache(101);
            d.foliowac = true;
            d.przeliczDoplate();
            // Sheet 101 is gross by default; in net mode the foil surcharge becomes 2.00 (2.46 /
            // 1.23), and felt adds 5.00 on top.
            Assert.Equal(2.46m, d.doplataFolia);
            Assert.Equal(34.96m, d.cenaZdoplata);
            z.naglowek.NB = "N";
            d.AktualizujNB();
            d.filc = true;
            d.przeliczDoplate();
            Assert.Equal(2.00m, Math.Round(d.doplataFolia, 2));
            Assert.Equal(5.00m, d.doplataFilc);
            Assert.Equal(26.42m + 7.00m, d.cenaZdoplata);
            Dach kopia = d.klon();
            // The clone is given the order before przeliczDoplate so that it recalculates against
            // the same net/gross setting.
            kopia.zam = z;
            kopia.przeliczDoplate();
            Assert.Equal(d.cenaZdoplata, kopia.cenaZdoplata);
            d.cena = 30.06m;
            Assert.Equal(10.05m, d.przeliczRabat());
            Dach mat = new Dach(z);
            mat.WybierzBlache(104);
            mat.foliowac = true;
            mat.przeliczDoplate();
            // In net mode the foil surcharge for sheet 104 is expected to equal 3.69 / 1.23.
            Assert.Equal(Math.Round(3.69m / 1.23m, 2), Math.Round(mat.doplataFolia, 2));
        }

        static Pozycje.PozycjeRow Pozycja(Zamowienie z, int gid, string kod, string typ, decimal ilosc)
        {
            Pozycje.PozycjeRow r = z.pozycje1._Pozycje.NewPozycjeRow();
            r.TwrGIDNumer = gid;
            r.TwrKod = kod;
            r.TwrTyp = typ;
            r.JM = "szt";
            r.CenaC = 10m;
            r.Cena = 10m;
            r.Ilosc = ilosc;
            z.pozycje1._Pozycje.AddPozycjeRow(r);
            return r;
        }

        static Zamowienie ZamowienieBlachteam(string mag1, string mag2)
        {
            Zamowienie z = Zamowienie.TworzNoweZamowienie();
            z.pozycje1 = new Pozycje();
            z.naglowek.KntGID = 3;
            z.naglowek.KntKod = "BLACHTEAM";
            z.Mag1 = mag1;
            z.Mag2 = mag2;
            return z;
        }

        static string Magazyn(int zs, string kod, string ilosc)
        {
            // The quantity is passed as text so that it matches as a numeric literal, e.g. "5".
            return XLSession.XS.getSqlSingleValue("select ZaE_Magazyn from CDN.ZamElem where ZaE_GIDNumer = " + zs + " and ZaE_TwrKod = '" + kod + "' and ZaE_Ilosc = " + ilosc);
        }

        [Fact]
        public void ZapisZSWybieraMagazynWedlugTypuCentrumIProguPlaskiejIRezerwujeDostawe()
        {
            // With both stores set to MWG, lines go to stores by item type and quantity: sheet 5
            // to MPM, sheet 10 to MPL, O to MOB, T to MTW. The delivery line keeps its MagDst MBL.
            Zamowienie z = ZamowienieBlachteam("MWG", "MWG");
            Pozycja(z, 121, "BL.PS.05.RAL8017", "S", 5);
            Pozycja(z, 121, "BL.PS.05.RAL8017", "S", 10);
            Pozycja(z, 131, "OB.GASIOR.RAL8017", "O", 2);
            Pozycja(z, 151, "TW.WKRET.48X35", "T", 100);
            Pozycje.PozycjeRow krag = Pozycja(z, 141, "KR.RAL8017.05", "K", 300);
            krag.Dostawa = 1;
            krag.MagDst = "MBL";
            krag.MagDstId = 2;
            // Zero is the expected result of a successful save.
            Assert.Equal(0, z.ZapiszZamowienie());
            int zs = z.naglowek.zamGIDNumer;
            Assert.Equal("MPM", Magazyn(zs, "BL.PS.05.RAL8017", "5"));
            Assert.Equal("MPL", Magazyn(zs, "BL.PS.05.RAL8017", "10"));
            Assert.Equal("MOB", Magazyn(zs, "OB.GASIOR.RAL8017", "2"));
            Assert.Equal("MTW", Magazyn(zs, "TW.WKRET.48X35", "100"));
            Assert.Equal("MBL", Magazyn(zs, "KR.RAL8017.05", "300"));
            // The reservation carries the delivery id 1 from the delivery line, and exactly two
            // attribute rows of kind 8 are expected on the order.
            Assert.Equal("1", XLSession.XS.getSqlSingleValue("select Rez_DstId from CDN.Rezerwacje where Rez_ZamNumer = " + zs));
            Assert.Equal("2", XLSession.XS.getSqlSingleValue("select count(*) from CDN.Atrybuty where Atr_ObiTyp = 960 and Atr_ObiNumer = " + zs + " and Atr_AtkId = 8"));

            XLSession.UstawRezerwacje(zs, 4, 1);
            Assert.Equal("1", XLSession.XS.getSqlSingleValue("select Rez_Aktywna from CDN.Rezerwacje where Rez_ZamNumer = " + zs + " and Rez_ZamLp = 4"));
            XLSession.UstawRezerwacje(zs, 4, 0);
            Assert.Equal("0", XLSession.XS.getSqlSingleValue("select Rez_Aktywna from CDN.Rezerwacje where Rez_ZamNumer = " + zs + " and Rez_ZamLp = 4"));

            // Switches to centre 2. The finally block restores centre 1 so that later tests in the
            // shared session are not affected.
            Assert.Equal(0, XLSession.XS.zmienCentrum(2));
            try
            {
                Zamowienie oddzial = ZamowienieBlachteam("KRK", "MTW");
                Pozycja(oddzial, 151, "TW.WKRET.48X35", "T", 7);
                Pozycja(oddzial, 131, "OB.GASIOR.RAL8017", "O", 3);
                Assert.Equal(0, oddzial.ZapiszZamowienie());
                // In the branch, the T-type goods go to Mag2 MTW and the other goods go to Mag1
                // KRK.
                Assert.Equal("MTW", Magazyn(oddzial.naglowek.zamGIDNumer, "TW.WKRET.48X35", "7"));
                Assert.Equal("KRK", Magazyn(oddzial.naglowek.zamGIDNumer, "OB.GASIOR.RAL8017", "3"));
            }
            finally
            {
                XLSession.XS.zmienCentrum(1);
            }
        }
    }
}
