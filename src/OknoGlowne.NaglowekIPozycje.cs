using Femiani.Forms.UI;
using Femiani.Forms.UI.Input;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ZamowienieBlachy;
using brilebex_lib;
using System.Xml.Serialization;

using PulpitLogistyka;



namespace ZamowienieBlachy
{
    public partial class OknoGlowne : System.Windows.Forms.Form
    {


        private void mWyslij_Click(object sender, EventArgs e)
        {
            if (XS.StartXLOperation(false, true))
            {
                this.Enabled = false;
                if (zamowienie == null)
                {
                    zamowienie = Zamowienie.OtworzZamowienie();
                    zamowienie.zamknijBezZapisu();
                    ZamowienieBlachy.WyslijZSForm.wyslij(zamowienie);
                    zamowienie = null;
                }
                else
                {
                    ZapiszXL();
                    zamowienie = null;

                }


                XS.StopXLOperation();
                this.Enabled = true;
            }



        }

        private void zmieńKontekstToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zmianaCentrum(0);
        }

        private int zmianaCentrum(int centrum)
        {
            this.Enabled = false;
            int t = XLSession.XS.zmienCentrum(centrum);
            Kontekst.Text = XLSession.XS.struktura.currentCentrum.Nazwa;
            ustawSerie();
            ustawMagazyny();
            this.Enabled = true;
            return t;
        }

