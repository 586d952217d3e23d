// Stand-in for the XL ERP's SQL Server: a small TDS server on the loopback address that runs the
// program's T-SQL on SQLite (the CDN database file beside appsettings.json). Start: dotnet run --project stubs/XLSerwer
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace XLSerwer;

static class Program
{
    static void Main()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        string katalog = AppContext.BaseDirectory;
        var cfg = JsonDocument.Parse(File.ReadAllText(Path.Combine(katalog, "appsettings.json"))).RootElement;
        string adres = cfg.GetProperty("Adres").GetString(), nazwaBazy = cfg.GetProperty("Baza").GetString();
        int port = int.TryParse(Environment.GetEnvironmentVariable("XLSERWER_PORT"), out int p) ? p : cfg.GetProperty("Port").GetInt32();
        string plik = Environment.GetEnvironmentVariable("XLSERWER_PLIK") is { Length: > 0 } env
            ? Path.GetFullPath(env) : Path.Combine(katalog, cfg.GetProperty("Plik").GetString());

        var ip = IPAddress.Parse(adres);
        if (!IPAddress.IsLoopback(ip))
        {
            Console.Error.WriteLine($"XLSerwer: {adres} is not a loopback address, listening on 127.0.0.1");
            ip = IPAddress.Loopback;
        }
        var baza = new Baza(plik, katalog);
        var serwer = new TcpListener(ip, port);
        serwer.Start();
        Console.WriteLine($"XLSerwer: {ip}:{port}, database {nazwaBazy}, file {plik}");
        while (true)
        {
            var klient = serwer.AcceptTcpClient();
            klient.NoDelay = true;
            new Thread(() => new Sesja(klient, baza, nazwaBazy).Obsluz()) { IsBackground = true }.Start();
        }
    }
}
