// Stand-in for the XL ERP's SQL Server: the TDS 7.4 side of one client connection (PRELOGIN without TLS,
// LOGIN7 with any SQL login, SQL batches, RPC sp_executesql, attention) and the reply tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace XLSerwer;

sealed class Sesja
{
    // Polish_CI_AS: LCID 0x0415, ignore case, kana and width; SqlClient encodes VarChar in its code page 1250
    static readonly byte[] Kolacja = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
    static readonly Encoding Cp1250 = Encoding.GetEncoding(1250);

    readonly TcpClient klient;
    readonly Stream s;
    readonly Baza baza;
    readonly string nazwaBazy;
    int rozmiar = 4096;
    byte nrPakietu;

    public Sesja(TcpClient klient, Baza baza, string nazwaBazy)
    {
        this.klient = klient; s = klient.GetStream(); this.baza = baza; this.nazwaBazy = nazwaBazy;
    }

    public void Obsluz()
    {
        using (klient)
            try
            {
                for (byte[] d; (d = Czytaj(out int typ)) != null;)
                    switch (typ)
                    {
                        case 0x12: Wyslij(Prelogin()); break;
                        // Any LOGIN7 is accepted without reading its login name or password, only
                        // its packet size, whereas SQL Server checks the credentials and rejects a
                        // login it does not know.
                        case 0x10:
                            int nowy = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
                            Wyslij(Login(nowy));
                            rozmiar = nowy;
                            break;
                        case 0x01: Wyslij(Batch(d)); break;
                        case 0x03: Wyslij(Rpc(d)); break;
                        // Attention is answered at once with DONE carrying the attention bit, and
                        // nothing is cancelled, whereas SQL Server first stops the request that is
                        // running.
                        case 0x06: { var o = new Odp(); o.Done(0xFD, 0x20, 0, 0); Wyslij(o); break; }
                        default: Console.Error.WriteLine($"XLSerwer: unknown packet type 0x{typ:X2}"); return;
                    }
            }
            catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("XLSerwer: " + e); }
    }

    // one message: packets until the one with the end-of-message bit
    byte[] Czytaj(out int typ)
    {
        var m = new MemoryStream();
        var h = new byte[8];
        while (true)
        {
            typ = 0;
            if (s.ReadAtLeast(h, 8, false) < 8) return null;
            typ = h[0];
            var d = new byte[(h[2] << 8 | h[3]) - 8];
            if (s.ReadAtLeast(d, d.Length, false) < d.Length) return null;
            m.Write(d);
            if ((h[1] & 1) != 0) return m.ToArray();
        }
    }

    void Wyslij(Odp o)
    {
        byte[] d = o.ToArray();
        int poz = 0;
        do
        {
            int n = Math.Min(rozmiar - 8, d.Length - poz);
            var p = new byte[n + 8];
            p[0] = 0x04;
            p[1] = (byte)(poz + n == d.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[6] = ++nrPakietu;
            Array.Copy(d, poz, p, 8, n);
            s.Write(p);
            poz += n;
        } while (poz < d.Length);
    }

    static Odp Prelogin()
    {
        // options VERSION, ENCRYPTION (0x02 not supported), INSTOPT, MARS, terminator; offsets count from the start
        var o = new Odp();
        byte[][] dane = { new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] kody = { 0, 1, 2, 4 };
        int poz = kody.Length * 5 + 1;
        for (int i = 0; i < kody.Length; i++)
        {
            o.B(kody[i]); o.B(poz >> 8); o.B(poz); o.B(0); o.B(dane[i].Length);
            poz += dane[i].Length;
        }
        o.B(0xFF);
        foreach (var d in dane) o.W.Write(d);
        return o;
    }

    Odp Login(int pakiet)
    {
        var o = new Odp();
        o.Env(1, nazwaBazy, "master");
        o.Env(7, Kolacja, Array.Empty<byte>());
        o.Token(0xAD, t =>
        {
            t.B(1);                                            // T-SQL
            t.W.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });  // TDS 7.4
            t.BVarchar("Microsoft SQL Server");
            t.W.Write(new byte[] { 16, 0, 0x03, 0xE8 });       // 16.0.1000
        });
        o.Env(4, pakiet.ToString(), "4096");
        o.Done(0xFD, 0, 0, 0);
        return o;
    }

    Odp Batch(byte[] d)
    {
        int p = BitConverter.ToInt32(d, 0); // ALL_HEADERS
        var o = new Odp();
        Wyniki(o, baza.Wykonaj(Encoding.Unicode.GetString(d, p, d.Length - p), Baza.Parametry()), false);
        return o;
    }

    Odp Rpc(byte[] d)
    {
        var r = new BinaryReader(new MemoryStream(d));
        r.BaseStream.Position = r.ReadInt32(); // ALL_HEADERS
        var o = new Odp();
        while (r.BaseStream.Position < d.Length)
        {
            List<Wynik> w;
            try
            {
                int dl = r.ReadUInt16(), id = 0;
                string proc = null;
                if (dl == 0xFFFF) id = r.ReadUInt16(); else proc = Tekst(r, dl);
                r.ReadUInt16(); // option flags
                var nazwy = new List<string>();
                var wartosci = new List<object>();
                while (r.BaseStream.Position < d.Length && d[r.BaseStream.Position] is not (0x80 or 0xFF or 0xFE))
                {
                    nazwy.Add(Tekst(r, r.ReadByte()));
                    r.ReadByte(); // status flags
                    wartosci.Add(Parametr(r));
                }
                var par = Baza.Parametry();
                string sql;
                if (id == 10 && wartosci.Count > 0) // sp_executesql: statement, declarations, values
                {
                    sql = (string)wartosci[0];
                    for (int i = 2; i < wartosci.Count; i++) par[nazwy[i]] = wartosci[i];
                }
                else throw new NotSupportedException($"RPC procedure {proc ?? id.ToString()} is not supported by XLSerwer");
                w = baza.Wykonaj(sql, par);
            }
            catch (Exception e)
            {
                w = new List<Wynik> { new Wynik { Blad = e.Message } };
                r.BaseStream.Position = d.Length;
            }
            Wyniki(o, w, true);
            if (r.BaseStream.Position < d.Length) r.ReadByte(); // batch separator
        }
        return o;
    }


    // DONE (batch) or DONEINPROC + RETURNSTATUS + DONEPROC (RPC) after each statement's result
    void Wyniki(Odp o, List<Wynik> wyniki, bool rpc)
    {
        int token = rpc ? 0xFF : 0xFD;
        bool blad = false;
        for (int i = 0; i < wyniki.Count; i++)
        {
            var w = wyniki[i];
            int wiecej = rpc || i < wyniki.Count - 1 ? 0x01 : 0;
            if (w.Blad != null)
            {
                o.Token(0xAA, t =>
                {
                    t.W.Write(50000); t.B(1); t.B(16);
                    t.UsVarchar(w.Blad.Length > 4000 ? w.Blad[..4000] : w.Blad);
                    t.BVarchar("XLSerwer"); t.BVarchar(""); t.W.Write(1);
                });
                o.Done(token, 0x02 | wiecej, 0, 0);
                blad = true;
                continue;
            }
            if (w.Kolumny != null) Zestaw(o, w);
            o.Done(token, (w.Polecenie != 0 ? 0x10 : 0) | wiecej, w.Polecenie, w.Ile);
        }
        if (wyniki.Count == 0 && !rpc) o.Done(0xFD, 0, 0, 0);
        if (rpc)
        {
            o.B(0x79); o.W.Write(0);
            o.Done(0xFE, blad ? 0x02 : 0, 0, 0);
        }
    }

    static void Zestaw(Odp o, Wynik w)
    {
        o.B(0x81); o.U16(w.Kolumny.Count);
        foreach (var k in w.Kolumny)
        {
            // Every column is described as nullable and updatable whatever its source, whereas SQL
            // Server reports each column's real nullability.
            o.W.Write(0); o.U16(0x0009); // user type; updatable | nullable
            switch (k.Typ)
            {
                case 'I': o.B(0x26); o.B(k.Duzy ? 8 : 4); break;
                case 'D': o.B(0x6A); o.B(17); o.B(38); o.B(k.Skala); break;
                case 'S': o.B(0xE7); o.U16(k.Duzy ? 0xFFFF : 8000); o.W.Write(Kolacja); break;
                default: o.B(0xA5); o.U16(k.Duzy ? 0xFFFF : 8000); break;
            }
            o.BVarchar(k.Nazwa);
        }
        foreach (var wiersz in w.Wiersze)
        {
            o.B(0xD1);
            for (int i = 0; i < wiersz.Length; i++) Wartosc(o, w.Kolumny[i], wiersz[i]);
        }
    }

    static void Wartosc(Odp o, Kolumna k, object v)
    {
        if (k.Typ == 'I')
        {
            if (v == null) o.B(0);
            else if (k.Duzy) { o.B(8); o.W.Write((long)v); }
            else { o.B(4); o.W.Write((int)(long)v); }
        }
        else if (k.Typ == 'D')
        {
            if (v == null) { o.B(0); return; }
            var m = (decimal)v;
            var bajty = new byte[16];
            var calkowita = new BigInteger(Math.Abs(m) * Baza.Potega10(k.Skala)).ToByteArray();
            Array.Copy(calkowita, bajty, Math.Min(16, calkowita.Length));
            o.B(17); o.B(m < 0 ? 0 : 1); o.W.Write(bajty);
        }
        else
        {
            byte[] b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
            if (!k.Duzy) { o.U16(b == null ? 0xFFFF : b.Length); if (b != null) o.W.Write(b); }
            else if (b == null) o.W.Write(ulong.MaxValue);
            else
            {
                o.W.Write((ulong)b.Length);
                if (b.Length > 0) { o.W.Write(b.Length); o.W.Write(b); }
                o.W.Write(0);
            }
        }
    }

    static string Tekst(BinaryReader r, int znaki) => Encoding.Unicode.GetString(r.ReadBytes(znaki * 2));

    // an RPC parameter's TYPE_INFO and value
    static object Parametr(BinaryReader r)
    {
        int typ = r.ReadByte();
        switch (typ)
        {
            case 0x26: // INTN
            {
                r.ReadByte();
                int n = r.ReadByte();
                if (n == 0) return null;
                var b = r.ReadBytes(n);
                return n switch { 1 => (long)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            }
            case 0x6A: case 0x6C: // DECIMALN NUMERICN
            {
                r.ReadByte(); r.ReadByte();
                byte skala = r.ReadByte();
                int n = r.ReadByte();
                if (n == 0) return null;
                bool ujemna = r.ReadByte() == 0;
                var b = new byte[16];
                r.ReadBytes(n - 1).CopyTo(b, 0);
                return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), ujemna, skala);
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: // (N)VARCHAR (N)CHAR
            {
                int max = r.ReadUInt16();
                r.ReadBytes(5); // collation
                byte[] b;
                if (max == 0xFFFF) b = Plp(r);
                else { int n = r.ReadUInt16(); b = n == 0xFFFF ? null : r.ReadBytes(n); }
                if (b == null) return null;
                return typ is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Cp1250.GetString(b);
            }
            case 0x63: // NTEXT (SqlClient sends statements over 4000 characters as NTEXT)
            {
                r.ReadInt32();
                r.ReadBytes(5); // collation
                int n = r.ReadInt32();
                if (n < 0) return null;
                return Encoding.Unicode.GetString(r.ReadBytes(n));
            }
            // Other parameter types are refused, among them dates, bit, float and binary, all of
            // which SQL Server accepts.
            default: throw new NotSupportedException($"XLSerwer does not read parameters of TDS type 0x{typ:X2}");
        }
    }

    static byte[] Plp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        var m = new MemoryStream();
        for (int n; (n = r.ReadInt32()) != 0;) m.Write(r.ReadBytes(n));
        return m.ToArray();
    }
}

