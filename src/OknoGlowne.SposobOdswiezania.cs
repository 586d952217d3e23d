/*
 * When the window closes, calls Zamknij and then stops AutoSaverTimer1; also holds three public
 * static short values, 0 to 2.
 */
using System.Windows.Forms;

namespace ZamowienieBlachy
{
    public partial class OknoGlowne : Form
    {
        private void OknoGlowne_FormClosed(object sender, FormClosedEventArgs e)
        {
            Zamknij();


            AutoSaverTimer1.Stop();

        }
        /// <summary>
        /// The fields are static but not readonly or const, so any code can reassign them.
        /// </summary>
        public static short START = 0;
        public static short AUTO = 1;
        public static short REFRESH = 2;

    }
}
