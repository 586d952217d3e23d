/*
 * Shows and edits the program's stored settings through Properties.Settings.Default.
 * UstawienaForm_Load copies each setting into its control. Most change and click handlers then
 * write the control's value straight back into the settings object, so later code in the same run
 * sees the new value at once. The save button copies the six warehouse text boxes, which have no
 * handlers of their own, then calls Save to persist everything and closes the window. Closing any
 * other way skips Save, so handler writes stay in memory only and are not persisted.
 */
using brilebex_lib;
using System;
using System.IO;
using System.Windows.Forms;

namespace ZamowienieBlachy
{
    public partial class UstawienaForm : Form
    {
        /// <summary>
        /// Shared session object, read only in Load for the current user's code and idle-logout
        /// minutes.
        /// </summary>
        private XLSession XS = XLSession.XS;

        public UstawienaForm()
        {
            InitializeComponent();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog opens at the current path. On Cancel, neither the text box nor the setting
        /// changes. bAktualne, bArchiwalne and bOdbieranie follow the same pattern, each for its
        /// own setting.
        /// </summary>
        private void bXML_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = tBazaXML.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tBazaXML.Text = folderBrowserDialog1.SelectedPath;
                Properties.Settings.Default.BazaXML = tBazaXML.Text;
            }
        }

