using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using brilebex_lib;
using ZamowienieBlachy.Properties;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Listy (towary, wyroby, kontrahenci) trzymane jako XML w katalogu BazaXML: z bazy, gdy plik jest starszy niż
    /// jego limit albo przy odświeżaniu (REFRESH); off-line wyłącznie z pliku.
    /// </summary>
    internal static class BazaPodreczna
    {
        /// <summary>
        /// Zwraca true, gdy tabela została wczytana na nowo.
        /// </summary>
        public static bool wczytaj(DataTable tabela, string nazwa, int limitMinut, short sposob, SqlCommand zapytanie)
        {
            string plik = Path.Combine(Settings.Default.BazaXML, nazwa + ".xml");
            bool aktualna = File.Exists(plik) && DateTime.Now - File.GetLastWriteTime(plik) < TimeSpan.FromMinutes(limitMinut);
            if (!XLSession.XS.online || (sposob != OknoGlowne.REFRESH && aktualna))
            {
                if ((sposob == OknoGlowne.AUTO && tabela.Rows.Count > 0) || !File.Exists(plik))
                    return false;
                tabela.Clear();
                tabela.ReadXml(plik);
                return true;
            }
            using (SqlConnection polaczenie = new SqlConnection(XLSession.XS.connectionString()))
            {
                zapytanie.Connection = polaczenie;
                DataTable nowa = tabela.Clone();
                new SqlDataAdapter(zapytanie).Fill(nowa);
                tabela.Clear();
                tabela.Merge(nowa);
            }
            Directory.CreateDirectory(Settings.Default.BazaXML);
            tabela.WriteXml(plik, XmlWriteMode.WriteSchema);
            return true;
        }

        /// <summary>
        /// Jeden rekord z bazy (ta sama lista, zawężona do numeru) dopisany do tabeli; false gdy go nie ma.
        /// </summary>
        public static bool dopisz(DataTable tabela, SqlCommand zapytanie)
        {
            if (!XLSession.XS.online)
                return false;
            using (SqlConnection polaczenie = new SqlConnection(XLSession.XS.connectionString()))
            {
                zapytanie.Connection = polaczenie;
                return new SqlDataAdapter(zapytanie).Fill(tabela) > 0;
            }
        }
    }
}
