/*
 * Edits one roof item (`dach`) of an order inside a WinForms user control: choosing the sheet
 * product, its price, discount and foil/felt surcharge, the delivery address, and a grid of
 * dimension rows bound to the `wymiary` dataset. A product change flows through blKod_ZmianaKodu
 * to dach.WybierzBlache and then to odswiezInfo, which copies product attributes and prices into
 * the Wymiary table and the labels. Przelicz_Click then recalculates the rows, fills the totals
 * through ZmianaTabelki and raises ZmianaWartosci. The price and discount boxes feed each other,
 * and price, discount and option edits are written to the order's document history. A background
 * worker fetches order and free-stock figures, and a one-second timer recalculates while the grid
 * has focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZamowienieBlachy
{
    public partial class DachPanel : UserControl
    {
        brilebex_lib.XLSession XS;
        /// <summary>
        /// Signature of both panel events; the argument carries the current product code.
        /// </summary>
        public delegate void ChangingHandler(object sender, DachPanelArgs ca);
        /// <summary>
        /// The edited item, shared by nearly every handler; the parameterless constructor leaves it
        /// null, and then zmianaBlachy, odswiezInfo and ZmianaTabelki do nothing.
        /// </summary>
        public Dach dach;
        public static int idPolaczenia = 0;
        /// <summary>
        /// Set when a product change arrives while the worker is still running; RunWorkerCompleted
        /// then starts one more run and clears it, so several changes during one run collapse into
        /// a single rerun.
        /// </summary>
        bool reload = false;
        /// <summary>
        /// Price-history picker shared by the right-click and double-click handlers of the price
        /// box.
        /// </summary>
        HistoriaCen hist = new HistoriaCen();
        /// <summary>
        /// Fills the product autocomplete list and the second-colour list but assigns no `dach`, so
        /// the owner must set it before any handler that reads it runs.
        /// </summary>
        public DachPanel()
        {
            
            InitializeComponent();
            Blacha.lista.uzupelnijListe(blKod);
            // Only colours exactly five characters long are offered as a second colour; null
            // colours are skipped.
            foreach (dsWyroby.KoloryRow k in Blacha.lista.Kolory)
            {
                if (k.Kolor != null && k.Kolor.Length==5)
                    cbKolor2.Items.Add(k.Kolor);
            }

            // Users with CenyZ equal to 0 do not see the margin button; hiding it leaves Enabled
            // unchanged, so ZmianaTabelki still updates its icon.
            if (brilebex_lib.XLSession.XS.uzytkownicy.currentUser.CenyZ == 0)
                bCenaZ.Visible = false;

            // These grid handlers are attached here rather than in the designer, so both
            // constructors must attach them.
            WymiaryDGV.RowStateChanged += new DataGridViewRowStateChangedEventHandler(GridWymiary_RowStateChanged);
            WymiaryDGV.RowsAdded += new DataGridViewRowsAddedEventHandler(GridWymiary_RowsAdded);
        }
        void GridWymiary_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
           
        }
        /// <summary>
        /// Recalculates on a dimension-change event by reusing Przelicz_Click.
        /// </summary>
        void wymiary_WymiaryChanged(object sender,brilebex_lib.WymiaryChangeEventArgs e)
        {
            Przelicz_Click(sender, null);
        }
        /// <summary>
        /// dach is set before InitializeComponent so that it is available to any handler raised
        /// during setup. Saved rows are merged before the product is selected by GID. The second
        /// colours and the row handlers are set as in the other constructor.
        /// </summary>
        public DachPanel(Dach d)
        {
            
            dach = d;
            InitializeComponent();
            // Saved rows are merged only when the item has a dimension dataset; a null one leaves
            // the grid empty.
            if (d.wymiary != null)
                wymiary.Wymiary.Merge(d.wymiary.Wymiary);
            
            Blacha.lista.uzupelnijListe(blKod);
            foreach (dsWyroby.KoloryRow k in Blacha.lista.Kolory)
            {
                if (k.Kolor != null && k.Kolor.Length==5)
                    cbKolor2.Items.Add(k.Kolor);
            }
            if (brilebex_lib.XLSession.XS.uzytkownicy.currentUser.CenyZ == 0)
                bCenaZ.Visible = false;

            WymiaryDGV.RowStateChanged += new DataGridViewRowStateChangedEventHandler(GridWymiary_RowStateChanged);
            WymiaryDGV.RowsAdded += new DataGridViewRowsAddedEventHandler(GridWymiary_RowsAdded);

            blKod.setGid(dach.bl.GIDNumer);
        }

        /// <summary>
        /// Refreshes the panel, recalculates, then announces the product change; does nothing while
        /// `dach` is null.
        /// </summary>
        private void zmianaBlachy()
        {
            if(dach !=null)
            {
                odswiezInfo();
                Przelicz_Click(this, null);
                ZmianaBlachy(this, new DachPanelArgs(dach.bl.Kod));
            }
        }
        private void WybBlache_Click(object sender, EventArgs e)
        {
            // Opens the external selection dialog; if the chosen GID is not in the autocomplete
            // list, the record is added, the list is rebuilt and selection is retried once, and
            // only a second failure shows the message.
            brilebex_lib.GID gid = brilebex_lib.XLSession.wybierzZkontrolki(brilebex_lib.XLSession.TwrAPITyp);
            if (!blKod.setGid((UInt64)gid.Numer))
            {
                Blacha.lista.dodajRekord(gid.Numer);
                Blacha.odswiezListe(blKod);
                if (!blKod.setGid((UInt64)gid.Numer))
                    MessageBox.Show("Wybrany przez ciebie towar jest spoza zakresu obsługiwanego przez listę. Może być złego rodzaju, zablokowany lub archiwalny lub nie jest parapetem albo blachą na wymiar!. Być może odświeżenie pamięci listy rozwiąże problem");
                
            }
            
            
        }
        /// <summary>
        /// Przeliczenie Waluty na podstawie waluty dokumentu.
        /// </summary>

        public void przeliczWalute()
        {
            // Re-pushes the prices into the table and recalculates; the null sender is not used by
            // Przelicz_Click.
            odswiezInfo();
            Przelicz_Click(null, null);
        }
        private void odswiezInfo()
        {
            // Main sync from `dach` to the panel: side rules first, then widths, then table
            // parameters, one full recalculation, and finally the labels.
            if (dach != null)
            {
                
                if (dach.bl != null && dach.bl.Kod!=null)
                {
                    // Products with this code prefix are forced to the elevation side on every
                    // refresh, overriding the radio choice.
                    if (dach.bl.Kod.StartsWith("BL.T08K."))
                    {
                        dach.StonaDach = false;
                    }
                    // These product families always get foil. The handler is called directly when
                    // TAK was already checked, because CheckedChanged fires only on a change, and the
                    // surcharge must be recalculated even then.
                    if (dach.bl.Kod.StartsWith("BL.T12K.") || dach.bl.Kod.StartsWith("BL.T18K."))
                    {
                        if (FTak.Checked)
                            FTak_CheckedChanged(null, null);
                        FTak.Checked = true;
                    }
                }
                // Assigning the radios can raise rbDach_CheckedChanged, which stores the same side
                // and re-enters odswiezInfo; the nested pass finds the radios already set, so it
                // stops there.
                rbDach.Checked = dach.StonaDach;
                rbElewacja.Checked = !dach.StonaDach;
                // Elevation widths are used only for the elevation side when the product has a
                // nonzero elevation covering width; with szKryciaElewacja 0, an elevation item
                // falls back to the roof widths.
                if (!dach.StonaDach && dach.bl.szKryciaElewacja != 0)
                {
                    // The table's szKrycia receives the total width, while the covering-width
                    // label shows the covering width, or "-" for a sill.
                    wymiary.Wymiary.szKrycia = dach.bl.szCalkowitaElewacja;
                    wSzerkoscCalkowita.Text = dach.bl.szCalkowitaElewacja.ToString();
                    if (!dach.bl.parapet)
                        wSzerokoscKrycia.Text = dach.bl.szKryciaElewacja.ToString();
                    else
                        wSzerokoscKrycia.Text = "-";
                }
                else
                {
                    wymiary.Wymiary.szKrycia = dach.bl.szCalkowita;
                    wSzerkoscCalkowita.Text = dach.bl.szCalkowita.ToString();
                    if (!dach.bl.parapet)
                        wSzerokoscKrycia.Text = dach.bl.szKrycia.ToString();
                    else
                        wSzerokoscKrycia.Text = "-";
                }
                

                // These table parameters are set before przeliczWszystko so the recalculated rows
                // use this product's length limit, weight, price, purchase price and sill flag;
                // cenaCennik takes the price with surcharge.
                wymiary.Wymiary.maxDlugosc = dach.bl.maxDlugosc;
                wymiary.Wymiary.m2Kg = dach.bl.waga;
                wymiary.Wymiary.cena = dach.cena;
                wymiary.Wymiary.cenaCennik = dach.cenaZdoplata;

                wymiary.Wymiary.parapet = dach.bl.parapet;
                wymiary.Wymiary.cenaZakupu = dach.pobierzCeneZakupu();
                
                wymiary.Wymiary.przeliczWszystko();
                
                blKod.Text = dach.bl.Kod;
                BLNazwaPelna.Text = dach.bl.Nazwa;
                wmDlugosc.Text = dach.bl.maxDlugosc.ToString();
                wGatStali.Text = dach.bl.gatunek;
                wPowlokiA.Text = dach.bl.powlokaA.ToString();
                wPowlokaB.Text = dach.bl.powlokaB.ToString();
                wM2Kg.Text = dach.bl.waga.ToString();
                kragTxt.Text = dach.bl.KrKod;
                wKrMagKg.Text = dach.bl.KrMagKg.ToString();
                wKrMagM2.Text = dach.bl.KrMagM2.ToString();

                // Order and free-stock figures, with their separators, are shown only when the
                // setting is on and the product's order info has been computed; otherwise all
                // eight labels are hidden.
                if (ZamowienieBlachy.Properties.Settings.Default.PobierzZamInfo && dach.bl.przeliczonoZam)
                {
                    wKrZamKg.Visible = true;
                    wKrZamM2.Visible = true;
                    wKrWolneKg.Visible = true;
                    wKrWolneM2.Visible = true;
                    zlabel1.Visible = true;
                    zlabel2.Visible = true;
                    zlabel3.Visible = true;
                    zlabel4.Visible = true;
                    wKrZamKg.Text = dach.bl.KrZamKg.ToString();
                    wKrZamM2.Text = dach.bl.KrZamM2.ToString();
                    wKrWolneKg.Text = dach.bl.KrWolneKG.ToString();
                    wKrWolneM2.Text = dach.bl.KrWolneM2.ToString();
                }
                else
                {
                    wKrZamKg.Visible = false;
                    wKrZamM2.Visible = false;
                    wKrWolneKg.Visible = false;
                    wKrWolneM2.Visible = false;
                    zlabel1.Visible = false;
                    zlabel2.Visible = false;
                    zlabel3.Visible = false;
                    zlabel4.Visible = false;
                }



                
                // Foil and felt options are disabled for sills.
                foliowacGroup.Enabled = !dach.bl.parapet;

                groupCena.Text = "Cena ("+dach.zam.naglowek.NB+")";
                wCCennikowa.Text = dach.cenaPoczatkowa.ToString();
                wCena.Text = dach.cena.ToString();
                wRabat.Text = dach.rabat.ToString();
                wCenaZDoplata.Text = dach.cenaZdoplata.ToString();
                // The surcharge shown is foil plus felt rounded to two places; for example, 1.234
                // + 0.5 gives 1.73.
                lDoplata.Text = "Dopłata :"+Math.Round(dach.doplataFolia+dach.doplataFilc,2);

                lWartosc.Text = "Wartość " + dach.zam.naglowek.NB;


                WymiaryDGV.Enabled = true;
                // The ZW button is shown when `dach.zw` is set; this method never hides it again.
                if(dach.zw!=null)
                {
                    bZW.Visible=true;
                    bZW.Text = dach.zw.NumerPelny;
                }

                // A second colour can be chosen only for codes starting with "BL.W".
                if (dach != null && dach.bl != null && dach.bl.Kod != null && dach.bl.Kod.StartsWith("BL.W"))
                    cbKolor2.Enabled = true;
                else
                    cbKolor2.Enabled = false;

            }
        }

        public void aktualizujPanel()
        {
            // Does nothing when there is no product or its GID is 0; `dach` itself must not be
            // null.
            if ((dach.bl != null) && (dach.bl.GIDNumer != 0) )
            {
                // The discount is read before setGid and the option changes below, because their
                // handlers recompute and rewrite the price fields of `dach`.
                decimal rabat = dach.rabat;
                blKod.setGid(dach.bl.GIDNumer);
                  
                if (!dach.nowy && dach.wymiary.Wymiary.Count > 0)
                {
                    // An opened roof brings its rows and options into the panel at once, so the order's totals count it,
                    // and keeps its discount on the current list price.
                    wymiary.Wymiary.merge(dach.wymiary.Wymiary);
                    (dach.foliowac ? FTak : FNie).Checked = true;
                    cbFilc.Checked = dach.filc;
                    tbOpis.Text = dach.Opis;
                    cbKolor2.Text = dach.Kolor2;
                    // Writing the discount raises wRabat_TextChanged, which recomputes the price
                    // from it.
                    wRabat.Text = rabat.ToString();
                    Przelicz_Click(this, null);
                }

                
            }
            
        }

        /// <summary>
        /// Skipped while the discount box has focus, because typing a discount rewrites this box;
        /// wRabat_TextChanged is guarded the same way against the price box, so user typing does
        /// not bounce between the two.
        /// </summary>
        private void wCena_TextChanged(object sender, EventArgs e)
        {
            if (!wRabat.Focused)
            {
                if (dach.bl != null)
                {

                    // Logged before parsing, so the old value recorded is the current `dach.cena`.
                    dach.zam.historiaDokumentu.Dodaj(brilebex_lib.XLSession.XS.uzytkownicy.currentUser, "Zmiana Ceny dla dachu nr " + dach.numerDachu + " kod " + dach.bl.Kod, dach.cena.ToString(), wCena.Text, wCena.Name, wCena.GetType().ToString(), dach.numerDachu);

                    // On text that does not parse, such as an empty box, TryParse sets `dach.cena`
                    // to 0.
                    decimal.TryParse(wCena.Text, out dach.cena);
                    // Writing the recomputed discount raises wRabat_TextChanged, which returns at
                    // once while this box has focus.
                    wRabat.Text = dach.przeliczRabat().ToString();
                    wymiary.Wymiary.cena = dach.cena;
                    wymiary.Wymiary.przeliczWszystko();
                    ZmianaTabelki(null, null);


                    
                    
                }
            }
        }
        
        
        /// <summary>
        /// Recalculates every row, refreshes the totals and notifies the owner; an exception from
        /// the notification, including one with no subscriber or no product, is swallowed.
        /// </summary>
        private void Przelicz_Click(object sender, EventArgs e)
        {
            wymiary.Wymiary.przeliczWszystko();
            ZmianaTabelki(null, null);
            try
            {
                ZmianaWartosci(this, new DachPanelArgs(dach.bl.Kod));
            }
            catch(Exception)
            {

            }
        }
        /// <summary>
        /// Copies the table totals into the read-only boxes with their units, using the order's
        /// item currency for value and discount.
        /// </summary>
        private void ZmianaTabelki(object sender, EventArgs e)
        {
            if (dach != null)
            {
                pozycji.Text = wymiary.Wymiary.ilePozycji.ToString();
                sumM2.Text = wymiary.Wymiary.sumM2.ToString() + " m2";
                sumMB.Text = wymiary.Wymiary.sumMB.ToString() + " mb";

                sumWartosc.Text = wymiary.Wymiary.sumWartosc.ToString() +" " +dach.zam.naglowek.WalutaPozycji();
                sumRabat.Text = Math.Round(wymiary.Wymiary.sumRabat,2).ToString() + " " + dach.zam.naglowek.WalutaPozycji();
                
                    
                sumMasa.Text = wymiary.Wymiary.sumMasa.ToString() + " kg";

                if (dach.bl != null)
                {
                    // Warns when the total mass exceeds free stock; for example, 500 kg free and
                    // 620 kg ordered gives -120, so the warning shows.
                    if ((dach.bl.KrWolneKG - wymiary.Wymiary.sumMasa) < 0)
                    {
                        info.Text = "Brak Wolnego Surowca!!!";

                    }
                    else
                    {
                        info.Text = "";
                    }
                    // The margin icon switches to the warning image when the table's margin is
                    // negative.
                    if (bCenaZ.Enabled)
                    {
                        decimal marza = wymiary.Wymiary.marza();
                        if (marza < 0)
                            bCenaZ.Image = ZamowienieBlachy.Properties.Resources._50;
                        else
                            bCenaZ.Image = ZamowienieBlachy.Properties.Resources._02;
                    }

                }
            }
                
            
        }

        private void wRabat_TextChanged(object sender, EventArgs e)
        {
            // Mirrors wCena_TextChanged: logs the change, parses the discount (0 on bad input),
            // derives the price from it and recalculates.
            if (!wCena.Focused)
            {
                dach.zam.historiaDokumentu.Dodaj(brilebex_lib.XLSession.XS.uzytkownicy.currentUser, "Zmiana Rabatu dla dachu nr " + dach.numerDachu + " kod " + dach.bl.Kod, dach.rabat.ToString(), wRabat.Text, wRabat.Name, wRabat.GetType().ToString(), dach.numerDachu);
                
                decimal.TryParse(wRabat.Text, out dach.rabat);
                // Writing the derived price raises wCena_TextChanged, which returns at once while
                // this box has focus.
                wCena.Text = dach.przeliczCene().ToString();
                wymiary.Wymiary.cena = dach.cena;
                wymiary.Wymiary.przeliczWszystko();
                ZmianaTabelki(null, null);
                
            }
        }

        /// <summary>
        /// Acts only when TAK becomes checked; FNie_CheckedChanged handles the other direction.
        /// </summary>
        private void FTak_CheckedChanged(object sender, EventArgs e)
        {
            if (FTak.Checked)
            {
                dach.zam.historiaDokumentu.Dodaj(brilebex_lib.XLSession.XS.uzytkownicy.currentUser, "Zmiana Fiolować Tak dla dachu nr " + dach.numerDachu + " kod " + dach.bl.Kod, false.ToString(), true.ToString(), FTak.Name, FTak.GetType().ToString(), dach.numerDachu);
                
                dach.foliowac = true;
                // The surcharge is recomputed first so that przeliczCene works from the new price
                // with surcharge.
                dach.przeliczDoplate();
                wCenaZDoplata.Text = dach.cenaZdoplata.ToString();
                lWartosc.Text = "Wartość " + dach.zam.naglowek.NB;
                lDoplata.Text = "Dopłata :" + Math.Round(dach.doplataFolia+dach.doplataFilc, 2);
                dach.przeliczCene();
                // Discount is written before price; each write raises its box's TextChanged
                // handler when that box is not focused.
                wRabat.Text = dach.rabat.ToString();
                wCena.Text = dach.cena.ToString();

                // Both table prices are updated before the recalculation so row values reflect the
                // new surcharge.
                wymiary.Wymiary.cena = dach.cena;
                wymiary.Wymiary.cenaCennik = dach.cenaZdoplata;
                wymiary.Wymiary.przeliczWszystko(); 
                ZmianaTabelki(null, null);
                
            }
        }

        private void FNie_CheckedChanged(object sender, EventArgs e)
        {
            if (FNie.Checked)
            {
                dach.zam.historiaDokumentu.Dodaj(brilebex_lib.XLSession.XS.uzytkownicy.currentUser, "Zmiana Fiolować na Nie dla dachu nr " + dach.numerDachu + " kod " + dach.bl.Kod, false.ToString(), true.ToString(), FNie.Name, FNie.GetType().ToString(), dach.numerDachu);
                
                // Same sequence as FTak_CheckedChanged with foil switched off.
                dach.foliowac = false;
                dach.przeliczDoplate();
                wCenaZDoplata.Text = dach.cenaZdoplata.ToString();
                lWartosc.Text = "Wartość " + dach.zam.naglowek.NB;
                lDoplata.Text = "Dopłata :" + Math.Round(dach.doplataFolia+dach.doplataFilc, 2);
                
                dach.przeliczCene();
                wRabat.Text = dach.rabat.ToString();
                wCena.Text = dach.cena.ToString();

                wymiary.Wymiary.cena = dach.cena;
                wymiary.Wymiary.cenaCennik = dach.cenaZdoplata;
                wymiary.Wymiary.przeliczWszystko();
                ZmianaTabelki(null, null);
                
            }
        }
        /// <summary>
        /// Raised after a product change.
        /// </summary>
        public event ChangingHandler ZmianaBlachy;
        /// <summary>
        /// Raised after every recalculation through Przelicz_Click.
        /// </summary>
        public event ChangingHandler ZmianaWartosci;
        private void blKod_ZmianaKodu(object sender, Femiani.Forms.UI.Input.AutoCompleteTBArgs ca)
        {
            // Logged before WybierzBlache, so the old code still comes from `dach.bl`.
            dach.zam.historiaDokumentu.Dodaj(brilebex_lib.XLSession.XS.uzytkownicy.currentUser, "Zmiana wyrobu dla dachu", dach.bl.Kod, blKod.Text,blKod.Name, blKod.GetType().ToString(), dach.numerDachu);
            dach.WybierzBlache(blKod.GID);
            odswiezInfo();
            

            // The loader image is shown only when the setting is on; a busy worker gets the reload
            // flag instead of a second start, since a running BackgroundWorker cannot be started
            // again.
            if (ZamowienieBlachy.Properties.Settings.Default.PobierzZamInfo || !WymiaryDGV.Enabled)
            {
                if(ZamowienieBlachy.Properties.Settings.Default.PobierzZamInfo)
                    loader.Visible = true;
                if (backgroundWorkerZamInfo.IsBusy)
                {
                    reload = true;
                }
                else
                {
                    backgroundWorkerZamInfo.RunWorkerAsync();
                }
            }
            Przelicz_Click(this, null);
            // A panel built for an existing roof selects its product before any handler is attached.
            if (ZmianaBlachy != null)
                ZmianaBlachy(this, new DachPanelArgs(dach.bl.Kod));
        }

        private void wPowlokiA_Click(object sender, EventArgs e)
        {

        }

        private void lAtr5_Click(object sender, EventArgs e)
        {

        }

        private void wPowlokaB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the current product in the external selection control; nothing happens while no
        /// product GID is set.
        /// </summary>
        private void bPodgladWyrobu_Click(object sender, EventArgs e)
        {
            if (dach.bl.GIDNumer != 0)
            {
                brilebex_lib.XLSession.wybierzZkontrolki(brilebex_lib.XLSession.TwrAPITyp, (int)dach.bl.GIDNumer);

            }
        }

        /// <summary>
        /// Opens the coil only when its GID is positive.
        /// </summary>
        private void bPodgladKrag_Click(object sender, EventArgs e)
        {
            if(dach.bl.KRGIDNumer>0)
            {
                brilebex_lib.XLSession.wybierzZkontrolki(brilebex_lib.XLSession.TwrAPITyp, dach.bl.KRGIDNumer);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a cost and margin breakdown: purchase value is purchase price times total mass,
        /// divided by 1.23 when NB contains "B", then rounded to two places.
        /// </summary>
        private void bCenaZ_Click(object sender, EventArgs e)
        {
            wymiary.Wymiary.przeliczWszystko();
            decimal wartoscZakupu = dach.pobierzCeneZakupu()*wymiary.Wymiary.sumMasa;
            if (dach.zam.naglowek.NB.Contains("B"))
                wartoscZakupu = wartoscZakupu / 1.23M;
            wartoscZakupu = Math.Round(wartoscZakupu, 2);
            // For example, price 5 and mass 100 give 500; with "B" that becomes 406.50, and a
            // total value of 600 leaves a margin of 193.50.
            decimal marza = wymiary.Wymiary.sumWartosc-wartoscZakupu;
            KalulacjaForm kf = new KalulacjaForm(wartoscZakupu, wymiary.Wymiary.sumWartosc, marza);
            kf.ShowDialog(this);
            // The modal dialog is disposed once it closes.
            kf.Dispose();
        }

        public void aktualizujNB()
        {
            // Updates the item first, so the labels and price below read the new NB.
            dach.AktualizujNB();
            groupCena.Text = "Cena " + dach.zam.naglowek.slownieNB();
            lWartosc.Text = "Wartość (" + dach.zam.naglowek.NB + "):";
            lSumRabat.Text = "Rabat (" + dach.zam.naglowek.NB + "):";
            wymiary.Wymiary.cena = dach.cena;

            // Refreshes all labels and the table, then recalculates.
            odswiezInfo();
            Przelicz_Click(null, null);


        }
        /// <summary>
        /// Rebuilds the product autocomplete list.
        /// </summary>
        public void odswiezKodTB()
        {
            Blacha.odswiezListe(blKod);
        }

        private void przeliczNaglowek()
        {

        }

        private void GridWymiary_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Logs each added grid row with its index; needs `dach` and its product to be set.
            dach.zam.historiaDokumentu.Dodaj(brilebex_lib.XLSession.XS.uzytkownicy.currentUser, " Dodano  wiersz " + e.RowIndex + "dla dachu nr " + dach.numerDachu + " kod " + dach.bl.Kod, "", this.WymiaryDGV.Rows[e.RowIndex].ToString(), WymiaryDGV.Name, WymiaryDGV.GetType().ToString(), dach.numerDachu, e.RowIndex);
        }

        private void GridWymiary_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {

        }

        private void pozycji_TextChanged(object sender, EventArgs e)
        {

        }

        private void wCena_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a single right click opens the history, at the mouse position, for this
            // customer, product, current centre and NB.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {

                decimal wyb = hist.pokazHistorie(dach.zam.naglowek.KntGID, dach.bl.Kod, brilebex_lib.XLSession.XS.struktura.currentCentrum.GIDNumer, 0, dach.zam.naglowek.NB, e.Location);
                // A result of 0 or below means nothing was chosen; a chosen price is rounded to
                // two places and goes through wCena_TextChanged.
                if (wyb > 0)
                {
                    
                    wCena.Text = Math.Round(wyb, 2).ToString();

                }
            }

             
        }

        /// <summary>
        /// Shared by double-click on the price box and by the history button; the popup opens at
        /// the box's position.
        /// </summary>
        private void wCena_DoubleClick(object sender, EventArgs e)
        {
            decimal wyb = hist.pokazHistorie(dach.zam.naglowek.KntGID, dach.bl.Kod, brilebex_lib.XLSession.XS.struktura.currentCentrum.GIDNumer, 0, dach.zam.naglowek.NB, wCena.Bounds.Location);
            if (wyb > 0)
            {
               
                wCena.Text = Math.Round(wyb,2).ToString();

            }
            
        }

        private void wKrWolneKg_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorkerZamInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and only fills the product's order data; the labels are
            // updated in RunWorkerCompleted on the UI thread.
            dach.bl.PobierzZamInfo();
        }

        private void backgroundWorkerZamInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted runs once the worker is no longer busy, so it can be restarted
            // here; the loader stays visible during the rerun.
            if (reload)
            {
                backgroundWorkerZamInfo.RunWorkerAsync();
                reload = false;
            }
            else
            {
                loader.Visible = false;
                // Figures are shown only once computed; this path does not hide labels that are
                // already visible.
                if (dach.bl.przeliczonoZam)
                {
                    wKrZamKg.Visible = true;
                    wKrZamM2.Visible = true;
                    wKrWolneKg.Visible = true;
                    wKrWolneM2.Visible = true;
                    zlabel1.Visible = true;
                    zlabel2.Visible = true;
                    zlabel3.Visible = true;
                    zlabel4.Visible = true;
                    wKrZamKg.Text = dach.bl.KrZamKg.ToString();
                    wKrZamM2.Text = dach.bl.KrZamM2.ToString();
                    wKrWolneKg.Text = dach.bl.KrWolneKG.ToString();
                    wKrWolneM2.Text = dach.bl.KrWolneM2.ToString();

                    
                }


            }
            
        
        }

        private void loader_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void LszKrycia_Click(object sender, EventArgs e)
        {

        }

        private void wSzerokoscKrycia_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void wSzerkoscCalkowita_Click(object sender, EventArgs e)
        {

        }

        private void bwGRIDLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                System.Threading.Thread.Sleep(2000);
                if (backgroundWorkerZamInfo.IsBusy == false)
                {
                    wymiary.Wymiary.Merge((dach.wymiary.Wymiary));
                }
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }
        #region Gridwymiary
        private void GridWymiary_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
           
        }

        private void GridWymiary_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                String kolumna = WymiaryDGV.Columns[e.ColumnIndex].Name;
                
                if (kolumna.Equals("arkusze") || kolumna.Equals("dlugosc"))
                {
                    dach.zam.historiaDokumentu.Dodaj(brilebex_lib.XLSession.XS.uzytkownicy.currentUser, " Zmiana wartości kolumny " + kolumna + " wiersz " + e.RowIndex + "dla dachu nr " + dach.numerDachu + " kod " + dach.bl.Kod, Convert.ToString(this.WymiaryDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), e.FormattedValue.ToString(), WymiaryDGV.Name, WymiaryDGV.GetType().ToString(), dach.numerDachu, e.RowIndex, e.ColumnIndex);
                }

            }
            

        }
        private void GridWymiary_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            dach.zam.historiaDokumentu.Dodaj(brilebex_lib.XLSession.XS.uzytkownicy.currentUser, "Usunięcie wiersza "+" dlugosc" + e.Row.Cells["dlugosc"].Value.ToString()+" il arkuszy "+ e.Row.Cells["arkusze"].Value.ToString() + "dla dachu nr " + dach.numerDachu + " kod " + dach.bl.Kod, e.Row.ToString(), "", WymiaryDGV.Name, WymiaryDGV.GetType().ToString(), dach.numerDachu);
        }

        private void GridWymiary_VisibleChanged(object sender, EventArgs e)
        {
            // When the table's przeliczaj flag is off, the item's rows are pulled into the grid
            // and recalculated.
            if (!wymiary.Wymiary.przeliczaj)
            {
                wymiary.Wymiary.merge(dach.wymiary.Wymiary);
                Przelicz_Click(this, null);
                
            }
        }
        #endregion

        private void GridWymiary_Enter(object sender, EventArgs e)
        {
            // The timer runs only while the grid has focus and is paused during a cell edit, so
            // totals follow edits within about a second without recalculating mid-edit.
            timer1.Start();
        }

        private void GridWymiary_Leave(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick, every 1000 ms, runs a full recalculation.
            Przelicz_Click(this, null);
        }

        private void GridWymiary_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            timer1.Stop();
        }

        private void GridWymiary_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Restarts the timer that CellBeginEdit stopped.
            timer1.Start();

        }

        private void cbFilc_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the foil radios, this runs on both checking and unchecking, and it does not
            // log the change.
            dach.filc = cbFilc.Checked;
            dach.przeliczDoplate();
            wCenaZDoplata.Text = dach.cenaZdoplata.ToString();
            lWartosc.Text = "Wartość " + dach.zam.naglowek.NB;
            lDoplata.Text = "Dopłata :" + Math.Round(dach.doplataFolia + dach.doplataFilc, 2);

            dach.przeliczCene();
            wRabat.Text = dach.rabat.ToString();
            wCena.Text = dach.cena.ToString();

            wymiary.Wymiary.cena = dach.cena;
            wymiary.Wymiary.cenaCennik = dach.cenaZdoplata;
            wymiary.Wymiary.przeliczWszystko();
            ZmianaTabelki(null, null);
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void groupCena_Enter(object sender, EventArgs e)
        {

        }

        private void splitContainer7_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Both side radios share this handler, so one switch raises it twice; each call stores
        /// rbDach's state and refreshes.
        /// </summary>
        private void rbDach_CheckedChanged(object sender, EventArgs e)
        {
            dach.StonaDach = rbDach.Checked;
            odswiezInfo();
        }

        private void tbOpis_TextChanged(object sender, EventArgs e)
        {
            // The description is stored on every keystroke.
            dach.Opis = tbOpis.Text;
        }

        private void DachPanel_Load(object sender, EventArgs e)
        {
            // Binds the address controls; `dach` and its order must be set before the panel loads.
            RefreshBindings();
        }

        public void RefreshBindings()
        {
            // Clearing the data source first makes the combo read the order's address list again.
            cbAdresy.DataSource = null;
            cbAdresy.DataSource = dach.zam.Adresy;
            // When the delivery address reads exactly "," and the order has addresses, the first
            // one is taken.
            if (dach.adresDostawy.Adres == ",")
            {
                if (dach.zam.Adresy.Count > 0)
                {
                    dach.adresDostawy.Adres = dach.zam.Adresy.First();
                }
            }
            // Bindings are cleared before being added, since a second binding to the same property
            // throws; OnPropertyChanged writes each keystroke back to the address.
            tMiasto.DataBindings.Clear();
            tMiasto.DataBindings.Add("Text", dach.adresDostawy, "Miasto",false,DataSourceUpdateMode.OnPropertyChanged);
            tAdres.DataBindings.Clear();
            tAdres.DataBindings.Add("Text", dach.adresDostawy, "Ulica", false, DataSourceUpdateMode.OnPropertyChanged);
            
        }

        private void bUzyjAdresu_Click(object sender, EventArgs e)
        {
            // Takes the combo text as the address, then rebinds so the city and street boxes read
            // `dach.adresDostawy` again.
            dach.adresDostawy.Adres = cbAdresy.Text;
            RefreshBindings();
        }

        private void cbAdresy_Enter(object sender, EventArgs e)
        {
            RefreshBindings();
            try
            {
                // Asks the main window, three parents up, to refresh addresses; a different parent
                // chain or a failed cast is ignored.
                OknoGlowne ok = (OknoGlowne)this.Parent.Parent.Parent;
                ok.OdswiezAdresy();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Both the text and selection handlers store the colour, so typed and picked values both
        /// reach `dach`.
        /// </summary>
        private void cbKolor2_TextChanged(object sender, EventArgs e)
        {
            dach.Kolor2 = cbKolor2.Text;
        }

        private void cbKolor2_SelectedIndexChanged(object sender, EventArgs e)
        {
            dach.Kolor2 = cbKolor2.Text;
        }
    }

    /// <summary>
    /// Event payload carrying the product code; Message returns that same code.
    /// </summary>
    public class DachPanelArgs : EventArgs
    {
        public String kodBL;
        public DachPanelArgs(String kod)
        {
            kodBL = kod;
        }

        public String Message()
        {
            return kodBL;
        }
    }
}
