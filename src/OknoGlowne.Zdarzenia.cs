/*
 * Event handlers for the main order window. Header controls (payment term and form, currency,
 * delivery date, flags and address) write straight into the current order's header, and several of
 * them first record the old and new value in the order's change history. Events on the positions
 * grid refresh the totals, log added, deleted and edited rows, and open the price-history popup,
 * whose positive result becomes the row price. One background worker reloads products, goods and
 * customers in stages, and its completion handler restores the current rows, offers to recover an
 * interrupted order on the first run, and starts the auto-save and auto-refresh timers. A second
 * worker saves the order and then offers to send it on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Media;
using brilebex_lib;
using cdn_api;
using DataGridViewNumericUpDownElements;
using ZamowienieBlachy.Properties;
using System.Linq;
using PulpitLogistyka;
using Femiani.Forms.UI;
using System.Media;

namespace ZamowienieBlachy
{
    public partial class OknoGlowne : Form
    {
        /// <summary>
        /// The history entry is added before the header is changed, so it can still read and record
        /// the previous payment term next to the new one.
        /// </summary>
        private void nIloscDni_ValueChanged(object sender, EventArgs e)
        {
            zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zmiana terminu płatnośći", Convert.ToString(zamowienie.naglowek.PlatnoscTermin), Convert.ToString(nIloscDni.Value), nIloscDni.Name, nIloscDni.GetType().ToString());
            zamowienie.naglowek.PlatnoscTermin = (int)nIloscDni.Value;
        }

        /// <summary>
        /// This can fire while the combo box is being filled or before an order exists. The null
        /// check and the item-count check keep it from logging or writing anything in those states.
        /// </summary>
        private void cbFormaPlatnosci_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (zamowienie != null && cbFormaPlatnosci.Items.Count > 0)
            {
                zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zmiana formy płatnośći", zamowienie.naglowek.PlatnoscForma, cbFormaPlatnosci.Text, cbFormaPlatnosci.Name, cbFormaPlatnosci.GetType().ToString());

                zamowienie.naglowek.PlatnoscForma = cbFormaPlatnosci.Text;
                // If SelectedValue is null or not a boxed int, the cast throws and the exception
                // is swallowed. PlatnoscId then keeps its previous value while PlatnoscForma
                // already holds the new text.
                try
                {
                    zamowienie.naglowek.PlatnoscId = (int)cbFormaPlatnosci.SelectedValue;
                }
                catch (Exception)
                {

                }
            }
        }

        private void cbWaluta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (zamowienie != null)
            {
                zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zmiana waluty zamówienia", zamowienie.naglowek.waluta, cbWaluta.Text, cbWaluta.Name, cbWaluta.GetType().ToString());

                zamowienie.naglowek.waluta = cbWaluta.Text;
                // The per-position currency option is enabled only when the currency text does not
                // contain "PLN". A currency of "EUR" enables it, and "PLN" disables it.
                if (!zamowienie.naglowek.waluta.Contains("PLN"))
                    cbPozycjeWaluta.Enabled = true;
                else
                    cbPozycjeWaluta.Enabled = false;
                // Recalculation follows the header change because every roof panel and the header
                // totals read the currency the order now holds.
                przeliczWaluty();
            }
        }

        /// <summary>
        /// Each tab other than "Naglowek" and "Pozycje" is expected to hold a DachPanel as its
        /// first control. Each roof panel converts its own prices first, then the grid summaries
        /// and the header are recalculated from those results.
        /// </summary>
        void przeliczWaluty()
        {
            foreach (TabPage tb in tabControl1.TabPages)
            {
                if (tb.Name != "Naglowek" && tb.Name != "Pozycje")
                    ((DachPanel)tb.Controls[0]).przeliczWalute();
            }
            wyswietlPodsumy();
            przeliczNaglowek();
        }

        private void dtpDataRealizacji_ValueChanged(object sender, EventArgs e)
        {
            // The date is stored twice: as a DateTime and converted by XLSession into the Clarion
            // date format.
            zamowienie.naglowek.realizacja = dtpDataRealizacji.Value;
            zamowienie.naglowek.realizacjaClarion = XLSession.GETClarionDateTime(dtpDataRealizacji.Value);
        }

        private void bKontrahent_Click(object sender, EventArgs e)
        {
            // The contractor picker runs only inside an XL operation, and that operation is
            // stopped only when it was started.
            if (XS.StartXLOperation())
            {
                GID gid = XLSession.wybierzZkontrolki(XLSession.KntAPITyp);
                // If the customer combo cannot select the chosen GID, the record is added to the
                // customer dataset and the selection is tried once more. The message appears only
                // when the second attempt also fails.
                if (!kntKod.setGid((ulong)gid.Numer))
                {
                    dsNaglowek1.dodajRekord(gid.Numer);
                    if (!kntKod.setGid((ulong)gid.Numer))
                    {
                        MessageBox.Show("Wybrany przez ciebie Kontrahent jest spoza zakresu obsługiwanego przez listę. Może być złego rodzaju, zablokowany lub archiwalny. Być może odświeżenie pamięci listy rozwiąże problem");
                    }
                }
                XS.StopXLOperation();
            }
        }


        private void cbVatEksport_CheckedChanged(object sender, EventArgs e)
        {
            zamowienie.naglowek.vatExport = cbVatEksport.Checked;
        }

        private void cbPozycjeWaluta_CheckedChanged(object sender, EventArgs e)
        {
            zamowienie.naglowek.pozycjeWaluta = cbPozycjeWaluta.Checked;
        }

        private void bCenaZ_Click(object sender, EventArgs e)
        {
            // The calculation dialog gets the order's purchase value, the value after discount and
            // the margin computed by the header.
            KalulacjaForm kal = new KalulacjaForm(zamowienie.naglowek.wartoscZakupu, zamowienie.naglowek.wartoscPoRabacie, zamowienie.naglowek.marza());
            kal.ShowDialog(this);
        }

        private void bCenaZ2_Click(object sender, EventArgs e)
        {
            
        }

        private void dataGridView21_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Any row removal, whether by the user or by rebinding, recomputes the order totals.
            wyswietlPodsumy();
        }

        private void dataGridView21_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            wyswietlPodsumy();
            // A history entry is written only after users are loaded. Any failure reading the new
            // row's TwrKod is swallowed, so no entry is made but the add still goes through.
            if (XLSession.XS.uzytkownicy != null)
            {
                try
                {
                    string kod = PozycjeZamDGV.Rows[e.RowIndex].Cells["TwrKod"].Value.ToString();
                    if (kod == null) kod = string.Empty;
                    zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, " Dodano  wiersz kod " + kod, "", PozycjeZamDGV.Rows[e.RowIndex].ToString(), PozycjeZamDGV.Name, PozycjeZamDGV.GetType().ToString(), 0, e.RowIndex);
                }
                catch (Exception)
                {

                }
            }
        }

        private void bNowyDach_Click(object sender, EventArgs e)
        {
            nowyTab();
        }

        private void bPodgladTowaru_Click(object sender, EventArgs e)
        {
            // Opens the XL card of the goods currently shown in pozycjaKod, using its GID.
            XLSession.wybierzZkontrolki(XLSession.TwrAPITyp, (int)pozycjaKod.GID);
        }

        private void bPodgladKnt_Click(object sender, EventArgs e)
        {
            XLSession.wybierzZkontrolki(XLSession.KntAPITyp, (int)kntKod.GID);
        }

        private void dataGridView21_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 and the header row (-1) are excluded. The goods card opened belongs to the
            // first selected row, not necessarily the row that was double-clicked.
            if (e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                if (PozycjeZamDGV.Columns[e.ColumnIndex].Name.Contains("Twr"))
                {
                    XLSession.wybierzZkontrolki(XLSession.TwrAPITyp, ((Pozycje.PozycjeRow)((DataRowView)PozycjeZamDGV.SelectedRows[0].DataBoundItem).Row).TwrGIDNumer);
                }
            }
        }

        private void bCenaZ3_Click(object sender, EventArgs e)
        {
            // The third argument is the difference between the sale and purchase values of the
            // current position. For example, 150 and 120 give 30.
            KalulacjaForm kal = new KalulacjaForm(currentPosition.WartoscZ, currentPosition.Wartosc, currentPosition.Wartosc - currentPosition.WartoscZ);

            kal.ShowDialog(this);
        }

        private void bHistCen_Click(object sender, EventArgs e)
        {
            // The history popup is anchored at the button's location and returns a price. Only a
            // positive price replaces the current one, rounded to 2 places with the default
            // to-even rule, so 12.345 becomes 12.34.
            decimal nC = hist.pokazHistorie(zamowienie.naglowek.KntGID, currentPosition.TwrKod,
               XLSession.XS.struktura.currentCentrum.GIDNumer,0, 
                zamowienie.naglowek.NB, bHistCen.Bounds.Location);
            if (nC > 0) currentPosition.Cena = Math.Round(nC, 2);
        }

        private void dataGridView21_MouseUp(object sender, MouseEventArgs e)
        {
            // A hit outside any row gives RowIndex -1. Indexing Rows with it throws, the exception
            // is caught, and pozycja stays null.
            DataGridView.HitTestInfo wskHit = PozycjeZamDGV.HitTest(e.X, e.Y);
            Pozycje.PozycjeRow pozycja = null;
            try
            {
                pozycja = (Pozycje.PozycjeRow)((DataRowView)PozycjeZamDGV.Rows[wskHit.RowIndex].DataBoundItem).Row;
            }
            catch (Exception)
            {

            }
            if (pozycja != null && wskHit.ColumnIndex >= 0 && wskHit.RowIndex >= 0)
            {

                if (PozycjeZamDGV.Columns[wskHit.ColumnIndex].Name == "Cena" || PozycjeZamDGV.Columns[wskHit.ColumnIndex].Name == "Historia")
                {
                    // Only a single right click on the "Cena" or "Historia" column opens the popup
                    // at the mouse position. A positive result is rounded to 2 places and written
                    // to the bound row.
                    if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
                    {

                        decimal nC = hist.pokazHistorie(zamowienie.naglowek.KntGID, pozycja.TwrKod, XLSession.XS.struktura.currentCentrum.GIDNumer,0, zamowienie.naglowek.NB, e.Location);
                        if (nC > 0) pozycja.Cena = Math.Round(nC, 2);
                    }
                }
            }
        }

        private void dataGridView21_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Pozycje.PozycjeRow pozycja = null;
            try
            {
                // A click on the header row (index -1) throws here and is ignored, leaving pozycja
                // null.
                pozycja = (Pozycje.PozycjeRow)((DataRowView)PozycjeZamDGV.Rows[e.RowIndex].DataBoundItem).Row;
            }
            catch (Exception)
            {
            }
            if (pozycja != null)
            {
                // Any click in the "Historia" column opens the same price history, placed at the
                // cell content's location.
                if (PozycjeZamDGV.Columns[e.ColumnIndex].Name == "Historia")
                {
                    decimal nC = hist.pokazHistorie(zamowienie.naglowek.KntGID, pozycja.TwrKod, XLSession.XS.struktura.currentCentrum.GIDNumer,0, zamowienie.naglowek.NB, PozycjeZamDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].ContentBounds.Location);
                    if (nC > 0) pozycja.Cena = Math.Round(nC, 2);
                }
            }
        }

        private void cbZaliczka_CheckedChanged(object sender, EventArgs e)
        {
            // The advance amount and the advance-invoice option are enabled only while the advance
            // flag is checked.
            if (zamowienie != null && zamowienie.naglowek != null)
            {
                zamowienie.naglowek.zaliczka = cbZaliczka.Checked;
                kwotaZaliczki.Enabled = cbZaliczka.Checked;
                cbFakturaZaliczkowa.Enabled = cbZaliczka.Checked;
            }
        }

        private void cbFakturaZaliczkowa_CheckedChanged(object sender,EventArgs e)
        {

            if (zamowienie != null &&zamowienie.naglowek != null)
            {
                zamowienie.naglowek.dodajFakture = cbFakturaZaliczkowa.Checked;
            }
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The reload runs in stages: products, the roof tab lists, goods, then customers.
            // Cancellation is checked between stages, and each stage reports a fixed percentage.
            if (backgroundWorker1.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            backgroundWorker1.ReportProgress(5, "Zaczytuje baze wyrobów");
            bool res = true;
            // Products are reloaded only when pobierzWyr is set, in the mode held in sposobRef.
            // When skipped, res stays true and the roof lists are still refreshed.
            if (pobierzWyr) res = Blacha.lista.getData(sposobRef);
            if (backgroundWorker1.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                if (res)
                {
                    // The progress step spreads 40 points over the tab count minus one. With 6
                    // tabs the step is 40 / 5 = 8, and 4 roof tabs move the bar from 30 to 62.
                    int krok = 40 / (this.tabControl1.TabPages.Count - 1);
                    backgroundWorker1.ReportProgress(30, "Uaktualniam listy dla dachów");
                    int postep = 30;
                    foreach (TabPage tb in tabControl1.TabPages)
                    {
                        if (tb.Name != "Naglowek" && tb.Name != "Pozycje")
                        {
                            if (backgroundWorker1.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            ((DachPanel)tb.Controls[0]).odswiezKodTB();
                            postep = postep + krok;
                            backgroundWorker1.ReportProgress(postep);
                        }
                    }
                }
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                backgroundWorker1.ReportProgress(70, "Zaczytuje informacje o towarach");
               // res is reset here, so a failed product load only skips the roof-list refresh and
               // the later stages still run.
               res = true;
                if (pobierzTwr)
                {
                    dsTowary1.box = null;
                    res = dsTowary1.getData(sposobRef);
                }
                backgroundWorker1.ReportProgress(75, "Uzupełniam listę towarów");
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // The goods list control and the positions dataset are refilled even when the
                // goods data was not reloaded.
                dsTowary1.uzupelnijListeTowarow(pozycjaKod);
                pozycje1.setTowary(dsTowary1);
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    backgroundWorker1.ReportProgress(80, "Zaczytuje bazę kontrahentów");
                    // Customers are reloaded only when pobierKnt is set. The customer combo is
                    // refilled from the dataset either way.
                    if (pobierKnt)
                    {
                        dsNaglowek1.box = null;
                        dsNaglowek1.getData(sposobRef);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    backgroundWorker1.ReportProgress(85, "Uzupełniam listę kontrahentów");
                    dsNaglowek1.uzupelnijListeKontrachentow(kntKod);
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    backgroundWorker1.ReportProgress(95, "Zaczytuje bazę form płatności i walut");
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else backgroundWorker1.ReportProgress(99, "Odświeżanie danych zakończone");
                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e != null)
            {
                // During the first run, the first report creates and shows the splash screen.
                // Later reports move its progress bar and copy the status text from UserState.
                if (this.pierwszyRaz)
                {
                    if (this.screen == null)
                    {
                        this.screen = new SplaschScreen();
                        this.screen.ShowDialog();
                    }
                    else
                    {
                        if (this.screen.progressBar1 != null)
                        {
                            this.screen.progressBar1.Value = e.ProgressPercentage;
                        }
                        if (this.screen.label1 != null && e.UserState != null)
                        {
                            this.screen.label1.Text = e.UserState.ToString();
                        }
                    }
                }

                // The status-bar progress and text are updated on every report, including the
                // first run.
                if (this.progressBar != null)
                {
                    this.progressBar.Value = e.ProgressPercentage;
                }
                if (this.tsStaus != null && e.UserState != null)
                {
                    this.tsStaus.Text = e.UserState.ToString();
                }
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The toolbar icon and progress bar are put back from the busy state that
            // AutoRefreshTimer_Tick set.
            this.tSbOdswiezWyroby.Image = Resources._22;
            progressBar.Value = 0;
            progressBar.Style = ProgressBarStyle.Continuous;
            progressBar.Visible = false;

            if (e.Cancelled)
            {
                tsStaus.Text = "Odświeżanie anulowane";
            }
            else if (e.Error != null)
            {
                tsStaus.Text = "Błąd: " + e.Error.Message;
            }
            else
            {
                tsStaus.Text = "Odświeżanie zakończone!!!";
                // The status label is hidden only after a successful refresh. After a cancellation
                // or an error it stays visible with its message.
                tsStaus.Visible = false;
            }
            // The reload flags are cleared, so a later manual refresh reloads only what its menu
            // item sets again.
            pobierzTwr = false;
            pobierKnt = false;
            pobierzWyr = false;
            // The data tables were refilled, so the current customer and goods rows are looked up
            // again by GID number. If no row matches, Select returns an empty array, indexing it
            // throws, and the old reference is kept.
            if (currentKntGid != 0)
            {
                try
                {
                    currentKntRow = (dsNaglowek.KontrahenciRow)dsNaglowek1._Kontrahenci.Select("Knt_GIDNumer = " + currentKntGid)[0];
                }
                catch (Exception)
                {
                }
            }
            if (currentTwrGid != 0)
            {
                try
                {
                    currentTwrRow = (dsTowary.TowaryRow)dsTowary1.Towary.Select("GIDNumer = " + currentTwrGid)[0];
                }
                catch (Exception)
                {

                }
            }

            if (this.pierwszyRaz)
            {
                if (this.screen != null)
                {
                    this.screen.Close();
                    // A non-empty ZamSciezka at startup is read as a sign that the last session
                    // ended with an order open. Whatever the answer, the path is cleared and saved
                    // afterwards so the question is not asked again.
                    if (!string.IsNullOrEmpty(Settings.Default.ZamSciezka) && pierwszyRaz)
                    {
                        if (MessageBox.Show("Najprawdopodobniej ostatnim razem praca programu została przerwana. Czy chcesz przywrócić zamówienie nad którym ostatnio pracowałeś? ( zapisane w pliku " + Settings.Default.ZamSciezka + ")", "Czy przywrócić ostatnio otwarte zamówienie?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Deserializuj returning null is treated as a failure. In that case
                            // the window stays as it is and a message is shown.
                            zamowienie = Zamowienie.Deserializuj(Settings.Default.ZamSciezka);
                            if (zamowienie != null)
                            {
                                this.Enabled = true;
                                this.tabControl1.Enabled = true;
                                tabControl1.Visible = true;
                                aktualizujOkno();
                            }
                            else
                            {
                                MessageBox.Show("Niestety nie udało się otworzyć zapisanego zamówienia...");
                            }
                        }
                        Settings.Default.ZamSciezka = string.Empty;
                        Settings.Default.Save();
                    }
                    pierwszyRaz = false;
                }
                this.Enabled = true;
            }
            // Auto-save starts only for a positive number of seconds. For example, 120 gives a
            // timer interval of 120000 ms.
            if (Settings.Default.AutoZapisSekundy > 0)
            {
                AutoSaverTimer1.Interval = Settings.Default.AutoZapisSekundy * 1000;
                AutoSaverTimer1.Start();
            }
            // Later runs use the REFRESH mode until AutoRefreshTimer_Tick switches it to AUTO.
            sposobRef = REFRESH;
            progressBar.Value = 0;
            this.AutoRefreshTimer.Start();
        }

        private void dataGridView21_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void toolSchowek_Click(object sender, EventArgs e)
        {
            // The grids are disabled while the order is written to XML. The order is marked as not
            // a draft first, so that flag is part of what gets saved.
            EnabledGrids(false);
            if (zamowienie != null)
                zamowienie.brudnopis = false;
            ZapiszXML();
            EnabledGrids(true);
        }

        private void otworzSchowek_Click(object sender, EventArgs e)
        {
            // Opens an order from the folder held in the ZamAktualne setting. The next handler
            // does the same with the sent-orders folder.
            OtworzXML(Settings.Default.ZamAktualne);
        }

        private void archiwalneOtworz_Click(object sender, EventArgs e)
        {
            OtworzXML(Settings.Default.ZamWyslane);
        }

        private void zapiszPodrecznieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The order is first updated from the window's controls, so the file holds what is on
            // screen.
            aktualizujZam();
            if (zamowienie != null)
                zamowienie.zapiszXML();
        }

        private void splitContainer7_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void wszystkoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each refresh menu item sets the flags for the data it wants reloaded and the REFRESH
            // mode, then starts the refresh through OdswiezOkno.
            pobierzTwr = true;
            pobierKnt = true;
            pobierzWyr = true;
            sposobRef = REFRESH;
            this.OdswiezOkno();
        }

        private void towaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pobierzTwr = true;
            sposobRef = REFRESH;
            this.OdswiezOkno();
        }

        private void wyrobyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pobierzWyr = true;
            sposobRef = REFRESH;
            this.OdswiezOkno();
        }

        private void kontrahenciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pobierKnt = true;
            sposobRef = REFRESH;
            this.OdswiezOkno();
        }

        private void bwZam_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Any exception ends up in the completion handler's event
            // arguments.
            zamowienie.ZapiszZamowienie();
        }

        private void bwZam_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the header has no XL order number after saving, the user chooses whether to
            // stay. Answering No clears the window and drops the order.
            if (zamowienie.naglowek.zamGIDNumer == 0)
            {
                if (MessageBox.Show("Czy chcesz wrócić do aktualnego zamówienia", "Wysylać zamówienie?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    wyczyscOkno();
                    zamowienie = null;
                }
            }
            else
            {
                // Otherwise, sending to the head office works on a clone inside a new XL
                // operation. The order is dropped and the window cleared whether or not it was
                // sent.
                if (MessageBox.Show("Czy wyslac do Centrali aktualne zamówienie?", "Wysylać zamówienie?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    XS.StartXLOperation(false, true);
                    WyslijZSForm.wyslij(zamowienie.klon());
                }
                zamowienie = null;
                wyczyscOkno();
            }
            // On both paths the loader shows its summary, the XL operation ends, and the form and
            // grids are enabled again.
            this.loader.Podsumowanie();
            XS.StopXLOperation();
            this.Enabled = true;
            EnabledGrids(true);
        }

        private void bwZam_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.bwZam != null)
            {
                // Every report from bwZam must carry a LoaderForm.stateInfo in UserState, because
                // it is cast both here and for the status text.
                loader.update((LoaderForm.stateInfo)e.UserState, e.ProgressPercentage);
                this.loader.Refresh();
                this.loader.Invalidate();
            }
            this.tsStaus.Text = ((LoaderForm.stateInfo)e.UserState).ToString();
            this.progressBar.Value = e.ProgressPercentage;
        }

        private void bZamXL_Click(object sender, EventArgs e)
        {
            // The order card can be opened in XL only after the order has an XL number, meaning
            // zamGIDNumer is not 0.
            if (zamowienie.naglowek.zamGIDNumer != 0)
            {
                XLSession.wybierzZkontrolki(XLSession.ZSAPITyp, zamowienie.naglowek.zamGIDNumer);
            }
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            HistoriaZmianForm.pokazHistorie(zamowienie.historiaDokumentu);
        }

        private void lOpeUtworzyl_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView21_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The deleted row's text goes in as the old value and an empty string as the new
            // value, together with the row index, so the deletion appears in the history.
            zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Pozycji  dlugosc" + e.Row.Cells["TwrKod"].Value.ToString(), e.Row.ToString(), string.Empty, PozycjeZamDGV.Name, PozycjeZamDGV.GetType().ToString(), 0, e.Row.Index);
        }


        private void dataGridView21_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only edits in the Cena, Rabat, Wartosc and Ilosc columns are compared and logged.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                string nazwa = PozycjeZamDGV.Columns[e.ColumnIndex].Name;
                if (nazwa.Equals("Cena") || nazwa.Equals("Rabat") || nazwa.Equals("Wartosc") || nazwa.Equals("Ilosc"))
                {
                    object staraWartosc = PozycjeZamDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    object nowaWartosc = e.FormattedValue;
                    bool różnica = (staraWartosc != nowaWartosc);
                    if (!nazwa.Equals("TwrKod"))
                    {
                        // The stored cell value is read as a decimal and the typed text is parsed
                        // into another decimal. Text that fails to parse counts as 0, and a stored
                        // 5 against typed "5" produces no entry.
                        decimal d1 = (decimal)PozycjeZamDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        decimal d2 = 0;
                        decimal.TryParse(nowaWartosc.ToString(), out d2);
                        różnica = (d1 != d2);

                    }
                    else
                    {
                        różnica = !staraWartosc.ToString().Equals(nowaWartosc.ToString());
                    }
                    if (różnica)
                    {

                        // The entry records the column, row index and goods code in its
                        // description, along with the old and new values and the cell position.
                        zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, " Zmiana wartości kolumny " + nazwa + " wiersz " + e.RowIndex + " kod " + PozycjeZamDGV.Rows[e.RowIndex].Cells["TwrKod"].Value.ToString(), staraWartosc.ToString(), nowaWartosc.ToString(), PozycjeZamDGV.Name, PozycjeZamDGV.GetType().ToString(), 0, e.RowIndex, e.ColumnIndex);
                    }

                }
            }
        }

        private void xLLoginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logujXL();
        }

        private void logujXL()
        {
            // Each login method asks XS to log in the given way (full XL, light or offline), then
            // refreshes the login info shown in the window.
            XS.logujXL();
            this.ShowLoginInfo();
        }

        private void lightLoginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lightLogin();
        }

        public void lightLogin()
        {
            XS.logujLight();
            this.ShowLoginInfo();
        }

        private void offlineLoginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logujOffLine();
        }
        public void logujOffLine()
        {


            XS.logujOffLine();
            this.ShowLoginInfo();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Auto-save writes XML only while an order is open, and stamps the label with the
            // current short time.
            if (zamowienie != null)
            {
                sAutoZapis.Text = "Auto zapis" + DateTime.Now.ToShortTimeString();
                ZapiszXML();
            }
        }


        private void OknoGlowne_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while either worker is busy needs confirmation. Answering No cancels the
            // close.
            if (bwZam.IsBusy || backgroundWorker1.IsBusy)
            {
                if (MessageBox.Show("Trwa Odświeżanie bazy danych. Czy przerwać odświeżanie", "Przerwać odświeżanie", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void cbSeria_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tsPulpitZamowien_Click(object sender, EventArgs e)
        {
            UruchomPulpitZamowien();
        }

        private void UruchomPulpitZamowien()
        {
            // The order list window is filled before it is shown, and it opens modeless, so the
            // main window stays usable.
            ListaZamowienForm list = new ListaZamowienForm(XS, false, 0);
            list.odswiezDane();
            list.Show();
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void XLOperationTimer1_Tick(object sender, EventArgs e)
        {
            // Each tick stores the current time as the last-operation timestamp in
            // dsHistoriaZmian.
            dsHistoriaZmian.ostatniaOperacja = DateTime.Now;
        }

        private void AutoRefreshTimer_Tick(object sender, EventArgs e)
        {
            // A tick is skipped while a reload is still running. Otherwise a full reload of all
            // three data sets starts in AUTO mode, with a marquee progress bar and the busy icon.
            if (!this.backgroundWorker1.IsBusy)
            {
                pobierzTwr = true;
                pobierKnt = true;
                pobierzWyr = true;
                progressBar.Visible = true;
                progressBar.Value = 0;
                progressBar.Style = ProgressBarStyle.Marquee;
                this.tsStaus.Visible = true;
                this.tSbOdswiezWyroby.Image = Resources.ajax_loader;
                sposobRef = AUTO;
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void toolStripButton2_ButtonClick(object sender, EventArgs e)
        {
            // The XL picker opens inside an XL operation, and the operation is stopped only when
            // it started.
            if (XS.StartXLOperation(true, false))
            {
                XLSession.wybierzZkontrolki(-2033);
                XS.StopXLOperation();
            }
        }



        private void tsbTowary_Click(object sender, EventArgs e)
        {
            if (XS.StartXLOperation())
            {
                XLSession.wybierzZkontrolki(XLSession.TwrAPITyp);
                XS.StopXLOperation();
            }
        }


        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            UstawienaForm ust = new UstawienaForm();
            ust.ShowDialog();
        }

        private void toolStripMenuItem2_Click(object sender,EventArgs e)
        {
            // Received orders can be opened only when the OdbierajZamowienia setting is on.
            if (ZamowienieBlachy.Properties.Settings.Default.OdbierajZamowienia)
            {
                OtworzXML(ZamowienieBlachy.Properties.Settings.Default.ZamowieniaOdebrane);
            }
        }
 

        private void nowaFakturaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Each new-document item creates the given document type inside an XL operation, and
            // stops the operation only when it started.
            if (XS.StartXLOperation(true, false))
            {
                XS.TworzDokument(2033);
                XS.StopXLOperation();
            }
        }

        private void nowyParagonToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (XS.StartXLOperation(true, false))
            {
                XS.TworzDokument(2034);
                XS.StopXLOperation();
            }
        }

        private void nowaFSE_Click(object sender, EventArgs e)
        {
            if (XS.StartXLOperation(true, false))
            {
                XS.TworzDokument(2037);
                XS.StopXLOperation();
            }
        }

        private void nowaWMToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (XS.StartXLOperation(true, false))
            {
                XS.TworzDokumentMag(1601);
                XS.StopXLOperation();
            }
        }

        private void pozycjaKod_Load(object sender, EventArgs e)
        {

        }
        private void pozycjaKod_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void pozycjaKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
            }
            else
                if (e.KeyCode == Keys.Down)
                {
                }
                else
                    if (e.KeyCode == Keys.Return)
                    {
                    }
        }

        private void tAdresMiasto_TextChanged(object sender, EventArgs e)
        {
            setAdress(tAdresMiasto.Text, true);
        }

        void setAdress(string wartosc, bool miasto)
        {
            // setAdressInUse stops re-entry. Any call that arrives while a previous one is still
            // running is ignored, which also leaves the order's address unchanged.
            if (!this.setAdressInUse)
            {
                setAdressInUse = true;
                if (miasto)
                {
                    zamowienie.Adress.Miasto = wartosc;
                }
                else
                {
                    zamowienie.Adress.Ulica = wartosc;
                }
                // The combined address is copied to the current position, if there is one, so its
                // delivery address follows the header.
                if (currentPosition != null)
                {
                    currentPosition.AdresDostawy = zamowienie.Adress.Adres;
                }
                setAdressInUse = false;
            }
        }
        private void tAdresUlica_TextChanged(object sender, EventArgs e)
        {
            setAdress(tAdresUlica.Text, false);
        }

        public void refreshAdressFields() 
        {
            // Writing the text boxes fires their TextChanged handlers, which write the same street
            // and city back into the order.
            tAdresUlica.Text = zamowienie.Adress.Ulica;
            tAdresMiasto.Text = zamowienie.Adress.Miasto;
        }

        private void bUseAdres_Click(object sender, EventArgs e)
        {
            // The chosen address text is stored through the Adres property, and the street and
            // city boxes are then refilled from the split values.
            zamowienie.Adress.Adres = cbAdresy.Text;
            refreshAdressFields();

        }

        private void cbAdresy_Enter(object sender, EventArgs e)
        {
            OdswiezAdresy();
        }

        public void OdswiezAdresy()
        {
            // Rebuilds the list of distinct delivery addresses: first from the grid positions in
            // row order, then from each roof's address, skipping duplicates.
            zamowienie.Adresy.Clear();
            foreach (Pozycje.PozycjeRow row in pozycje1._Pozycje)
            {
                if (!zamowienie.Adresy.Contains(row.AdresDostawy))
                {
                    zamowienie.Adresy.Add(row.AdresDostawy);
                }
            }
            foreach (Dach wsk in zamowienie.dachy)
            {
                if (!zamowienie.Adresy.Contains(wsk.adresDostawy.Adres))
                {
                    zamowienie.Adresy.Add(wsk.adresDostawy.Adres);
                }
            }
            // The list is the same object as before, so each combo box is unbound first and then
            // bound again to pick up the rebuilt contents. The roof panels' combo boxes are
            // handled the same way.
            cbAdresy.DataSource = null;
            cbAdresy.DataSource = zamowienie.Adresy;
            foreach (TabPage tb in tabControl1.TabPages)
            {
                if (tb.Name != "Naglowek" && tb.Name != "Pozycje")
                {
                    DachPanel dp = (DachPanel)tb.Controls[0];
                    dp.cbAdresy.DataSource = null;
                    dp.cbAdresy.DataSource = zamowienie.Adresy;

                }
            }
        }

        private void cbAdresy_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
