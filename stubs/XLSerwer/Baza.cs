// Stand-in for the XL ERP's SQL Server: the SQLite side. One shared connection (commands serialized by a lock)
// with the CDN database attached under the name CDN; each statement's result set is buffered to choose TDS types.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace XLSerwer;

// a result column: I int (Duzy: bigint), D decimal(38, Skala), S nvarchar (Duzy: max), B varbinary (Duzy: max)
sealed class Kolumna { public string Nazwa; public char Typ; public bool Duzy; public int Skala; }

// one statement's answer: a result set (Kolumny not null), a row count for DONE, or an error
sealed class Wynik
{
    public List<Kolumna> Kolumny;
    public List<object[]> Wiersze;
    public byte Polecenie; // DONE current command: 0xC1 select, 0xC3 insert, 0xC5 update, 0xC4 delete, 0 other
    public long Ile;
    public string Blad;
}

sealed class Baza
{
    static readonly bool Log = Environment.GetEnvironmentVariable("XLSERWER_LOG") == "1";
    readonly SqliteConnection con = new("Data Source=:memory:;Pooling=False");
    readonly Dictionary<string, Dictionary<string, string>> typy = new(StringComparer.OrdinalIgnoreCase); // declared column types

    public static Dictionary<string, object> Parametry() => new(StringComparer.OrdinalIgnoreCase);

    public Baza(string plik, string katalog)
    {
        bool nowa = !File.Exists(plik) || new FileInfo(plik).Length == 0;
        con.Open();
        using (var k = con.CreateCommand())
        {
            k.CommandText = "attach database $plik as CDN";
            k.Parameters.AddWithValue("$plik", plik);
            k.ExecuteNonQuery();
        }
        Funkcje.Rejestruj(con);
        if (!nowa) return;
        try
        {
            using var k = con.CreateCommand();
            k.CommandText = "begin;\n" + File.ReadAllText(Path.Combine(katalog, "schema.sql")) + "\n"
                + File.ReadAllText(Path.Combine(katalog, "data.sql")) + "\ncommit;";
            k.ExecuteNonQuery();
            Console.WriteLine($"XLSerwer: created {plik} from schema.sql and data.sql");
        }
        catch
        {
            con.Close();
            File.Delete(plik);
            throw;
        }
    }

    // a T-SQL batch: statements one by one; an error ends the batch with an error answer
    public List<Wynik> Wykonaj(string sql, Dictionary<string, object> par)
    {
        var wyniki = new List<Wynik>();
        // All sessions share one connection, and their batches run one at a time under this lock,
        // whereas SQL Server runs the batches of different sessions concurrently.
        lock (con)
            try
            {
                if (Log) Console.WriteLine("XLSerwer: " + sql.Trim() + (par.Count > 0 ? "  [" + string.Join(", ", par.Select(p => p.Key + "=" + p.Value)) + "]" : ""));
                foreach (var t in Tsql.Instrukcje(sql))
                {
                    string slowo = Tsql.Pierwsze(t);
                    if (slowo is "EXEC" or "EXECUTE")
                        foreach (var s in Tsql.Instrukcje(Tsql.Wywolanie(t, par.Keys))) Uruchom(string.Concat(s), par, wyniki);
                    else
                        Uruchom(Tsql.Przepisz(t, par.Keys), par, wyniki);
                }
            }
            catch (Exception e)
            {
                // Any exception stops the rest of the batch and gives one error answer, whereas
                // SQL Server ends only the failing statement for many errors and goes on with the
                // batch.
                Console.Error.WriteLine($"XLSerwer: {e.Message}\n  in: {sql.Trim()}");
                wyniki.Add(new Wynik { Blad = e.Message });
            }
        return wyniki;
    }

    void Uruchom(string sql, Dictionary<string, object> par, List<Wynik> wyniki)
    {
        using var k = con.CreateCommand();
        k.CommandText = sql;
        foreach (var p in par) k.Parameters.AddWithValue(p.Key, DoSqlite(p.Value));
        SqliteDataReader r = k.ExecuteReader();
        using var _ = r;
        var w = new Wynik
        {
            Polecenie = Tsql.Pierwsze(Tsql.Tokeny(sql)) switch
            {
                "SELECT" => 0xC1, "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, _ => 0
            }
        };
        if (r.FieldCount > 0) Zbierz(r, w);
        else w.Ile = Math.Max(0, r.RecordsAffected);
        wyniki.Add(w);
    }

    /// <summary>
    /// Decimal parameters reach SQLite as double, so digits beyond double precision are lost,
    /// unlike SQL Server, which keeps decimals exact.
    /// </summary>
    static object DoSqlite(object v) => v switch
    {
        null => DBNull.Value,
        decimal m => (double)m,
        _ => v,
    };