        private void userControl11_Load(object sender, EventArgs e)
        {

        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex == 99)
            {
                nowyTab();
            }
        }

        private void tabControl1_DoubleClick(object sender, EventArgs e)
        {
            TabPage tp = tabControl1.TabPages[tabControl1.SelectedIndex];
            TabPage tp2 = nowyTab();
            if (tp.Text.StartsWith("PA.") && ZamowienieBlachy.Properties.Settings.Default.KopiujParapety)
            {
                UInt64 copyGID = ((DachPanel)tp.Controls[0]).dach.bl.GIDNumer;
                ((DachPanel)tp2.Controls[0]).blKod.setGid(copyGID);
            }

        }

        private void TabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                Image img = ZamowienieBlachy.Properties.Resources.close;
                Image img2 = new Bitmap(img, 10, 10);
                System.Drawing.Rectangle r = e.Bounds;
                r = tabControl1.GetTabRect(e.Index);
                r.Offset(2, 2);
                Brush TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                System.Drawing.Font f = new System.Drawing.Font(this.Font.FontFamily, 10);
                string TabName = this.tabControl1.TabPages[e.Index].Text;
                e.Graphics.DrawString(TabName + "                             ", f, TextBrush, new PointF(r.X + 18, r.Y));
                if (TabName != "Nagłówek" && TabName != "Pozycje")
                {
                    e.Graphics.DrawImage(img2, new Point(r.X + (this.tabControl1.GetTabRect(e.Index).Width - _imageLocation.X), _imageLocation.Y));
                }
                if (this.tabControl1.TabPages[e.Index].ImageIndex == -1) { this.tabControl1.TabPages[e.Index].ImageIndex = 2; }
                e.Graphics.DrawImage(this.tabControl1.ImageList.Images[this.tabControl1.TabPages[e.Index].ImageIndex], r.X, r.Y);
                img.Dispose();
                img2.Dispose();
                TextBrush.Dispose();
                f.Dispose();
            }
            catch (Exception ex) { }

        }

        private void TabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            TabControl tc = ((TabControl)sender);
            Point p = e.Location;
            int _tabWidth = 0;
            _tabWidth = this.tabControl1.GetTabRect(tc.SelectedIndex).Width - (_imgHitArea.X);
            Rectangle r = tabControl1.GetTabRect(tc.SelectedIndex);
            r.Offset(_tabWidth, _imgHitArea.Y);
            r.Width = 16;
            r.Height = 16;
            if (r.Contains(p))
            {
                TabPage tb = tc.TabPages[tc.SelectedIndex];
                if (tb.Name != "Naglowek" && tb.Name != "Pozycje")
                {
                    if (MessageBox.Show("Czy chcesz usunąć dach " + tb.Text, "Usunąć dach?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        usunTab(tb);
                    }
                }
            }

        }

        private void usunTab(TabPage  tab)
        {
            try
            {
                DachPanel dp = (DachPanel)tab.Controls[0];
                dp.WymiaryDGV.ClearSelection();
                dp.wymiary.Clear();
                tabControl1.TabPages.Remove(tab);
                if (zamowienie != null)
                {
                    zamowienie.dachy.Remove(dp.dach);
                }             
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie można usunąć tabu ponieważ nie jest Dachem/Parapetem");
            }
        }

        private void toolListaZamowien_Click(object sender, EventArgs e)
        {
            if (XS.StartXLOperation())
            {
                GID gid = XLSession.wybierzZkontrolki(XLSession.ZSAPITyp);
                if (gid.Numer > 0)
                {
                    XLSession.wybierzZkontrolki(XLSession.ZSAPITyp, gid.Numer);
                }
                XS.StopXLOperation();
            }
        }

        private void ustawMagazyny()
        {
            if (XLSession.XS.struktura.currentCentrum.Nazwa.ToUpper().Contains("CENTRALA"))
            {
                cbMag1.Text = "MWG";
            }
            else
            {
                cbMag1.Text = XLSession.XS.struktura.currentCentrum.Magazyn;
            }
            cbMag2.Text = cbMag1.Text;
        }

        private void ustawSerie()
        {
            if (XS != null && zamowienie!=null)
            {
                serie1 = XS.pobierzSerie("ZS");
                cbSeria.DataSource = serie1;
                Boolean export = false;
                int expoKraj = 1;
                if (currentKntRow != null)
                {
                    if (currentKntRow.Knt_Status == 1)
                    {
                        export = false;
                    }
                    else
                    {
                        export = true;
                    }
                    expoKraj = currentKntRow.Knt_ExpoKraj;
                }

                

                zamowienie.naglowek.seria = XS.UstalSerie("ZS", export, expoKraj);
                setSeria(zamowienie.naglowek.seria);

            }
        }

        private void setSeria(string seria)
        {
            int i;
            for (i = 0; i < cbSeria.Items.Count; i++)
            {
                if (((Serie.SerieRow)((System.Data.DataRowView)cbSeria.Items[i]).Row).Nazwa.Equals(seria))
                {
                    break;
                }
            }
            if (i < cbSeria.Items.Count)
            {
                cbSeria.SelectedItem = cbSeria.Items[i];
            }
        }

        private void OdswiezOkno()
        {

            if (!backgroundWorker1.IsBusy)
            {
                AutoRefreshTimer.Stop();

                if (pierwszyRaz)
                {
                    dsNaglowek1.odswiezWaluty();
                    dsNaglowek1.odswiezFormyPlatnosci();
                }
                ustawSerie();
                ustawMagazyny();
                tSbOdswiezWyroby.Image = ZamowienieBlachy.Properties.Resources.ajax_loader;
                progressBar.Visible = true;
                progressBar.Value = 0;
                progressBar.Style = ProgressBarStyle.Marquee;
                tsStaus.Visible = true;

                if (currentKntRow != null)
                {
                    currentKntGid = currentKntRow.Knt_GIDNumer;
                }

                if (currentTwrRow != null)
                {
                    currentTwrGid = currentTwrRow.GIDNumer;
                }

                backgroundWorker1.RunWorkerAsync();

                cbWaluta.Update();
                cbWaluta.Refresh();
                cbFormaPlatnosci.Update();
                cbFormaPlatnosci.Refresh();
            }
        }

        private void tSbOdswiezWyroby_Click(object sender, EventArgs e)
        {
            OdswiezOkno();
        }



        private void odswiezWyrobyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sposobRef = REFRESH;
            pobierKnt = true;
            pobierzTwr = true;
            pobierzWyr = true;
            OdswiezOkno();
        }

        private void bTowar_Click(object sender, EventArgs e)
        {
            if (XS.StartXLOperation())
            {
                GID gid = XLSession.wybierzZkontrolki(XLSession.TwrAPITyp);
                if (!pozycjaKod.setGid((UInt64)gid.Numer))
                {
                    dsTowary1.dodajRekord(gid.Numer);
                    if (!pozycjaKod.setGid((UInt64)gid.Numer))
                    {
                        MessageBox.Show("Wybrany przez ciebie towar jest spoza zakresu obsługiwanego przez listę. Może być złego rodzaju, poza obrotem lub archiwalny. Być może odświeżenie pamięci listy rozwiąże problem");
                    }
                }

                XS.StopXLOperation();
            }
        }

        private void OknoGlowne_Load(object sender, EventArgs e)
        {
            if (XS.login())
            {
                ShowLoginInfo();

                if (XLSession.XS.uzytkownicy.currentUser.CenyZ == 0)
                {
                    bCenaZ.Visible = false;
                    bCenaZ2.Visible = false;
                    bCenaZ3.Visible = false;
                    bCenaZ.Enabled = false;
                    bCenaZ2.Enabled = false;
                    bCenaZ3.Enabled = false;
                }

                sposobRef = START;
                pobierKnt = true;
                pobierzWyr = true;
                pobierzTwr = true;
                OdswiezOkno();

                tabControl1.Visible = false;

                if (ZamowienieBlachy.Properties.Settings.Default.OdbierajZamowienia)
                {
                    try
                    {
                        fileSystemWatcher1.Path = ZamowienieBlachy.Properties.Settings.Default.ZamowieniaOdebrane;
                        fileSystemWatcher1.EnableRaisingEvents = true;
                        tSerwerZamówień.Visible = true;
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    tSerwerZamówień.Visible = false;
                }
            }
            else
            {
                Close();
            }

        }

        private void ShowLoginInfo()
        {
            Kontekst.Text = XS.struktura.currentCentrum.Nazwa;
            OperatorLabel.Text = XS.uzytkownicy.currentUser.Nazwisko;

            if (XS.XLlogin)
            {
                statusPolaczenia.Text = "XL Login[" + XS.currentBaza.Nazwa + "]";
                statusPolaczenia.Image = ZamowienieBlachy.Properties.Resources._10;
                xLLoginToolStripMenuItem.Checked = true;
                lightLoginToolStripMenuItem.Checked = false;
                offlineLoginToolStripMenuItem.Checked = false;
            }
            else
            {
                if (XS.online)
                {
                    statusPolaczenia.Text = "lightLogin[" + XS.currentBaza.Nazwa + "]";
                    statusPolaczenia.Image = ZamowienieBlachy.Properties.Resources._9;
                    xLLoginToolStripMenuItem.Checked = false;
                    lightLoginToolStripMenuItem.Checked = true;
                    offlineLoginToolStripMenuItem.Checked = false;
                }
                else
                {
                    statusPolaczenia.Text = "off-line Login";
                    statusPolaczenia.Image = ZamowienieBlachy.Properties.Resources._8;
                    xLLoginToolStripMenuItem.Checked = false;
                    lightLoginToolStripMenuItem.Checked = false;
                    offlineLoginToolStripMenuItem.Checked = true;
                }
            }
        }

        private void kntKod_ZmianaKodu(Object sender, AutoCompleteTBArgs ca)
        {
            String OldKntAkronim = "";
            if (currentKntRow!=null)
            {
                OldKntAkronim = currentKntRow.Knt_Akronim;
            }

            zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zmiana kontrahenta na zamówieniu", OldKntAkronim, kntKod.Text, kntKod.Name, kntKod.GetType().ToString());
            kntKod.Enabled = false;
            if (kntKod.GID != 0)
            {
                try
                {
                    setCurrentKntRow();
                }
                catch
                {
                }
                try
                {
                    odswiezKntInfo();
                }
                catch
                {
                }
                try
                {
                    zamowienie.naglowek = ZamowienieBlachy.AktualizacjaNaglowkaForm1.aktualizujNaglowek(zamowienie.naglowek, currentKntRow);
                }catch
                {
                }
                try
                {
                    aktualizujDokumentNagInfo();
                }
                catch
                { 
                }
                ustawSerie();
                if (zamowienie.nowy)
                {
                    this.Text = "Zamówienie Dachu - NOWE ZAMÓWIENIE - " + zamowienie.naglowek.KntKod;
                }
                else
                {
                    this.Text = "Zamówienie Dachu - " + zamowienie.naglowek.numerPelny + " - " + zamowienie.naglowek.KntKod;
                }
            }
            kntKod.Enabled = true;
        }

        private void przeliczNB()
        {
            pozycje1.aktualizujNB(zamowienie.naglowek.NB);
            wyswietlPodsumy();
            lWartoscC.Text = "Wartość cennikowa (" + zamowienie.naglowek.slownieNB() + ")";
            lRabat.Text = "Rabat (" + zamowienie.naglowek.slownieNB() + ")";
            lWartosc.Text = "Wartość po rabacie (" + zamowienie.naglowek.slownieNB() + ")";
            foreach (TabPage tb in tabControl1.TabPages)
            {
                if (tb.Name != "Naglowek" && tb.Name != "Pozycje")
                {
                    ((DachPanel)tb.Controls[0]).aktualizujNB();
                }
            }
        }

        private void aktualizujDokumentNagInfo()
        {
            if (zamowienie!=null && zamowienie.naglowek != null)
            {
                if (zamowienie.naglowek.NB.StartsWith("N"))
                {
                    rNetto.Checked = true;
                }
                else if (zamowienie.naglowek.NB.StartsWith("B"))
                {
                    rBrutto.Checked = true;
                }

                if (currentKntRow!=null && currentKntRow.Knt_Status == 2)
                {
                    grNB.Enabled = false;
                }
                else
                {
                    grNB.Enabled = true;
                }

                if (zamowienie.naglowek.statusKraj == 1)
                {
                    cbVatEksport.Enabled = false;
                    cbVatEksport.Checked = false;
                }
                else
                {
                    cbVatEksport.Enabled = true;
                    cbVatEksport.Checked = true;
                }

                if (zamowienie.naglowek.statusKraj == 1)
                {
                    cbRodzaj.SelectedIndex = 0;
                }
                else if (zamowienie.naglowek.statusKraj == 2)
                {
                    cbRodzaj.SelectedIndex = 1;
                }
                else if (zamowienie.naglowek.statusKraj == 3)
                {
                    cbRodzaj.SelectedIndex = 2;
                }
                cbRodzaj.Enabled = false;
                cbWaluta.Text = zamowienie.naglowek.waluta;
                if (zamowienie.naglowek.waluta != "PLN")
                {
                    cbPozycjeWaluta.Enabled = true;
                    cbPozycjeWaluta.Checked = false;
                }
                else
                {
                    cbPozycjeWaluta.Enabled = false;
                    cbPozycjeWaluta.Checked = false;
                }

                cbFormaPlatnosci.SelectedValue = zamowienie.naglowek.PlatnoscId;
                nIloscDni.Value = zamowienie.naglowek.PlatnoscTermin;
            }
            else //domyślne ustawienia
            {
                rNetto.Checked = true;
                grNB.Enabled = true;
                cbVatEksport.Enabled = false;
                cbVatEksport.Checked = false;
                cbRodzaj.SelectedIndex = 0;
                cbRodzaj.Enabled = false;
                cbWaluta.Text= "PLN";
                cbPozycjeWaluta.Enabled = true;
                cbPozycjeWaluta.Checked = false;
                cbFormaPlatnosci.SelectedValue = 20;
                nIloscDni.Value = 0;
            }
        }

        private void odswiezKntInfo()
        {
            if (zamowienie != null && zamowienie.Adresy!=null)
            {
                zamowienie.Adresy.Clear();
            }
            if (currentKntRow != null)
            {
                lKntNazwa.Text = (currentKntRow.Knt_Nazwa1.Trim() + " " + currentKntRow.Knt_Nazwa2.Trim() + " " + currentKntRow.Knt_Nazwa3.Trim()).Trim();
                if (currentKntRow.Knt_Status == 1)
                {
                    lKntStatus.Text = "FIRMA";
                }
                else
                {
                    lKntStatus.Text = "DETALISTA";
                }
                lKntNIP.Text = currentKntRow.Knt_NipE;
                lKntWaluta.Text = currentKntRow.Knt_Symbol;
                lKntPlatnosc.Text = currentKntRow.Knt_FormaPlatnosci.Trim() + " " + currentKntRow.Knt_LimitOkres + " dni";
                lKntKraj.Text = currentKntRow.Knt_Kraj;
                lKntMiasto.Text = currentKntRow.Knt_Miasto;

                zamowienie.Adresy.Add(currentKntRow.Knt_Miasto + "," + currentKntRow.Knt_Ulica);
                cbAdresy.DataSource = null;
                cbAdresy.DataSource = zamowienie.Adresy;
            }
            else
            {
                lKntNazwa.Text = "WYBIERZ KONTRAHENTA";
                lKntNIP.Text = "123-456-7890";

                lKntWaluta.Text = "---";
                lKntPlatnosc.Text = "---";

                lKntKraj.Text = "--";
                lKntMiasto.Text = "--";
            }


            SprawdzPlatnosci();
        }

        private void SprawdzPlatnosci()
        {
            bPlatnosci.Image = ZamowienieBlachy.Properties.Resources._50;
            if (zamowienie == null) return;
            if (currentKntRow != null)
            {
                zamowienie.Blokada = !PlatnosciInfoForm.SprawdzPlatnosci(currentKntRow.Knt_GIDNumer, true);
            }
            else
            {
                zamowienie.Blokada = false;
            }
            if (zamowienie.Blokada)
            {
                bPlatnosci.Image = ZamowienieBlachy.Properties.Resources._50;
            }
            else
            {
                bPlatnosci.Image = ZamowienieBlachy.Properties.Resources._02;
            }
        }

        private void setCurrentKntRow()
        {
            if (kntKod.GID != 0)
            {
                try
                {
                    currentKntRow = (ZamowienieBlachy.dsNaglowek.KontrahenciRow)(dsNaglowek1._Kontrahenci.Select("Knt_GIDNumer = " + kntKod.GID))[0];
                }
                catch (Exception ex)
                {
                    currentKntRow = null;
                    MessageBox.Show("odswiez bazw kontrahentów i spróbuj jeszcze raz");
                }
            }
            else
            {
                currentKntRow = null;
            }
        }

        private void setCurrentTwrRow()
        {
            if (pozycjaKod.GID != 0)
            {
                try
                {
                    currentTwrRow = (dsTowary.TowaryRow)(dsTowary1.Towary.Select("GIDNumer = " + pozycjaKod.GID))[0];
                }
                catch (Exception ex)
                {
                    currentTwrRow = null;
                    MessageBox.Show("odswiez bazw towarów i spróbuj jeszcze raz");
                }
            }
            else
            {
                currentTwrRow = null;
            }
        }

        private void pozycjaKod_ZmianaKodu(Object sender, AutoCompleteTBArgs ca)
        {
            pozycjaKod.Enabled = false;
            if (pozycjaKod.GID != 0)
            {
                setCurrentTwrRow();
                dsDostawy.DostawyRow d = null;
                if (currentTwrRow != null && currentTwrRow.Typ == "K")
                {
                    d = WybierzDostaweForm.WybierzDostawe(currentTwrRow.GIDNumer, ZamowienieBlachy.Properties.Settings.Default.MagFIltr);
                }



                // A product whose row was not found is neither added nor set on the position.
                if (currentTwrRow != null && currentPosition == null)
                {
                    Pozycje.PozycjeRow nowaPozycja = pozycje1._Pozycje.NewPozycjeRow();
                    nowaPozycja.TwrGIDNumer = currentTwrRow.GIDNumer;
                    nowaPozycja.TwrKod = currentTwrRow.Kod;
                    nowaPozycja.TwrNazwa = currentTwrRow.Nazwa;
                    nowaPozycja.TwrTyp = currentTwrRow.Typ;
                    nowaPozycja.JM = currentTwrRow.JM;
                    try
                    {
                        if (zamowienie.naglowek.NB.StartsWith("N"))
                        {
                            nowaPozycja.CenaC = Math.Round(currentTwrRow.CenaN, 2);
                            nowaPozycja.CenaZ = Math.Round(currentTwrRow.CenaZ, 2);
                        }
                        else
                        {
                            nowaPozycja.CenaC = Math.Round(currentTwrRow.CenaB, 2);
                            nowaPozycja.CenaZ = Math.Round(currentTwrRow.CenaZ * 1.23M, 2);
                        }
                    }
                    catch { }
                    nowaPozycja.Cena = nowaPozycja.CenaC;
                    nowaPozycja.WagaSzt = currentTwrRow.Waga;
                    nowaPozycja.Masa = currentTwrRow.Waga;
                    if (currentTwrRow.Typ.Equals("S"))
                    {
                        nowaPozycja.Folia = 1;
                    }
                    else
                    {
                        nowaPozycja.Folia = 0;
                    }
                    if (currentTwrRow.Kod.StartsWith("BL.DFIM."))
                    {
                        nowaPozycja.Folia = 0;
                        nowaPozycja.Filc = 0;
                    }

                    //wstawianie parametrów dostawy
                    if (d != null)
                    {
                        nowaPozycja.Dostawa = d.DstId;
                        nowaPozycja.Cecha = d.Dostawa;
                        nowaPozycja.MagDst = d.Magazyn;
                        nowaPozycja.MagDstId = d.MagId;
                        nowaPozycja.Ilosc = d.Ilosc;
                    }

                    pozycje1._Pozycje.AddPozycjeRow(nowaPozycja);

                    pozycjaKod.Text = String.Empty;
                    pozycjaKod.GID = 0;
                    pozycjaKod.Focus();
                }
                else if (currentTwrRow != null)
                {
                    currentPosition.TwrGIDNumer = currentTwrRow.GIDNumer;
                    currentPosition.TwrKod = currentTwrRow.Kod;
                    currentPosition.TwrNazwa = currentTwrRow.Nazwa;
                    currentPosition.JM = currentTwrRow.JM;
                    try
                    {
                        if (zamowienie.naglowek.NB.StartsWith("N"))
                        {

                            currentPosition.CenaC = Math.Round(currentTwrRow.CenaN, 2);
                            currentPosition.CenaZ = Math.Round(currentTwrRow.CenaZ, 2);

                        }
                        else
                        {
                            currentPosition.CenaC = Math.Round(currentTwrRow.CenaB, 2);
                            currentPosition.CenaZ = Math.Round(currentTwrRow.CenaZ * 1.23M, 2);
                        }
                    }
                    catch { }
                    currentPosition.WagaSzt = currentTwrRow.Waga;

                    currentPosition.Cena = currentPosition.CenaC;
                    if (currentTwrRow.Typ.Equals("S"))
                    {
                        // A position that already had a foil-type product keeps its foil choice.
                        if (!currentPosition.TwrTyp.Equals("S"))
                            currentPosition.Folia = 1;
                    }
                    else
                    {
                        currentPosition.Filc = 0;
                        currentPosition.Folia = 0;
                    }
                    currentPosition.TwrTyp = currentTwrRow.Typ;

                    //wstawianie parametrów dostawy
                    if (d != null)
                    {
                       currentPosition.Dostawa = d.DstId;
                       currentPosition.Cecha = d.Dostawa;
                       currentPosition.MagDst = d.Magazyn;
                       currentPosition.MagDstId = d.MagId;
                       if (currentPosition.Ilosc == 0)
                       {
                           currentPosition.Ilosc = d.Ilosc;
                       }
              
                        
                    }

                }
            }
            wyswietlInformacje();
            wyswietlPodsumy();

            pozycjaKod.Enabled = true;
            pozycjaKod.Focus();
        }

        private void wyswietlInformacje()
        {
            if (currentTwrRow != null)
            {
                lNazwa.Text = currentTwrRow.Nazwa;

                lStan.Text = currentTwrRow.StanMag.ToString();
                lStanCentrala.Text = currentTwrRow.StanCentrala.ToString();
            }
            else
            {
                lNazwa.Text = "Wybierz Towar!!!";
                lStan.Text = "<brak>";
                lStanCentrala.Text = "<brak>";
            }
        }

        private void dataGridView21_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                currentPosition = (Pozycje.PozycjeRow)((DataRowView)(PozycjeZamDGV.SelectedRows[0].DataBoundItem)).Row;
            }
            catch (Exception ex)
            { currentPosition = null; }

            if (currentPosition != null)
            {
                pozycjaKod.Text = currentPosition.TwrKod;
                pozycjaKod.GID = (UInt64)currentPosition.TwrGIDNumer;
                decimal marza=currentPosition.Wartosc-currentPosition.WartoscZ;
                if(marza<0){
                    bCenaZ2.Image = ZamowienieBlachy.Properties.Resources._50;
                }
                else
                {
                    bCenaZ2.Image = ZamowienieBlachy.Properties.Resources._02;
                }
            }
            else
            {
                pozycjaKod.Text = String.Empty;
                pozycjaKod.GID = 0;
                pozycjaKod.Focus();
            }
            setCurrentTwrRow();

            if (currentPosition != null && currentPosition.AdresDostawy != null)
            {
                zamowienie.Adress.Adres = currentPosition.AdresDostawy;
                refreshAdressFields();
            }

            wyswietlInformacje();
        }

        private void dataGridView21_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            wyswietlPodsumy();
        }

        private void wyswietlPodsumy()
        {

            pozycje1._Pozycje.sumuj();

            if (zamowienie!=null && zamowienie.naglowek != null)
            {

                tbWartoscPrzedRabatem.Text = (Math.Round(pozycje1._Pozycje.wartoscBezRabatu, 2).ToString() + " " + zamowienie.naglowek.WalutaPozycji());
                tbWartoscPoRabacie.Text = (Math.Round(pozycje1._Pozycje.wartosc, 2).ToString() + " " + zamowienie.naglowek.WalutaPozycji());
                tbRabat.Text = (Math.Round(pozycje1._Pozycje.rabat, 2).ToString() + " " + zamowienie.naglowek.WalutaPozycji());
                tbIloscPozycji.Text = (pozycje1._Pozycje.iloscPozycji.ToString());
                tWaga.Text = (Math.Round(pozycje1._Pozycje.masa, 2).ToString() + " " + "kg");

            decimal marza=pozycje1._Pozycje.marza();
                if(marza<0){
                   bCenaZ2.Image = ZamowienieBlachy.Properties.Resources._50;
                }
                else
                {
                    bCenaZ2.Image = ZamowienieBlachy.Properties.Resources._02;
                }

            }
            else
            {
                tbWartoscPrzedRabatem.Text = "0";
                tbWartoscPoRabacie.Text = "0";
                tbRabat.Text = "0";
                tbIloscPozycji.Text = "0";
                tWaga.Text = "0";
            }
            przeliczNaglowek();

        }

        private void przeliczNaglowek()
        {
            if (zamowienie != null && zamowienie.naglowek != null)
            {
                zamowienie.naglowek.IloscDachow = 0;
                zamowienie.naglowek.IloscParapetow = 0;
                zamowienie.naglowek.metrazDachow = 0;
                zamowienie.naglowek.metrazParapetow = 0;

                zamowienie.naglowek.iloscPozycji = pozycje1._Pozycje.iloscPozycji;
                zamowienie.naglowek.wartoscPrzedRabatem = pozycje1._Pozycje.wartoscBezRabatu;
                zamowienie.naglowek.wartoscPoRabacie = pozycje1._Pozycje.wartosc;
                zamowienie.naglowek.Rabat = pozycje1._Pozycje.rabat;
                zamowienie.naglowek.wartoscZakupu= pozycje1._Pozycje.wartoscZakupu;
                zamowienie.naglowek.masa = pozycje1._Pozycje.masa;

                DachPanel dp;


                foreach (TabPage tb in tabControl1.TabPages)
                {
                    if (tb.Name != "Naglowek" && tb.Name != "Pozycje")
                    {
                        dp = (DachPanel)tb.Controls[0];
                        zamowienie.naglowek.wartoscPrzedRabatem += dp.wymiary.Wymiary.subWartoscCennik;
                        zamowienie.naglowek.wartoscPoRabacie += dp.wymiary.Wymiary.sumWartosc;
                        zamowienie.naglowek.Rabat += dp.wymiary.Wymiary.sumRabat;
                        if (dp.wymiary.Wymiary.parapet)
                        {
                            zamowienie.naglowek.IloscParapetow = zamowienie.naglowek.IloscParapetow + 1;
                            zamowienie.naglowek.metrazParapetow += dp.wymiary.Wymiary.sumMB;
                        }
                        else
                        {
                            zamowienie.naglowek.IloscDachow = zamowienie.naglowek.IloscDachow + 1;
                            zamowienie.naglowek.metrazDachow += dp.wymiary.Wymiary.sumM2;
                        }
                        zamowienie.naglowek.masa += dp.wymiary.Wymiary.sumMasa;
                        zamowienie.naglowek.wartoscZakupu += dp.wymiary.Wymiary.sumWartoscZ;
                    }
                }

                tIloscPozycji.Text = (zamowienie.naglowek.iloscPozycji.ToString());
                tIloscDachow.Text = (zamowienie.naglowek.IloscDachow.ToString());
                tIloscParapetow.Text = (zamowienie.naglowek.IloscParapetow.ToString());
                tMetrDachow.Text = (Math.Round(zamowienie.naglowek.metrazDachow, 2).ToString() + " " + "m2");
                tMetrParap.Text = (Math.Round(zamowienie.naglowek.metrazParapetow, 2).ToString() + " " + "mb");
                tMasa.Text = (Math.Round(zamowienie.naglowek.masa, 2).ToString() + "kg");
                tWartoscPrzedRabatem.Text = (Math.Round(zamowienie.naglowek.wartoscPrzedRabatem, 2).ToString() + " " + zamowienie.naglowek.WalutaPozycji());
                tWartosPoRabacie.Text = (Math.Round(zamowienie.naglowek.wartoscPoRabacie, 2).ToString() + " " + zamowienie.naglowek.WalutaPozycji());
                tRabat.Text = (Math.Round(zamowienie.naglowek.Rabat, 2).ToString() + " " + zamowienie.naglowek.WalutaPozycji());

                if (zamowienie.naglowek.marza() < 0)
                {
                    bCenaZ.Image = ZamowienieBlachy.Properties.Resources._50;
                }
                else
                {
                    bCenaZ.Image = ZamowienieBlachy.Properties.Resources._02;
                }

            }
            else
            {
                tIloscPozycji.Text = "0";
                tIloscDachow.Text = "0";
                tIloscParapetow.Text = "0";
                tMetrDachow.Text = "0";
                tMetrParap.Text = "0";
                tMasa.Text = "0";
                tWartoscPrzedRabatem.Text = "0";
                tWartosPoRabacie.Text = "0";
                tRabat.Text = "0";
            }
        }

        private void rBrutto_CheckedChanged(object sender, EventArgs e)
        {
            if (rBrutto.Checked)
            {
                zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zmiana sposobu liczenia dokumentu na BRUTTO", false.ToString(), false.ToString(), rBrutto.Name, rBrutto.GetType().ToString());
                zamowienie.naglowek.NB = "B";
                przeliczNB();
            }
        }

        private void rNetto_CheckedChanged(object sender, EventArgs e)
        {
            if (rNetto.Checked)
            {
                zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zmiana sposobu liczenia dokumentu na NETTO", false.ToString(), false.ToString(), rNetto.Name, rNetto.GetType().ToString());
                zamowienie.naglowek.NB = "N";
                przeliczNB();
            }
        }
    }
}
