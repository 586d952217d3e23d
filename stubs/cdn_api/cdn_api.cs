// Stand-in for the XL ERP's API (cdn_api): a plain version of the ERP's business logic for the functions the
// program calls. It keeps sessions and handles of open documents in memory and writes orders, positions, attributes,
// payments, invoices and warehouse documents into the ERP's database (schema CDN) through SqlClient, so that what the
// program then reads with SQL is what this API wrote. Every function returns 0 on success and a positive error number
// otherwise; XLOpisBledu gives the Polish text of (function, error).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace cdn_api
{
    public static partial class cdn_api
    {
        // function numbers for XLOpisBledu (XLKomunikatInfo_20170.Funkcja)
        public const int BF_Login = 1, BF_Logout = 2;
        public const int BF_NowyDokumentZam = 10, BF_OtworzDokumentZam = 11, BF_DodajPozycjeZam = 12, BF_UsunPozycjeZam = 13,
            BF_ZamknijDokumentZam = 14, BF_DodajPlatnoscZam = 15;
        public const int BF_NowyDokument = 20, BF_DodajVAT = 21, BF_ZamknijDokument = 22;
        public const int BF_DodajAtrybut = 30, BF_UruchomFormatkeWgGID = 40, BF_NowyDokumentMag = 50, BF_ZamknijDokumentMag = 51;

        // errors of every function; the function's own errors start at 4
        const int E_SESJA = 1, E_UCHWYT = 2, E_SQL = 3;
        const int ZAM = 1, TRA = 2, MAG = 3;

        class Sesja { public SqlConnection Conn; public string ConnStr; public int Ope, FrsID; }
        class Uchwyt { public int Rodzaj, Sesja, Typ, Firma, Numer, Tryb; }

        static readonly object Sync = new object();
        static readonly Dictionary<int, Sesja> Sesje = new Dictionary<int, Sesja>();
        static readonly Dictionary<int, Uchwyt> Uchwyty = new Dictionary<int, Uchwyt>();
        static int nastepnaSesja = 1, nastepnyUchwyt = 1, ostatniaSesja;
        static string ostatniBladSql = "";

        static readonly Dictionary<int, string> Opisy = new Dictionary<int, string>
        {
            { 104, "Brak połączenia z serwerem SQL lub bazą danych" }, { 105, "Nieprawidłowy identyfikator operatora lub hasło" },
            { 1004, "Nie znaleziono kontrahenta" }, { 1005, "Nieprawidłowa seria zamówienia" }, { 1006, "Nieznana waluta" },
            { 1007, "Nieznany magazyn źródłowy" }, { 1008, "Nieznany magazyn docelowy" },
            { 1104, "Zamówienie nie istnieje" },
            { 1204, "Nie znaleziono towaru o podanym kodzie" }, { 1205, "Nieprawidłowa ilość" }, { 1206, "Nieznany magazyn" },
            { 1207, "Nieprawidłowa cena lub rabat" },
            { 1304, "Brak pozycji o podanym numerze" }, { 1404, "Nieprawidłowy tryb zamknięcia" }, { 1504, "Nieprawidłowa kwota płatności" },
            { 2004, "Nieobsługiwany typ dokumentu" }, { 2005, "Zamówienie nie istnieje" }, { 2006, "Brak serii dokumentu" },
            { 2104, "Nieprawidłowa wartość" },
            { 3004, "Nieznana klasa atrybutu" }, { 3005, "Obiekt, do którego dodawany jest atrybut, nie istnieje" },
            { 4004, "Nieobsługiwany typ GID" }, { 4005, "Nie znaleziono rekordu o podanym GID" },
            { 5004, "Nieobsługiwany typ dokumentu magazynowego" }, { 5005, "Nieznany magazyn" }, { 5006, "Brak serii dokumentu" },
        };

        // ---- sessions ----

        public static int XLLogin(XLLoginInfo_20170 info, ref int sesja)
        {
            lock (Sync)
            {
                var b = new SqlConnectionStringBuilder { DataSource = info.Serwer ?? "", InitialCatalog = info.Baza ?? "",
                    UserID = "cdn_api", Password = "cdn_api", Pooling = false };
                var conn = new SqlConnection(b.ConnectionString);
                try { conn.Open(); }
                catch (Exception ex) { ostatniBladSql = ex.Message; conn.Dispose(); return 4; }
                try
                {
                    DataRow r = Row(conn, "select Ope_GIDNumer, Ope_Haslo, Ope_FrsID from CDN.OpeKarty where Ope_Ident = @i", "@i", info.OpeIdent ?? "");
                    if (r == null || r["Ope_Haslo"].ToString() != (info.OpeHaslo ?? "")) { conn.Dispose(); return 5; }
                    sesja = nastepnaSesja++;
                    Sesje[sesja] = new Sesja { Conn = conn, ConnStr = b.ConnectionString, Ope = I(r["Ope_GIDNumer"]), FrsID = I(r["Ope_FrsID"]) };
                    ostatniaSesja = sesja;
                    return 0;
                }
                catch (Exception ex) { ostatniBladSql = ex.Message; conn.Dispose(); return E_SQL; }
            }
        }

        public static int XLLogout(int sesja)
        {
            lock (Sync)
            {
                Sesja s;
                if (!Sesje.TryGetValue(sesja, out s)) return E_SESJA;
                foreach (int id in new List<int>(Uchwyty.Keys)) if (Uchwyty[id].Sesja == sesja) Uchwyty.Remove(id);
                Sesje.Remove(sesja);
                s.Conn.Dispose();
                return 0;
            }
        }

        public static int XLOpisBledu(XLKomunikatInfo_20170 info)
        {
            string t;
            bool znana = info.Funkcja >= BF_Login && info.Funkcja <= BF_ZamknijDokumentMag;
            if (info.Blad > 0 && info.Blad < 100 && Opisy.TryGetValue(info.Funkcja * 100 + info.Blad, out t)) info.OpisBledu = t;
            else if (znana && info.Blad == E_SESJA) info.OpisBledu = "Nieprawidłowy numer sesji (operator nie jest zalogowany)";
            else if (znana && info.Blad == E_UCHWYT) info.OpisBledu = "Nieprawidłowy uchwyt dokumentu (dokument nie jest otwarty)";
            else if (znana && info.Blad == E_SQL) info.OpisBledu = "Błąd bazy danych: " + ostatniBladSql;
            else info.OpisBledu = "Błąd nr " + info.Blad + " funkcji " + info.Funkcja;
            return 0;
        }

        // ---- orders ----

        public static int XLNowyDokumentZam(int sesja, ref int id, XLDokumentZamNagInfo_20170 info)
        {
            int uchwyt = id;
            int wynik = NaSesji(sesja, (s, c) =>
            {
                int zamTyp = info.Wewnetrzne == 8 ? 1152 : 1280, expo = 1;
                string serTyp = zamTyp == 1152 ? "ZW" : "ZS";
                if (info.KntNumer != 0)
                {
                    DataRow k = Row(c, "select Knt_ExpoKraj from CDN.KntKarty where Knt_GIDNumer = @n", "@n", info.KntNumer);
                    if (k == null) return 4;
                    expo = I(k["Knt_ExpoKraj"]);
                }
                int frs = info.FrsID != 0 ? info.FrsID : s.FrsID;
                string seria = info.ZamSeria;
                if (!string.IsNullOrEmpty(seria))
                {
                    if (Row(c, "select Ser_ID from CDN.Serie where Ser_DokTyp = @t and Ser_Nazwa = @s", "@t", serTyp, "@s", seria) == null) return 5;
                }
                else
                {
                    // the centre's series for the customer's country, else the centre's first, else the first of the type
                    string wgKraju = null, centrum = null, pierwsza = null;
                    foreach (DataRow r in Tab(c, "select Ser_Nazwa, Ser_FrsID, Ser_ExpoKraj from CDN.Serie where Ser_DokTyp = @t order by Ser_ID", "@t", serTyp).Rows)
                    {
                        string n = r["Ser_Nazwa"].ToString();
                        if (pierwsza == null) pierwsza = n;
                        if (I(r["Ser_FrsID"]) != frs) continue;
                        if (centrum == null) centrum = n;
                        if (wgKraju == null && I(r["Ser_ExpoKraj"]) == expo) wgKraju = n;
                    }
                    seria = wgKraju ?? centrum ?? pierwsza;
                    if (seria == null) return 5;
                }
                string wal = string.IsNullOrEmpty(info.Waluta) ? "PLN" : info.Waluta;
                DataRow w = Row(c, "select WaN_Kurs from CDN.Waluty where WaN_Symbol = @w", "@w", wal);
                if (w == null) return 6;
                if (!JestMagazyn(c, info.Magazyn)) return 7;
                if (!JestMagazyn(c, info.MagazynW)) return 8;
                int expoNorm = info.ExpoNorm != -1 ? info.ExpoNorm : expo == 2 ? 6 : expo == 3 ? 2 : 0;
                int firma = Firma(c), rok = DateTime.Today.Year;
                int gid = I(Val(c, "select ISNULL(max(ZaN_GIDNumer),0)+1 from CDN.ZamNag"));
                int nr = I(Val(c, "select ISNULL(max(ZaN_ZamNumer),0)+1 from CDN.ZamNag where ZaN_ZamTyp = @t and ZaN_ZamSeria = @s and ZaN_ZamRok = @r",
                    "@t", zamTyp, "@s", seria, "@r", rok));
                bool knt = info.KntNumer != 0;
                Wstaw(c, "CDN.ZamNag", "ZaN_GIDTyp", 960, "ZaN_GIDFirma", firma, "ZaN_GIDNumer", gid, "ZaN_GIDLp", 0,
                    "ZaN_ZamTyp", zamTyp, "ZaN_ZamSeria", seria, "ZaN_ZamNumer", nr, "ZaN_ZamRok", rok, "ZaN_Stan", 1,
                    "ZaN_KntTyp", knt ? (info.KntTyp != 0 ? info.KntTyp : 32) : 0, "ZaN_KntFirma", knt ? (info.KntFirma != 0 ? info.KntFirma : firma) : 0,
                    "ZaN_KntNumer", info.KntNumer, "ZaN_DataWystawienia", Dzis(), "ZaN_DataRealizacji", info.DataRealizacji,
                    "ZaN_Waluta", wal, "ZaN_WspolnaWaluta", info.WspolnaWaluta, "ZaN_FlagaNB", string.IsNullOrEmpty(info.FlagaNB) ? "N" : info.FlagaNB,
                    "ZaN_FormaNr", info.FormaPl, "ZaN_TerminPlatnosci", info.TerminPlatnosci, "ZaN_ExpoNorm", expoNorm, "ZaN_FrsID", frs,
                    "ZaN_MagZ", Pusty(info.Magazyn), "ZaN_MagD", Pusty(info.MagazynW), "ZaN_ZrdTyp", info.ZrdTyp, "ZaN_ZrdFirma", info.ZrdFirma,
                    "ZaN_ZrdNumer", info.ZrdNumer, "ZaN_ZrdLp", info.ZrdLp, "ZaN_OpeNumer", s.Ope);
                if (!string.IsNullOrEmpty(info.Opis)) Wstaw(c, "CDN.ZaNOpisy", "ZnO_ZamTyp", 960, "ZnO_ZamNumer", gid, "ZnO_Opis", info.Opis);
                info.GIDTyp = 960; info.GIDFirma = firma; info.GIDNumer = gid; info.GIDLp = 0;
                if (wal == "PLN") { info.KursL = 1; info.KursM = 1; }
                else { info.KursL = (int)Math.Round(D(w["WaN_Kurs"]) * 10000m); info.KursM = 10000; }
                uchwyt = NowyUchwyt(ZAM, sesja, 960, firma, gid, info.Tryb);
                return 0;
            });
            id = uchwyt;
            return wynik;
        }

        public static int XLOtworzDokumentZam(int sesja, ref int id, XLOtwarcieDokumentuZamInfo_20170 info)
        {
            int uchwyt = id;
            int wynik = NaSesji(sesja, (s, c) =>
            {
                DataRow r = Row(c, "select ZaN_GIDFirma from CDN.ZamNag where ZaN_GIDNumer = @n", "@n", info.ZaNNumer);
                if (r == null) return 4;
                uchwyt = NowyUchwyt(ZAM, sesja, 960, I(r["ZaN_GIDFirma"]), info.ZaNNumer, info.Tryb);
                return 0;
            });
            id = uchwyt;
            return wynik;
        }

        public static int XLDodajPozycjeZam(int id, XLDokumentZamElemInfo_20170 info)
        {
            return NaUchwycie(id, ZAM, (u, s, c) =>
            {
                DataRow t = Row(c, "select Twr_GIDNumer, Twr_Kod, Twr_Nazwa, Twr_Jm from CDN.TwrKarty where Twr_Kod = @k", "@k", info.Towar ?? "");
                if (t == null) return 4;
                decimal ilosc, uzg, kat, rabat = 0;
                if (!Dec(info.Ilosc, out ilosc) || ilosc <= 0) return 5;
                if (!JestMagazyn(c, info.Magazyn)) return 6;
                int twr = I(t["Twr_GIDNumer"]);
                if (string.IsNullOrWhiteSpace(info.CenaOferowana))
                    uzg = D(Val(c, "select TwC_Wartosc from CDN.TwrCeny where TwC_TwrNumer = @n and TwC_TwrLp = 1", "@n", twr));
                else if (!Dec(info.CenaOferowana, out uzg)) return 7;
                if (string.IsNullOrWhiteSpace(info.CenaKatalogowa)) kat = uzg;
                else if (!Dec(info.CenaKatalogowa, out kat)) return 7;
                if (info.RabatReq == 1 && !string.IsNullOrWhiteSpace(info.Rabat) && !Dec(info.Rabat, out rabat)) return 7;
                DataRow z = Row(c, "select ZaN_Waluta, ZaN_KntNumer, ZaN_MagZ from CDN.ZamNag where ZaN_GIDNumer = @n", "@n", u.Numer);
                if (z == null) return E_UCHWYT;
                DataRow k = Row(c, "select Knt_ExpoKraj from CDN.KntKarty where Knt_GIDNumer = @n", "@n", I(z["ZaN_KntNumer"]));
                string grupa = k != null && I(k["Knt_ExpoKraj"]) == 2 ? "E" : "A";
                int lp = I(Val(c, "select ISNULL(max(ZaE_GIDLp),0)+1 from CDN.ZamElem where ZaE_GIDNumer = @n", "@n", u.Numer));
                int poz = I(Val(c, "select count(*) from CDN.ZamElem where ZaE_GIDNumer = @n", "@n", u.Numer)) + 1;
                Wstaw(c, "CDN.ZamElem", "ZaE_GIDTyp", 960, "ZaE_GIDFirma", u.Firma, "ZaE_GIDNumer", u.Numer, "ZaE_GIDLp", lp, "ZaE_Pozycja", poz,
                    "ZaE_TwrTyp", 16, "ZaE_TwrNumer", twr, "ZaE_TwrKod", t["Twr_Kod"].ToString(), "ZaE_TwrNazwa", t["Twr_Nazwa"].ToString(),
                    "ZaE_Ilosc", ilosc, "ZaE_Jm", string.IsNullOrEmpty(info.JmZ) ? t["Twr_Jm"].ToString() : info.JmZ,
                    "ZaE_CenaKatalogowa", kat, "ZaE_CenaUzgodniona", uzg, "ZaE_Rabat", rabat,
                    "ZaE_Wartosc", Math.Round(ilosc * uzg, 2, MidpointRounding.AwayFromZero),
                    "ZaE_Waluta", string.IsNullOrEmpty(info.Waluta) ? z["ZaN_Waluta"].ToString() : info.Waluta,
                    "ZaE_Magazyn", Pusty(string.IsNullOrEmpty(info.Magazyn) ? z["ZaN_MagZ"] as string : info.Magazyn),
                    "ZaE_Cecha", info.Cecha ?? "", "ZaE_Opis", Pusty(info.Opis), "ZaE_GrupaVAT", grupa);
                info.GIDTyp = 960; info.GIDFirma = u.Firma; info.GIDNumer = u.Numer; info.GIDLp = lp; info.GrupaVAT = grupa;
                return 0;
            });
        }

        public static int XLUsunPozycjeZam(int id, XLUsunZamElemInfo_20170 info)
        {
            return NaUchwycie(id, ZAM, (u, s, c) =>
            {
                DataRow r = Row(c, "select ZaE_GIDLp from CDN.ZamElem where ZaE_GIDNumer = @n and ZaE_Pozycja = @p", "@n", u.Numer, "@p", info.Pozycja);
                if (r == null) return 4;
                int lp = I(r["ZaE_GIDLp"]);
                Exec(c, "delete from CDN.Atrybuty where Atr_ObiTyp = 960 and Atr_ObiNumer = @n and Atr_ObiLp = @lp", "@n", u.Numer, "@lp", lp);
                Exec(c, "delete from CDN.Rezerwacje where Rez_ZamNumer = @n and Rez_ZamLp = @lp", "@n", u.Numer, "@lp", lp);
                Exec(c, "delete from CDN.ZamElem where ZaE_GIDNumer = @n and ZaE_GIDLp = @lp", "@n", u.Numer, "@lp", lp);
                Exec(c, "update CDN.ZamElem set ZaE_Pozycja = ZaE_Pozycja - 1 where ZaE_GIDNumer = @n and ZaE_Pozycja > @p", "@n", u.Numer, "@p", info.Pozycja);
                return 0;
            });
        }

        public static int XLDodajAtrybut(int sesja, XLAtrybutInfo_20170 info)
        {
            return NaSesji(sesja, (s, c) =>
            {
                int atk = 0;
                foreach (DataRow r in Tab(c, "select AtK_ID, AtK_Nazwa from CDN.AtrybutyKlasy where AtK_Nazwa = @k", "@k", info.Klasa ?? "").Rows)
                    if (r["AtK_Nazwa"].ToString() == info.Klasa) atk = I(r["AtK_ID"]);
                if (atk == 0) return 4;
                bool jest = true;
                if (info.GIDTyp == 960 && info.GIDLp != 0)
                    jest = Row(c, "select ZaE_GIDLp from CDN.ZamElem where ZaE_GIDNumer = @n and ZaE_GIDLp = @lp", "@n", info.GIDNumer, "@lp", info.GIDLp) != null;
                else if (info.GIDTyp == 960)
                    jest = Row(c, "select ZaN_GIDNumer from CDN.ZamNag where ZaN_GIDNumer = @n", "@n", info.GIDNumer) != null;
                if (!jest) return 5;
                Exec(c, "delete from CDN.Atrybuty where Atr_ObiTyp = @t and Atr_ObiNumer = @n and Atr_ObiLp = @lp and Atr_AtkId = @k",
                    "@t", info.GIDTyp, "@n", info.GIDNumer, "@lp", info.GIDLp, "@k", atk);
                Wstaw(c, "CDN.Atrybuty", "Atr_ID", I(Val(c, "select ISNULL(max(Atr_ID),0)+1 from CDN.Atrybuty")), "Atr_ObiTyp", info.GIDTyp,
                    "Atr_ObiFirma", info.GIDFirma, "Atr_ObiNumer", info.GIDNumer, "Atr_ObiLp", info.GIDLp, "Atr_ObiSubLp", 0, "Atr_AtkId", atk,
                    "Atr_Wartosc", info.Wartosc ?? "");
                return 0;
            });
        }

        // TrybZamkniecia: 0 state unchanged, 1 draft, 2 confirm (3 when opened with Tryb 2, else 2 left for confirmation), 3 -> 2
        public static int XLZamknijDokumentZam(int id, XLZamkniecieDokumentuZamInfo_20170 info)
        {
            return NaUchwycie(id, ZAM, (u, s, c) =>
            {
                int tryb = info.TrybZamkniecia;
                if (tryb < 0 || tryb > 3) return 4;
                int stan = tryb == 1 ? 1 : tryb == 2 && u.Tryb == 2 ? 3 : 2;
                if (tryb != 0) Exec(c, "update CDN.ZamNag set ZaN_Stan = @s where ZaN_GIDNumer = @n", "@s", stan, "@n", u.Numer);
                info.ZamTyp = 960; info.ZamFirma = u.Firma; info.ZamNumer = u.Numer; info.ZamLp = 0;
                Uchwyty.Remove(id);
                return 0;
            });
        }

        public static int XLDodajPlatnoscZam(int id, XLDokumentZamPlatInfo_20170 info)
        {
            return NaUchwycie(id, ZAM, (u, s, c) =>
            {
                decimal kwota;
                if (!Dec(info.Kwota, out kwota) || kwota <= 0) return 4;
                object wal = Val(c, "select ZaN_Waluta from CDN.ZamNag where ZaN_GIDNumer = @n", "@n", u.Numer);
                Wstaw(c, "CDN.ZamPlat", "ZaP_ID", I(Val(c, "select ISNULL(max(ZaP_ID),0)+1 from CDN.ZamPlat")), "ZaP_ZamNumer", u.Numer,
                    "ZaP_Kwota", kwota, "ZaP_Zaliczka", info.Zaliczka, "ZaP_Waluta", (wal ?? "PLN").ToString());
                return 0;
            });
        }

        // ---- sales documents ----

        public static int XLNowyDokument(int sesja, ref int id, XLDokumentNagInfo_20170 info)
        {
            int uchwyt = id;
            int wynik = NaSesji(sesja, (s, c) =>
            {
                if (Array.IndexOf(new[] { 2033, 2034, 2037, 1824, 1828 }, info.Typ) < 0) return 4;
                int knt = 0, frs = s.FrsID;
                string wal = "PLN";
                bool zam = info.ZamNumer != 0;
                if (zam)
                {
                    DataRow z = Row(c, "select ZaN_KntNumer, ZaN_Waluta, ZaN_FrsID from CDN.ZamNag where ZaN_GIDNumer = @n", "@n", info.ZamNumer);
                    if (z == null) return 5;
                    knt = I(z["ZaN_KntNumer"]);
                    wal = z["ZaN_Waluta"] as string ?? "PLN";
                    if (I(z["ZaN_FrsID"]) != 0) frs = I(z["ZaN_FrsID"]);
                }
                string seria = null;
                foreach (DataRow r in Tab(c, "select Ser_Nazwa, Ser_FrsID from CDN.Serie where Ser_DokTyp = 'FS' order by Ser_ID").Rows)
                {
                    if (seria == null) seria = r["Ser_Nazwa"].ToString();
                    if (I(r["Ser_FrsID"]) == frs) { seria = r["Ser_Nazwa"].ToString(); break; }
                }
                if (seria == null) return 6;
                int firma = Firma(c), rok = DateTime.Today.Year;
                int gid = I(Val(c, "select ISNULL(max(TrN_GIDNumer),0)+1 from CDN.TraNag"));
                int nr = I(Val(c, "select ISNULL(max(TrN_TrNNumer),0)+1 from CDN.TraNag where TrN_GIDTyp = @t and TrN_TrNSeria = @s and TrN_TrNRok = @r",
                    "@t", info.Typ, "@s", seria, "@r", rok));
                Wstaw(c, "CDN.TraNag", "TrN_GIDTyp", info.Typ, "TrN_GIDFirma", firma, "TrN_GIDNumer", gid, "TrN_GIDLp", 0, "TrN_TrNSeria", seria,
                    "TrN_TrNNumer", nr, "TrN_TrNRok", rok, "TrN_Stan", 1, "TrN_KntNumer", knt, "TrN_Data2", Dzis(), "TrN_Waluta", wal, "TrN_FrsID", frs,
                    "TrN_OpeNumer", s.Ope, "TrN_ZamTyp", zam ? (info.ZamTyp != 0 ? info.ZamTyp : 960) : 0,
                    "TrN_ZamFirma", zam ? (info.ZamFirma != 0 ? info.ZamFirma : firma) : 0, "TrN_ZamNumer", info.ZamNumer);
                info.GIDNumer = gid;
                uchwyt = NowyUchwyt(TRA, sesja, info.Typ, firma, gid, info.Tryb);
                return 0;
            });
            id = uchwyt;
            return wynik;
        }

        public static int XLDodajVAT(int id, XLVatInfo_20170 info)
        {
            return NaUchwycie(id, TRA, (u, s, c) =>
            {
                decimal brutto;
                if (!Dec(info.Wartosc, out brutto) || brutto <= 0) return 4;
                decimal stawka = info.StawkaPod / 100m;
                decimal netto = Math.Round(brutto / (1 + stawka / 100m), 2, MidpointRounding.AwayFromZero);
                Wstaw(c, "CDN.TraVat", "TrV_GIDNumer", u.Numer, "TrV_FlagaVat", info.FlagaVat, "TrV_StawkaPod", stawka,
                    "TrV_Netto", netto, "TrV_Vat", brutto - netto);
                return 0;
            });
        }

        // the document stays a draft (TrN_Stan 1)
        public static int XLZamknijDokument(int id, XLZamkniecieDokumentuInfo_20170 info)
        {
            return NaUchwycie(id, TRA, (u, s, c) =>
            {
                info.GidTyp = u.Typ; info.GidFirma = u.Firma; info.GidNumer = u.Numer; info.GidLp = 0;
                Uchwyty.Remove(id);
                return 0;
            });
        }

        // ---- warehouse documents ----

        public static int XLNowyDokumentMag(int sesja, ref int id, XLDokumentMagNagInfo_20170 info)
        {
            int uchwyt = id;
            int wynik = NaSesji(sesja, (s, c) =>
            {
                if (info.Typ != 1601) return 4;
                if (!JestMagazyn(c, info.Magazyn)) return 5;
                DataTable ser = Tab(c, "select Ser_Nazwa from CDN.Serie where Ser_DokTyp = 'WM' order by Ser_ID");
                if (ser.Rows.Count == 0) return 6;
                string seria = ser.Rows[0][0].ToString();
                int firma = Firma(c), rok = DateTime.Today.Year;
                int gid = I(Val(c, "select ISNULL(max(MaN_GIDNumer),0)+1 from CDN.MagNag"));
                int nr = I(Val(c, "select ISNULL(max(MaN_Numer),0)+1 from CDN.MagNag where MaN_GIDTyp = 1601 and MaN_Seria = @s and MaN_Rok = @r",
                    "@s", seria, "@r", rok));
                Wstaw(c, "CDN.MagNag", "MaN_GIDTyp", 1601, "MaN_GIDFirma", firma, "MaN_GIDNumer", gid, "MaN_Seria", seria, "MaN_Numer", nr,
                    "MaN_Rok", rok, "MaN_Stan", 1, "MaN_Magazyn", Pusty(info.Magazyn), "MaN_Data", Dzis(), "MaN_OpeNumer", s.Ope);
                info.GIDNumer = gid;
                uchwyt = NowyUchwyt(MAG, sesja, 1601, firma, gid, info.Tryb);
                return 0;
            });
            id = uchwyt;
            return wynik;
        }

        public static int XLZamknijDokumentMag(int id, XLZamkniecieDokumentuMagInfo_20170 info)
        {
            return NaUchwycie(id, MAG, (u, s, c) =>
            {
                Uchwyty.Remove(id);
                return 0;
            });
        }

        // ---- helpers ----

        // runs f under the lock on a logged-in session's connection; a database error gives E_SQL
        static int NaSesji(int sesja, Func<Sesja, SqlConnection, int> f)
        {
            lock (Sync)
            {
                Sesja s;
                if (!Sesje.TryGetValue(sesja, out s)) return E_SESJA;
                try
                {
                    if (s.Conn.State != ConnectionState.Open)
                    {
                        s.Conn.Dispose();
                        s.Conn = new SqlConnection(s.ConnStr);
                        s.Conn.Open();
                    }
                    return f(s, s.Conn);
                }
                catch (Exception ex) { ostatniBladSql = ex.Message; return E_SQL; }
            }
        }

        // the same for an open document handle of the given kind
        static int NaUchwycie(int id, int rodzaj, Func<Uchwyt, Sesja, SqlConnection, int> f)
        {
            lock (Sync)
            {
                Uchwyt u;
                if (!Uchwyty.TryGetValue(id, out u) || u.Rodzaj != rodzaj) return E_UCHWYT;
                return NaSesji(u.Sesja, (s, c) => f(u, s, c));
            }
        }

        static int NowyUchwyt(int rodzaj, int sesja, int typ, int firma, int numer, int tryb)
        {
            int id = nastepnyUchwyt++;
            Uchwyty[id] = new Uchwyt { Rodzaj = rodzaj, Sesja = sesja, Typ = typ, Firma = firma, Numer = numer, Tryb = tryb };
            return id;
        }

        // parameters as name/value pairs: int -> Int, decimal -> Decimal, anything else -> VarChar (null -> NULL)
        static SqlCommand Cmd(SqlConnection c, string sql, object[] a)
        {
            var cmd = new SqlCommand(sql, c);
            for (int i = 0; i + 1 < a.Length; i += 2)
            {
                object v = a[i + 1];
                var p = new SqlParameter((string)a[i], v is int ? SqlDbType.Int : v is decimal ? SqlDbType.Decimal : SqlDbType.VarChar);
                p.Value = v ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        static int Exec(SqlConnection c, string sql, params object[] a)
        {
            using (var cmd = Cmd(c, sql, a)) return cmd.ExecuteNonQuery();
        }

        // insert into a table from column/value pairs, every value a parameter named after its column
        static void Wstaw(SqlConnection c, string tabela, params object[] a)
        {
            var kol = new string[a.Length / 2];
            var par = (object[])a.Clone();
            for (int i = 0; i < a.Length; i += 2) { kol[i / 2] = (string)a[i]; par[i] = "@" + a[i]; }
            Exec(c, "insert into " + tabela + " (" + string.Join(", ", kol) + ") values (@" + string.Join(", @", kol) + ")", par);
        }

        static object Val(SqlConnection c, string sql, params object[] a)
        {
            using (var cmd = Cmd(c, sql, a)) { object v = cmd.ExecuteScalar(); return v is DBNull ? null : v; }
        }

        static DataTable Tab(SqlConnection c, string sql, params object[] a)
        {
            var t = new DataTable();
            using (var cmd = Cmd(c, sql, a)) using (var da = new SqlDataAdapter(cmd)) da.Fill(t);
            return t;
        }

        static DataRow Row(SqlConnection c, string sql, params object[] a)
        {
            DataTable t = Tab(c, sql, a);
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        static int I(object v) { return v == null || v is DBNull ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture); }
        static decimal D(object v) { return v == null || v is DBNull ? 0m : Convert.ToDecimal(v, CultureInfo.InvariantCulture); }
        static object Pusty(string s) { return string.IsNullOrEmpty(s) ? null : s; }

        // numbers in the Info strings come from decimal.ToString() in the caller's process: current culture
        static bool Dec(string s, out decimal d)
        {
            d = 0;
            return !string.IsNullOrWhiteSpace(s) && decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d);
        }

        // Clarion day number: days since 1800-12-28
        static int Dzis() { return (int)(DateTime.Today - new DateTime(1800, 12, 28)).TotalDays; }

        static int Firma(SqlConnection c) { return I(Val(c, "select Frm_GIDFirma from CDN.Firma")); }

        // an empty code counts as "not given"
        static bool JestMagazyn(SqlConnection c, string kod)
        {
            return string.IsNullOrEmpty(kod) || Row(c, "select MAG_GIDNumer from CDN.Magazyny where MAG_Kod = @k", "@k", kod) != null;
        }
    }
}
