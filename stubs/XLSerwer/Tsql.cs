// Stand-in for the XL ERP's SQL Server: T-SQL to SQLite. A small tokenizer (string literals stay untouched)
// and the rewrites: ISNULL, CDN.Function(...), table functions, exec of procedures.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace XLSerwer;

static class Tsql
{
    // tokens: whitespace or comment, 'literal' / N'literal', [name], "name", number, word (@var, #tmp), one character
    public static List<string> Tokeny(string s)
    {
        var t = new List<string>();
        for (int i = 0, j; i < s.Length; i = j)
        {
            char c = s[i];
            j = i + 1;
            if (char.IsWhiteSpace(c))
                while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
            else if (c == '-' && Znak(s, j) == '-')
                j = s.IndexOf('\n', i) is int k and >= 0 ? k : s.Length;
            else if (c == '/' && Znak(s, j) == '*')
                j = s.IndexOf("*/", i + 2) is int k and >= 0 ? k + 2 : s.Length;
            else if (c == '\'' || c is 'N' or 'n' && Znak(s, j) == '\'')
            {
                j = c == '\'' ? i + 1 : i + 2;
                while (j < s.Length && (s[j] != '\'' || Znak(s, j + 1) == '\'')) j += s[j] == '\'' ? 2 : 1;
                j = Math.Min(j + 1, s.Length);
            }
            else if (c == '[')
                j = s.IndexOf(']', i) is int k and >= 0 ? k + 1 : s.Length;
            else if (c == '"')
                j = s.IndexOf('"', i + 1) is int k and >= 0 ? k + 1 : s.Length;
            else if (char.IsDigit(c) || c == '.' && char.IsDigit(Znak(s, j)))
            {
                while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                // A T-SQL binary constant such as 0x1F splits here into the number 0 and the word
                // x1F, and Przepisz then writes it out as 0 x1F.
                if (Znak(s, j) is 'e' or 'E' && (char.IsDigit(Znak(s, j + 1)) || Znak(s, j + 1) is '+' or '-' && char.IsDigit(Znak(s, j + 2))))
                    for (j += 2; j < s.Length && char.IsDigit(s[j]);) j++;
            }
            else if (Slowo(c))
                while (j < s.Length && (Slowo(s[j]) || char.IsDigit(s[j]) || s[j] == '$')) j++;
            t.Add(s[i..j]);
        }
        return t;
    }

    static char Znak(string s, int i) => i < s.Length ? s[i] : '\0';
    static bool Slowo(char c) => char.IsLetter(c) || c is '_' or '@' or '#';
    static bool Slowo(string t) => t.Length > 0 && Slowo(t[0]);
    static bool Pusty(string t) => char.IsWhiteSpace(t[0]) || t.StartsWith("--") || t.StartsWith("/*");
    static string Na(List<string> t, int i) => i < t.Count ? t[i] : "";
    static int Dalej(List<string> t, int i) { do i++; while (i < t.Count && Pusty(t[i])); return i; }
    static string Nazwa(string t) => t.Length > 1 && t[0] is '[' or '"' ? t[1..^1] : t;

    public static string Pierwsze(List<string> t) => Nazwa(Na(t, Dalej(t, -1))).ToUpperInvariant();

    // statements of a batch, split at ';' outside parentheses
    public static List<List<string>> Instrukcje(string sql)
    {
        var wynik = new List<List<string>>();
        var biezaca = new List<string>();
        int glebokosc = 0;
        var tokeny = Tokeny(sql);
        for (int i = 0; i <= tokeny.Count; i++)
        {
            string t = i < tokeny.Count ? tokeny[i] : null;
            glebokosc += t == "(" ? 1 : t == ")" ? -1 : 0;
            // Only ';' ends a statement here, so two statements written without a semicolon
            // between them stay one entry, while SQL Server accepts statements that are not
            // separated by semicolons.
            if (t != null && (t != ";" || glebokosc > 0)) { biezaca.Add(t); continue; }
            if (biezaca.Exists(x => !Pusty(x))) wynik.Add(biezaca);
            biezaca = new List<string>();
        }
        return wynik;
    }

