// Stand-in for the XL ERP's SQL Server: the CDN functions and procedures the program calls, computed from the
// tables. Scalar functions are registered on the SQLite connection as cdn_<Name>; table functions and procedures
// are SQLite code whose @parameters are replaced by the call's arguments.
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace XLSerwer;

static class Funkcje
{
    public static readonly HashSet<string> Skalarne = new(StringComparer.OrdinalIgnoreCase)
        { "GIDFirma", "BL_TYP2", "AtrWartoscString", "AtrWartoscDecimal", "ZamowioneKragKG" };

    const string Dzis = "cast(julianday('now', 'localtime') - julianday('1800-12-28') as integer)"; // Clarion day

    public static readonly Dictionary<string, (string[] Par, string Sql)> Tabelaryczne = new(StringComparer.OrdinalIgnoreCase)
    {
        // price history of sales of similar goods: same family (code up to its second '.'), the last @ileDni days
        ["ZamHistTwr"] = (new[] { "@KntGID", "@TwrKod", "@FrsID", "@ileDni", "@NB" }, $@"
select e.TrE_GIDNumer, e.TrE_GIDTyp as TrE_GIDDTyp, e.TrE_GIDLp,
  case n.TrN_GIDTyp when 2033 then 'FS' when 2034 then 'PA' when 2037 then 'FSE' when 1824 then 'FZAL' when 1828 then 'FZE' else '' end
    || '-' || n.TrN_TrNNumer || '/' || substr('0' || (n.TrN_TrNRok % 100), -2) || '/' || n.TrN_TrNSeria as NumerDokumentu,
  case when upper(substr(@NB, 1, 1)) = 'N' then e.TrE_Cena else round(e.TrE_Cena * (1 + e.TrE_StawkaPod / 100.0), 2) end as Cena,
  e.TrE_TwrKod as Kod, n.TrN_Waluta as Waluta,
  (case when e.TrE_TwrKod = @TwrKod then 8 else 0 end) + (case when n.TrN_KntNumer = @KntGID then 6 else 0 end)
    + (case when n.TrN_FrsID = @FrsID then 3 else 0 end) as Podobienstwo,
  o.Ope_Ident as Operator
from CDN.TraElem e join CDN.TraNag n on n.TrN_GIDNumer = e.TrE_GIDNumer
  left join CDN.OpeKarty o on o.Ope_GIDNumer = n.TrN_OpeNumer
where n.TrN_Data2 >= {Dzis} - @ileDni
  and substr(e.TrE_TwrKod, 1, length(cdn_Rodzina(@TwrKod))) = cdn_Rodzina(@TwrKod)
order by Podobienstwo desc, n.TrN_Data2 desc"),
    };

    public static readonly Dictionary<string, (string[] Par, string Sql)> Procedury = new(StringComparer.OrdinalIgnoreCase)
    {
        // lines of the order whose quantity exceeds the free stock of their warehouse
        ["ZS_SPR_MAG"] = (new[] { "@ZSGIDNumer" }, @"
select * from (select e.ZaE_GIDLp, e.ZaE_TwrKod, e.ZaE_Magazyn, e.ZaE_Ilosc,
  ifnull((select sum(z.TwZ_Ilosc) from CDN.TwrZasoby z join CDN.Magazyny m on m.MAG_GIDNumer = z.TwZ_MagNumer
          where z.TwZ_TwrNumer = e.ZaE_TwrNumer and m.MAG_Kod = e.ZaE_Magazyn), 0)
  - ifnull((select sum(r.Rez_Ilosc) from CDN.Rezerwacje r join CDN.Magazyny m on m.MAG_GIDNumer = r.Rez_MagNumer
          where r.Rez_TwrNumer = e.ZaE_TwrNumer and m.MAG_Kod = e.ZaE_Magazyn and r.Rez_Aktywna = 1
            and r.Rez_ZamNumer <> e.ZaE_GIDNumer), 0) as Stan
  from CDN.ZamElem e where e.ZaE_GIDNumer = @ZSGIDNumer)
where ZaE_Ilosc > Stan order by ZaE_GIDLp"),
        // the internal order (ZW) takes the customer of the sales order (ZS)
        ["AKTUALIZUJ_KNT_ZW"] = (new[] { "@ZSGIDNumer", "@ZWGIDNumer" }, @"
update CDN.ZamNag set (ZaN_KntTyp, ZaN_KntFirma, ZaN_KntNumer) =
  (select s.ZaN_KntTyp, s.ZaN_KntFirma, s.ZaN_KntNumer from CDN.ZamNag s where s.ZaN_GIDNumer = @ZSGIDNumer)
where ZaN_GIDNumer = @ZWGIDNumer and exists (select 1 from CDN.ZamNag s where s.ZaN_GIDNumer = @ZSGIDNumer)"),
    };

    public static void Rejestruj(SqliteConnection c)
    {
        object Skalar(string sql, params object[] a)
        {
            using var k = c.CreateCommand();
            k.CommandText = sql;
            for (int i = 0; i < a.Length; i++) k.Parameters.AddWithValue("$p" + i, a[i] ?? DBNull.Value);
            var v = k.ExecuteScalar();
            return v is DBNull ? null : v;
        }
        object[] Argumenty(object[] a, int ile, string nazwa) => a.Length == ile ? a
            : throw new InvalidOperationException($"CDN.{nazwa} expects {ile} arguments, got {a.Length}.");

        // AtrWartosc*: value of the attribute of class $p5 on object ($p0, $p1, $p2, $p3, $p4); tryb $p6 = 1: any firm
        object Atrybut(object[] a) => Skalar(@"select Atr_Wartosc from CDN.Atrybuty join CDN.AtrybutyKlasy on AtK_ID = Atr_AtkId
            where AtK_Nazwa = $p5 and Atr_ObiTyp = $p0 and Atr_ObiNumer = $p2 and Atr_ObiLp = $p3 and Atr_ObiSubLp = $p4
              and ($p6 = 1 or Atr_ObiFirma = $p1) order by Atr_ID desc limit 1", a);

        c.CreateFunction("cdn_GIDFirma", (object[] a) => Skalar("select Frm_GIDFirma from CDN.Firma order by rowid limit 1"));

        c.CreateFunction("cdn_BL_TYP2", (object[] a) => Argumenty(a, 1, "BL_TYP2")[0] is null or DBNull ? null
            : (string)Skalar(@"select TT_Typ from CDN.TypyTowarow where substr($p0, 1, length(TT_Prefiks)) = TT_Prefiks
                order by length(TT_Prefiks) desc limit 1", Convert.ToString(a[0], CultureInfo.InvariantCulture)) ?? "T");

        c.CreateFunction("cdn_AtrWartoscString", (object[] a) =>
        {
            var v = Atrybut(Argumenty(a, 8, "AtrWartoscString"));
            if (v != null) return Convert.ToString(v, CultureInfo.InvariantCulture);
            string d = a[7] is null or DBNull ? null : Convert.ToString(a[7], CultureInfo.InvariantCulture);
            return d == "" ? null : d; // no value: the default, an empty default gives NULL
        });

        c.CreateFunction("cdn_AtrWartoscDecimal", (object[] a) => Liczba(Atrybut(Argumenty(a, 8, "AtrWartoscDecimal"))) ?? Liczba(a[7]));

        // kg of the coil of sheet product $p0 already on open sales orders (ZS in states 1..3)
        c.CreateFunction("cdn_ZamowioneKragKG", (object[] a) => Convert.ToDouble(Skalar(@"
            select ifnull(sum(case when e.ZaE_Jm = 'kg' then e.ZaE_Ilosc else e.ZaE_Ilosc * w.Wyr_Waga end), 0)
            from CDN.ZamElem e join CDN.ZamNag n on n.ZaN_GIDNumer = e.ZaE_GIDNumer
              join CDN.Wyroby w on w.Wyr_GIDNumer = e.ZaE_TwrNumer
            where n.ZaN_ZamTyp = 1280 and n.ZaN_Stan in (1, 2, 3) and w.Wyr_SurNumer =
              (select k.Wyr_SurNumer from CDN.Wyroby k join CDN.TwrKarty t on t.Twr_GIDNumer = k.Wyr_GIDNumer where t.Twr_Kod = $p0)",
            Argumenty(a, 1, "ZamowioneKragKG")[0])));

        // family of a goods code: up to and including its second '.' (for ZamHistTwr)
        c.CreateFunction("cdn_Rodzina", (string kod) =>
        {
            int p = kod == null ? -1 : kod.IndexOf('.');
            p = p < 0 ? -1 : kod.IndexOf('.', p + 1);
            return p < 0 ? kod : kod[..(p + 1)];
        });
    }

    // a number from an attribute text: decimal comma accepted, spaces ignored; null when it is not a number
    static double? Liczba(object v) => v switch
    {
        long or double => Convert.ToDouble(v),
        string s when decimal.TryParse(s.Replace(" ", "").Replace("\u00A0", "").Replace(',', '.'),
            NumberStyles.Float, CultureInfo.InvariantCulture, out var d) => (double)d,
        _ => null,
    };
}