        private void bAktualne_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = tAktualne.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tAktualne.Text = folderBrowserDialog1.SelectedPath;
                Properties.Settings.Default.ZamAktualne = tAktualne.Text;
            }
        }

        private void bArchiwalne_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = tArchiwalne.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tArchiwalne.Text = folderBrowserDialog1.SelectedPath;
                Properties.Settings.Default.ZamWyslane = tArchiwalne.Text;
            }
        }
        /// <summary>
        /// The warehouse text boxes are copied only here. Editing them and closing the window any
        /// other way loses the edits.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)//zapisz
        {
            Properties.Settings.Default.MagPlaskaMale = tPlaskaMale.Text;
            Properties.Settings.Default.MagPlaska = tPlaskaDuze.Text;
            Properties.Settings.Default.MagBlachy = tDachy.Text;
            Properties.Settings.Default.MagParapety = tParapety.Text;
            Properties.Settings.Default.MagObrobki = tObrobki.Text;
            Properties.Settings.Default.MagTowary = tTowary.Text;
            // The spinner may have changed after the box was ticked.
            if (cbAutoZapis.Checked)
                Properties.Settings.Default.AutoZapisSekundy = (int)nAutozapis.Value;
            // Persists every value written by the handlers above, not only the ones set in this
            // method.
            Properties.Settings.Default.Save();
            Close();
        }

        private void chLiczZam_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PobierzZamInfo = chLiczZam.Checked;
        }

        /// <summary>
        /// AutoZapisSekundy doubles as the on/off flag: 0 means off, and any positive value is the
        /// interval. Because the spinner's minimum is 20, a ticked box always stores at least 20
        /// seconds.
        /// </summary>
        private void cbAutoZapis_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAutoZapis.Checked)
            {
                nAutozapis.Enabled = true;
                Properties.Settings.Default.AutoZapisSekundy = (int)nAutozapis.Value;
            }
            else
            {
                nAutozapis.Enabled = false;
                Properties.Settings.Default.AutoZapisSekundy = 0;
            }
        }

        /// <summary>
        /// The designer limits these spinners to 20 through 100000000 minutes. They have no decimal
        /// places, so the int cast loses nothing.
        /// </summary>
        private void nBlachy_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Aktualizuj_Baze_Wyrobow_Gdy_Starsza_Niz_Min = (int)nBlachy.Value;
        }
        private void nTowary_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Aktualizuj_Baze_Towarow_Gdy_Starsza_Niz_Min = (int)nTowary.Value;
        }

        private void nKontrahenci_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Aktualizuj_Baze_Kontrahentow_Gdy_Starsza_Niz_Min = (int)nKontrahenci.Value;
        }
        /// <summary>
        /// Assigning Value or Checked here raises the matching change handlers, which write the
        /// same values back into the settings. A stored value outside a spinner's range makes the
        /// assignment throw ArgumentOutOfRangeException.
        /// </summary>
        private void UstawienaForm_Load(object sender, EventArgs e)
        {
            Operator.Text = XS.uzytkownicy.currentUser.KOD;
            LightMin.Text = XS.uzytkownicy.currentUser.TrybOszczedny.ToString();

            //bazy podrencze
            nBlachy.Value = Properties.Settings.Default.Aktualizuj_Baze_Wyrobow_Gdy_Starsza_Niz_Min;
            nTowary.Value = Properties.Settings.Default.Aktualizuj_Baze_Towarow_Gdy_Starsza_Niz_Min;
            nKontrahenci.Value = Properties.Settings.Default.Aktualizuj_Baze_Kontrahentow_Gdy_Starsza_Niz_Min;
            //Katalogi
            tBazaXML.Text = Properties.Settings.Default.BazaXML;
            tAktualne.Text = Properties.Settings.Default.ZamAktualne;
            tArchiwalne.Text = Properties.Settings.Default.ZamWyslane;
            //Opcje
            chLiczZam.Checked = Properties.Settings.Default.PobierzZamInfo;
            cbKopiujParapety.Checked = Properties.Settings.Default.KopiujParapety;
            int autoZapisSekundy = Properties.Settings.Default.AutoZapisSekundy;
            // Ticking the box fires cbAutoZapis_CheckedChanged, which stores the spinner's old
            // value. For example, with 60 stored, it writes 20, the spinner is then set to 60, and
            // the line after resets the setting to 60.
            cbAutoZapis.Checked = (autoZapisSekundy > 0);
            // A stored 0 would be below the spinner minimum, so it is raised to 20. The setting
            // itself is restored to 0 on the next line.
            nAutozapis.Value = Math.Max(nAutozapis.Minimum, autoZapisSekundy);
            Properties.Settings.Default.AutoZapisSekundy = autoZapisSekundy;
            // serwer
            cbSerwerAktywny.Checked = Properties.Settings.Default.OdbierajZamowienia;
            tOdbieranie.Text = Properties.Settings.Default.ZamowieniaOdebrane;
            // This spinner keeps the default NumericUpDown range of 0 to 100.
            nudProgPlaska.Value = Properties.Settings.Default.ProgPlaska;
            tPlaskaMale.Text = Properties.Settings.Default.MagPlaskaMale;
            tPlaskaDuze.Text = Properties.Settings.Default.MagPlaska;
            tDachy.Text = Properties.Settings.Default.MagBlachy;
            tParapety.Text = Properties.Settings.Default.MagParapety;
            tObrobki.Text = Properties.Settings.Default.MagObrobki;
            tTowary.Text = Properties.Settings.Default.MagTowary;
            cbPlaskaMale.Checked = Properties.Settings.Default.RezPlaskaMala;
            cbPlaskaDuze.Checked = Properties.Settings.Default.RezPlaska;
            cbDachy.Checked = Properties.Settings.Default.RezDach;
            cbParapety.Checked = Properties.Settings.Default.RezParapety;
            cbObrobki.Checked = Properties.Settings.Default.RezObrobki;
            cbTowary.Checked = Properties.Settings.Default.RezTowary;
            cbZS.Checked = Properties.Settings.Default.RezerwujZS;
        }

        private void cbKopiujParapety_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KopiujParapety = cbKopiujParapety.Checked;
        }

        private void bOdbieranie_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = tOdbieranie.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tOdbieranie.Text = folderBrowserDialog1.SelectedPath;
                Properties.Settings.Default.ZamowieniaOdebrane = tOdbieranie.Text;
            }
        }

        private void cbSerwerAktywny_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.OdbierajZamowienia = cbSerwerAktywny.Checked;
        }

        private void bCzyscKatalog_Click(object sender, EventArgs e)
        {
            // Uses the BazaXML setting, not the text box. bXML_Click keeps both equal. If the
            // setting is empty, the DirectoryInfo constructor throws ArgumentException.
            var DI = new DirectoryInfo(Properties.Settings.Default.BazaXML);
            XLSession.CzyscKatalog(DI);
        }

        /// <summary>
        /// Each "rez" checkbox maps one-to-one onto its own boolean setting.
        /// </summary>
        private void cbPlaskaMale_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RezPlaskaMala = cbPlaskaMale.Checked;
        }

        private void cbPlaskaDuze_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RezPlaska = cbPlaskaDuze.Checked;
        }

        private void cbDachy_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RezDach = cbDachy.Checked;
        }

        private void cbParapety_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RezParapety = cbParapety.Checked;
        }

        private void cbObrobki_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RezObrobki = cbObrobki.Checked;
        }

        private void cbTowary_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RezTowary = cbTowary.Checked;
        }

        private void cbZS_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RezerwujZS = cbZS.Checked;
        }

        private void nudProgPlaska_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ProgPlaska = (int)nudProgPlaska.Value;
        }

        private void bWiecej_Click(object sender, EventArgs e)
        {
            // Passes the same settings object, so changes made in that window land in the same
            // instance that Save persists. Show(this) opens it as a non-modal window owned by this
            // form.
            var formSettings = new brilebex_lib.Ustawienia(Properties.Settings.Default);
            formSettings.Show(this);
        }
    }
}