    // one T-SQL statement as SQLite; par: the names of the bound parameters (@x keeps their spelling)
    public static string Przepisz(List<string> t, ICollection<string> par)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < t.Count; i++)
        {
            string s = t[i], u = Nazwa(s).ToUpperInvariant();
            int n = Dalej(t, i);
            if (u == "CDN" && Na(t, n) == "." && Na(t, Dalej(t, Dalej(t, n))) == "(")
            {
                int f = Dalej(t, n), p = Dalej(t, f);
                string nazwa = Nazwa(t[f]);
                if (Funkcje.Tabelaryczne.TryGetValue(nazwa, out var tf))
                {
                    int z = Zamkniecie(t, p);
                    sb.Append('(').Append(Podstaw(nazwa, tf, Argumenty(t, p + 1, z, par))).Append(')');
                    i = z;
                    continue;
                }
                if (Funkcje.Skalarne.Contains(nazwa)) { sb.Append("cdn_").Append(nazwa); i = f; continue; }
            }
            if (char.IsDigit(s[0]) || s[0] == '.' && s.Length > 1)
                sb.Append(s).Append(Slowo(Na(t, i + 1)) ? " " : ""); // "0and" -> "0 and"
            else if (u == "ISNULL" && Na(t, n) == "(") sb.Append("IFNULL");
            else if (s[0] == '@') sb.Append(par.FirstOrDefault(x => string.Equals(x, s, StringComparison.OrdinalIgnoreCase)) ?? s);
            else sb.Append(s);
        }
        return sb.ToString();
    }

    // exec [CDN].[Proc] @a, @b -> the procedure's SQLite code with its parameters replaced by the arguments
    public static string Wywolanie(List<string> t, ICollection<string> par)
    {
        int i = Dalej(t, Dalej(t, -1));
        string nazwa = Nazwa(Na(t, i));
        while (Na(t, Dalej(t, i)) == ".") { i = Dalej(t, Dalej(t, i)); nazwa = Nazwa(Na(t, i)); }
        if (!Funkcje.Procedury.TryGetValue(nazwa, out var proc))
            throw new InvalidOperationException($"Could not find stored procedure '{nazwa}'.");
        return Podstaw(nazwa, proc, Argumenty(t, Math.Min(i + 1, t.Count), t.Count, par));
    }

    static int Zamkniecie(List<string> t, int p)
    {
        for (int g = 0; p < t.Count; p++)
            if ((g += t[p] == "(" ? 1 : t[p] == ")" ? -1 : 0) == 0) return p;
        throw new InvalidOperationException("Incorrect syntax: missing ')'.");
    }

    // arguments between indexes a and z (exclusive), split at top-level commas, each rewritten
    static List<string> Argumenty(List<string> t, int a, int z, ICollection<string> par)
    {
        var wynik = new List<string>();
        if (t.Skip(a).Take(z - a).All(Pusty)) return wynik;
        for (int i = a, g = 0, start = a; i <= z; i++)
        {
            string s = i < z ? t[i] : ",";
            g += s == "(" ? 1 : s == ")" ? -1 : 0;
            if (s != "," || g > 0) continue;
            wynik.Add(Przepisz(t.GetRange(start, i - start), par).Trim());
            start = i + 1;
        }
        return wynik;
    }

    static string Podstaw(string nazwa, (string[] Par, string Sql) f, List<string> argumenty)
    {
        if (argumenty.Count != f.Par.Length)
            throw new InvalidOperationException($"{nazwa} expects {f.Par.Length} arguments, got {argumenty.Count}.");
        return string.Concat(Tokeny(f.Sql).Select(x => Array.FindIndex(f.Par, p => p.Equals(x, StringComparison.OrdinalIgnoreCase)) is int k and >= 0
            ? "(" + argumenty[k] + ")" : x));
    }
}