// a reply being written: tokens in little-endian
sealed class Odp
{
    readonly MemoryStream m = new();
    public readonly BinaryWriter W;
    public Odp() => W = new BinaryWriter(m);
    public byte[] ToArray() => m.ToArray();
    public void B(int b) => W.Write((byte)b);
    public void U16(int v) => W.Write((ushort)v);
    public void BVarchar(string t) { B(t.Length); W.Write(Encoding.Unicode.GetBytes(t)); }
    public void UsVarchar(string t) { U16(t.Length); W.Write(Encoding.Unicode.GetBytes(t)); }
    public void Done(int token, int status, int polecenie, long ile) { B(token); U16(status); U16(polecenie); W.Write(ile); }

    // a token with a two-byte length in front of its body
    public void Token(int token, Action<Odp> tresc)
    {
        var t = new Odp();
        tresc(t);
        var d = t.ToArray();
        B(token); U16(d.Length); W.Write(d);
    }

    public void Env(int typ, string nowa, string stara) => Token(0xE3, t => { t.B(typ); t.BVarchar(nowa); t.BVarchar(stara); });
    public void Env(int typ, byte[] nowa, byte[] stara) =>
        Token(0xE3, t => { t.B(typ); t.B(nowa.Length); t.W.Write(nowa); t.B(stara.Length); t.W.Write(stara); });
}