    void Zbierz(SqliteDataReader r, Wynik w)
    {
        int n = r.FieldCount;
        var deklarowane = new string[n];
        try
        {
            var schemat = r.GetSchemaTable();
            for (int i = 0; i < n; i++)
                deklarowane[i] = Deklarowany(schemat.Rows[i]["BaseCatalogName"] as string,
                    schemat.Rows[i]["BaseTableName"] as string, schemat.Rows[i]["BaseColumnName"] as string);
        }
        catch (SqliteException) { }
        w.Wiersze = new List<object[]>();
        while (r.Read())
        {
            var wiersz = new object[n];
            for (int i = 0; i < n; i++) wiersz[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            w.Wiersze.Add(wiersz);
        }
        w.Kolumny = new List<Kolumna>();
        for (int i = 0; i < n; i++)
        {
            var k = Typ(r.GetName(i), deklarowane[i], w.Wiersze.Select(x => x[i]).Where(v => v != null).ToList());
            foreach (var wiersz in w.Wiersze) wiersz[i] = Zamien(wiersz[i], k);
            w.Kolumny.Add(k);
        }
        w.Ile = w.Wiersze.Count;
    }

    string Deklarowany(string baza, string tabela, string kolumna)
    {
        if (string.IsNullOrEmpty(tabela) || string.IsNullOrEmpty(kolumna)) return null;
        string klucz = baza + "." + tabela;
        if (!typy.TryGetValue(klucz, out var kolumny))
        {
            typy[klucz] = kolumny = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using var k = con.CreateCommand();
            k.CommandText = "select name, type from pragma_table_info($t, $b)";
            k.Parameters.AddWithValue("$t", tabela);
            k.Parameters.AddWithValue("$b", baza ?? "main");
            using var r = k.ExecuteReader();
            while (r.Read()) kolumny[r.GetString(0)] = r.GetString(1);
        }
        return kolumny.GetValueOrDefault(kolumna);
    }

    // the column's TDS type from its declared type and the values of the whole result set
    static Kolumna Typ(string nazwa, string deklarowany, List<object> wartosci)
    {
        // an expression without an alias has no name in SQL Server (SQLite names it after its text)
        var k = new Kolumna { Nazwa = Regex.IsMatch(nazwa, @"^[\p{L}_][\p{L}\p{Nd}_@#$]*$") ? nazwa : "" };
        string d = (deklarowany ?? "").ToUpperInvariant();
        var dec = Regex.Match(d, @"^\s*(DECIMAL|NUMERIC)\s*\(\s*\d+\s*,\s*(\d+)\s*\)");
        if (wartosci.Any(v => v is string)) k.Typ = 'S';
        else if (wartosci.Any(v => v is byte[])) k.Typ = 'B';
        else if (dec.Success) { k.Typ = 'D'; k.Skala = Math.Min(28, int.Parse(dec.Groups[2].Value)); }
        else if (wartosci.Any(v => v is double) || wartosci.Count == 0 && Regex.IsMatch(d, "REAL|FLOA|DOUB|DEC|NUM"))
        {
            // Without a declared decimal(p, s), a column holding doubles gets the largest scale
            // its values need, capped at 6, or 0 when there are no values, whereas SQL Server
            // takes the scale from the column or expression type, not from the data.
            k.Typ = 'D';
            k.Skala = wartosci.Count == 0 ? 0 : wartosci.Max(v => v is double x ? Skala((decimal)x) : 0);
        }
        else if (wartosci.Count > 0 || d.Contains("INT"))
        {
            k.Typ = 'I';
            k.Duzy = wartosci.Any(v => (long)v is > int.MaxValue or < int.MinValue);
        }
        else k.Typ = d.Contains("BLOB") ? 'B' : 'S';
        if (k.Typ == 'S') k.Duzy = wartosci.Any(v => Zamien(v, k) is string s && s.Length > 4000);
        if (k.Typ == 'B') k.Duzy = wartosci.Any(v => ((byte[])v).Length > 8000);
        return k;
    }

    static int Skala(decimal m)
    {
        for (int s = 0; s < 6; s++)
            if (Math.Round(m, s) == m) return s;
        return 6;
    }

    static object Zamien(object v, Kolumna k) => v == null ? null : k.Typ switch
    {
        'I' => Convert.ToInt64(v),
        'D' => Math.Round(v is double x ? (decimal)x : Convert.ToDecimal(v), k.Skala, MidpointRounding.AwayFromZero),
        'S' => v is string ? v : v is byte[] b ? Convert.ToHexString(b) : Convert.ToString(v, CultureInfo.InvariantCulture),
        _ => v,
    };

    public static decimal Potega10(int n)
    {
        decimal p = 1;
        for (int i = 0; i < n; i++) p *= 10;
        return p;
    }
}
