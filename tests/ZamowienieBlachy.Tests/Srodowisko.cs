/*
 * Shared fixture for the "XL" collection. The constructor starts the XLSerwer process on a fresh
 * database file in a temporary folder for this run, points the library's SQL setting at it, moves
 * the order folders there and logs in as ADMIN. Dispose kills the process. ZOknami lets a test run
 * an action that opens modal dialogs: a WinForms timer on the same thread records and answers each
 * modal form while the action pumps messages. Parallel test runs are turned off for the whole
 * assembly, because all tests share static settings and one session.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using brilebex_lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZamowienieBlachy.Tests
{
    /// <summary>
    /// Wspólne środowisko testów: stand-in serwera SQL XL (stubs/XLSerwer) na świeżej bazie i wolnym porcie,
    /// katalogi zamówień w katalogu tymczasowym, zalogowany operator ADMIN.
    /// </summary>
    public class Srodowisko : IDisposable
    {
        /// <summary>
        /// This field is static, so there is one folder per test process, and the GUID keeps each
        /// run separate.
        /// </summary>
        public static string Katalog = Path.Combine(Path.GetTempPath(), "zb-testy-" + Guid.NewGuid().ToString("N"));
        private Process serwer;

        public Srodowisko()
        {
            Directory.CreateDirectory(Katalog);
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder to the folder that holds the solution file, to
            // find the server build.
            while (!File.Exists(Path.Combine(repo, "ZamowienieBlachy.sln")))
                repo = Path.GetDirectoryName(repo);
            // Port 0 lets the OS choose a free port; the listener is stopped straight away so that
            // the server can bind to that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + Path.Combine(repo, "stubs/XLSerwer/bin/Debug/net10.0/XLSerwer.dll") + "\"");
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["XLSERWER_PORT"] = port.ToString();
            psi.EnvironmentVariables["XLSERWER_PLIK"] = Path.Combine(Katalog, "cdn.db");
            serwer = Process.Start(psi);
            bool dziala = false;
            // Tries up to 100 times, 200 ms apart (about 20 seconds), and stops early once the
            // process has exited.
            for (int i = 0; i < 100 && !dziala && !serwer.HasExited; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); dziala = true; }
                catch (SocketException) { Thread.Sleep(200); }
            }
            Assert.True(dziala, "XLSerwer nie nasłuchuje na porcie " + port);
            // The host and port are joined with a comma, the form the SQL setting takes.
            brilebex_lib.Properties.Settings.Default.SerwerSQL = "127.0.0.1," + port;
            Properties.Settings s = Properties.Settings.Default;
            s.ZamAktualne = Path.Combine(Katalog, "Aktualne") + Path.DirectorySeparatorChar;
            s.ZamWyslane = Path.Combine(Katalog, "Wyslane") + Path.DirectorySeparatorChar;
            s.BazaXML = Path.Combine(Katalog, "BazaXML") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(s.ZamAktualne);
            Directory.CreateDirectory(s.ZamWyslane);
            Assert.True(XLSession.XS.logujXL("ADMIN", "admin"));
        }

        public void Dispose()
        {
            if (!serwer.HasExited)
                serwer.Kill();
        }

        /// <summary>
        /// Uruchamia akcję, zamykając po drodze okna dialogowe (komunikaty, pytania) odpowiedzią z funkcji;
        /// zwraca teksty okien, które się pojawiły.
        /// </summary>
        public static List<string> ZOknami(Action akcja, Func<Form, DialogResult> odpowiedz = null)
        {
            List<string> okna = new List<string>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            // Tick runs on the UI thread only while messages are pumped, by a dialog's own modal
            // loop or by DoEvents. The action must therefore do one of these, or no dialog is ever
            // answered.
            t.Tick += delegate
            {
                // The modal forms are copied to a list first, because setting DialogResult closes
                // forms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Besides the title and the nested control texts, the form's private string
                    // fields are recorded, since message text may be held there rather than in a
                    // control.
                    okna.Add(f.Text + ": " + string.Join(" ", Teksty(f)
                        .Concat(f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(p => p.FieldType == typeof(string)).Select(p => p.GetValue(f)))));
                    DialogResult wynik = odpowiedz == null ? DialogResult.OK : odpowiedz(f);
                    // None leaves the form open, so it is recorded again on every tick until it
                    // closes by itself.
                    if (wynik != DialogResult.None)
                        f.DialogResult = wynik;
                }
            };
            t.Start();
            try { akcja(); }
            finally { t.Stop(); t.Dispose(); }
            return okna;
        }

        static IEnumerable<string> Teksty(Control c)
        {
            // Recursive and depth first: each control's text comes before the texts of its
            // children.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k.Text }.Concat(Teksty(k)));
        }
    }

    [CollectionDefinition("XL")]
    public class KolekcjaXL : ICollectionFixture<Srodowisko>
    {
    }
}
