using System;
using System.Data;
using System.Data.SqlClient;
using brilebex_lib;

namespace PulpitLogistyka
{
    /// <summary>
    /// Zamówienia wewnętrzne i rezerwacje zasobów (dostaw) dla pozycji zamówień.
    /// </summary>
    public class ZW
    {
        /// <summary>
        /// Wyrażenie SQL: ilość wolna dostawy (CDN.TwrZasoby) = zasób minus aktywne rezerwacje tej dostawy.
        /// </summary>
        internal const string IloscWolnaSql =
            "TwZ_Ilosc - ISNULL((select sum(Rez_Ilosc) from CDN.Rezerwacje where Rez_DstId = TwZ_ID and Rez_Aktywna = 1), 0)";

        /// <summary>
        /// Rezerwuje dostawę dstId (magazyn magId) dla pozycji zamówienia (zamNumer, zamLp); ilosc 0 to cała ilość
        /// pozycji. Zwraca false (bez zapisu) gdy nie ma pozycji, dostawy, dostawa jest innego towaru, ilość wolna
        /// dostawy jest mniejsza od rezerwowanej albo przy błędzie SQL.
        /// </summary>
        public static bool rezerwujZasoby(int zamNumer, int zamLp, int dstId, int magId, decimal ilosc, bool aktywna)
        {
            try
            {
                if (!XLSession.XS.polaczSQL())
                    return false;
                SqlCommand cmd = new SqlCommand("select ZaE_TwrNumer, ZaE_Ilosc from CDN.ZamElem where ZaE_GIDNumer = @Numer and ZaE_GIDLp = @Lp");
                cmd.Parameters.Add("@Numer", SqlDbType.Int).Value = zamNumer;
                cmd.Parameters.Add("@Lp", SqlDbType.Int).Value = zamLp;
                DataTable pozycja = XLSession.XS.pobierzTabele(cmd);
                if (pozycja.Rows.Count == 0)
                    return false;
                int twrNumer = Convert.ToInt32(pozycja.Rows[0]["ZaE_TwrNumer"]);
                if (ilosc == 0)
                    ilosc = pozycja.Rows[0]["ZaE_Ilosc"] == DBNull.Value ? 0 : Convert.ToDecimal(pozycja.Rows[0]["ZaE_Ilosc"]);
                if (ilosc <= 0)
                    return false;

                cmd = new SqlCommand("select TwZ_TwrNumer, " + IloscWolnaSql + " as Wolne from CDN.TwrZasoby where TwZ_ID = @Dst");
                cmd.Parameters.Add("@Dst", SqlDbType.Int).Value = dstId;
                DataTable dostawa = XLSession.XS.pobierzTabele(cmd);
                if (dostawa.Rows.Count == 0 || Convert.ToInt32(dostawa.Rows[0]["TwZ_TwrNumer"]) != twrNumer)
                    return false;
                decimal wolne = dostawa.Rows[0]["Wolne"] == DBNull.Value ? 0 : Convert.ToDecimal(dostawa.Rows[0]["Wolne"]);
                if (wolne < ilosc)
                    return false;

                // warunek ilości wolnej powtórzony w zapisie: równoczesna rezerwacja z innego stanowiska nie przekroczy zasobu
                cmd = new SqlCommand("insert into CDN.Rezerwacje (Rez_ID, Rez_ZamNumer, Rez_ZamLp, Rez_TwrNumer, Rez_DstId, Rez_MagNumer, Rez_Ilosc, Rez_Aktywna) " +
                    "select (select ISNULL(max(Rez_ID), 0) + 1 from CDN.Rezerwacje), @Numer, @Lp, @Twr, @Dst, @Mag, @Ilosc, @Aktywna " +
                    "from CDN.TwrZasoby where TwZ_ID = @Dst and TwZ_TwrNumer = @Twr and " + IloscWolnaSql + " >= @Ilosc", XLSession.XS.conn);
                cmd.Parameters.Add("@Numer", SqlDbType.Int).Value = zamNumer;
                cmd.Parameters.Add("@Lp", SqlDbType.Int).Value = zamLp;
                cmd.Parameters.Add("@Twr", SqlDbType.Int).Value = twrNumer;
                cmd.Parameters.Add("@Dst", SqlDbType.Int).Value = dstId;
                cmd.Parameters.Add("@Mag", SqlDbType.Int).Value = magId;
                SqlParameter p = cmd.Parameters.Add("@Ilosc", SqlDbType.Decimal);
                p.Precision = 15;
                p.Scale = 4;
                p.Value = ilosc;
                cmd.Parameters.Add("@Aktywna", SqlDbType.Int).Value = aktywna ? 1 : 0;
                return cmd.ExecuteNonQuery() == 1;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
