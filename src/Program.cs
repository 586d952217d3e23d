using System;
using System.IO;
using System.Windows.Forms;
using ZamowienieBlachy.Properties;

namespace ZamowienieBlachy
{
    static class Program
    {
        /// <summary>
        /// Punkt startowy: zakłada brakujące katalogi zamówień i listy, potem okno główne (logowanie w jego Load).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            foreach (string katalog in new string[] { Settings.Default.ZamAktualne, Settings.Default.ZamWyslane, Settings.Default.ZamowieniaOdebrane, Settings.Default.BazaXML })
                Directory.CreateDirectory(katalog);
            Application.Run(new OknoGlowne());
        }
    }
}
