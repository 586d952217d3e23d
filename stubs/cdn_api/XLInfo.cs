// Stand-in for the XL ERP's API (cdn_api): the parameter structures of the API functions, public fields only,
// as the program fills and reads them. Written from the program's callers, not from the real API.
namespace cdn_api
{
    public class XLLoginInfo_20170
    {
        public int Wersja;
        public string ProgramID, Baza, Serwer, OpeIdent, OpeHaslo;
        public int TrybWsadowy;
    }

    public class XLKomunikatInfo_20170
    {
        public int Wersja, Funkcja, Blad;
        public string OpisBledu;
    }

    public class XLGIDGrupaInfo_20170
    {
        public int Wersja, GIDTyp, GIDFirma, GIDNumer, GIDLp;
    }

    public class XLDokumentZamNagInfo_20170
    {
        public int Wersja, Tryb, Typ, Wewnetrzne;
        public string ZamSeria;
        public int KntTyp, KntFirma, KntNumer, KntLp, DataRealizacji;
        public string Waluta;
        public int WspolnaWaluta;
        public string FlagaNB;
        public int ExpoNorm, FormaPl, TerminPlatnosci, FrsID;
        public string Magazyn, MagazynW;
        public int ZrdTyp, ZrdFirma, ZrdNumer, ZrdLp;
        public string Opis;
        // output
        public int GIDTyp, GIDFirma, GIDNumer, GIDLp, KursL, KursM;
    }

    public class XLOtwarcieDokumentuZamInfo_20170
    {
        public int Wersja, Tryb, ZaNFirma, ZaNNumer, ZaNLp;
    }

    public class XLDokumentZamElemInfo_20170
    {
        public int Wersja;
        public string Towar, Ilosc, JmZ;
        public int IgnorujJmTwr;
        public string Cecha, Magazyn, CenaOferowana, CenaKatalogowa, Rabat;
        public int RabatReq, PrecyzjaCeny;
        public string Opis, Waluta;
        public int CChFirma, CChTyp, CChNumer, CChLp;
        // output
        public int GIDTyp, GIDFirma, GIDNumer, GIDLp;
        public string GrupaVAT;
    }

    public class XLUsunZamElemInfo_20170
    {
        public int Wersja, Pozycja;
    }

    public class XLAtrybutInfo_20170
    {
        public int Wersja, GIDTyp, GIDFirma, GIDNumer, GIDLp;
        public string Klasa, Wartosc;
    }

    public class XLZamkniecieDokumentuZamInfo_20170
    {
        public int Wersja, TrybZamkniecia;
        // output
        public int ZamTyp, ZamFirma, ZamNumer, ZamLp;
    }

    public class XLDokumentZamPlatInfo_20170
    {
        public int Wersja;
        public string Kwota;
        public int Zaliczka;
    }

    public class XLDokumentNagInfo_20170
    {
        public int Wersja, Typ, Tryb, ZamTyp, ZamFirma, ZamNumer;
        // output
        public int GIDNumer;
    }

    public class XLVatInfo_20170
    {
        public int Wersja, FlagaVat, StawkaPod;
        public string Wartosc;
    }

    public class XLZamkniecieDokumentuInfo_20170
    {
        public int Wersja;
        // output
        public int GidTyp, GidFirma, GidNumer, GidLp;
    }

    public class XLDokumentMagNagInfo_20170
    {
        public int Wersja, Typ, Tryb;
        public string Magazyn;
        // output
        public int GIDNumer;
    }

    public class XLZamkniecieDokumentuMagInfo_20170
    {
        public int Wersja;
    }
}
