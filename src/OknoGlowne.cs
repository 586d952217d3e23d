/*
 * Main window for editing one roof-sheet order at a time: a header tab, an item grid and one tab
 * per roof, all backed by the Zamowienie held in zamowienie. New, open and exit all go through
 * Zamknij first. Zamknij asks whether to keep the current order, then saves it to XL or to XML
 * depending on the XLSession login, or discards it. Before any save, aktualizujZam copies window
 * state into the order. After opening a file, aktualizujOkno does the reverse, rebuilding the roof
 * tabs and item rows. wyczyscOkno resets every control and hides the tabs until another order is
 * created or opened.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using cdn_api;

using brilebex_lib;
using System.IO;
using System.Data;



namespace ZamowienieBlachy
{
    public partial class OknoGlowne : Form
    {
        /// <summary>
        /// Shared session taken from XLSession.XS in the constructor; its login flag decides
        /// whether Zamknij saves or discards through XL or through XML only.
        /// </summary>
        private XLSession XS;
        /// <summary>
        /// The open order, or null when none is open; most handlers check it before touching the
        /// order, and porzucXML and PorzucXL set it back to null.
        /// </summary>
        private Zamowienie zamowienie;
        private int childFormNumber = 0;
        /// <summary>
        /// Created and shown by ZapiszXL just before the XL save runs.
        /// </summary>
        private LoaderForm loader = null;

        Point _imageLocation = new Point(15, 5);
        Point _imgHitArea = new Point(13, 2);

        Pozycje.PozycjeRow currentPosition = null;
        dsTowary.TowaryRow currentTwrRow = null;
        dsNaglowek.KontrahenciRow currentKntRow = null;

        int currentKntGid = 0;
        int currentTwrGid = 0;

        /// <summary>
        /// zmienna globalna przechowujaca szczegóły obejętości zmiany cen
        /// </summary>
        private HistoriaCen hist = new HistoriaCen();

        /// <summary>
        /// flagi kolejnosci zakladek
        /// </summary>
        private bool pierwszyRaz = true;
        private bool pobierKnt = false;
        private bool pobierzTwr = false;
        private bool pobierzWyr = false;

        private short sposobRef = START;

        /// <summary>
        /// funkcjonalnosc przycisku zmiany sposobu odswiezania listy towarówi wyrobów
        /// </summary>
        private bool hardRefresch = true;
        /// <summary>
        /// Okno z grafika informacyjna (SplashScreen)
        /// </summary>
        private SplaschScreen screen;

        /// <summary>
        /// Designer component container; the control fields below are the window's widgets,
        /// assigned by InitializeComponent, which the constructor calls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private ToolStripMenuItem otworzArchIcon;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem otworzArch;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem windowsMenu;
        private ToolStripMenuItem newWindowToolStripMenuItem;
        private ToolStripMenuItem cascadeToolStripMenuItem;
        private ToolStripMenuItem tileVerticalToolStripMenuItem;
        private ToolStripMenuItem closeAllToolStripMenuItem;
        private ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private ToolStripMenuItem helpMenu;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton printToolStripButton;
        private ToolTip toolTip;
        private TabControl tabControl1;
        private ToolStripButton mWyslij;
        private ToolStripDropDownButton Kontekst;
        private ToolStripMenuItem zmieńKontekstToolStripMenuItem;
        private ToolStripStatusLabel OperatorLabel;
        private ToolStripStatusLabel KontekstLabel;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripButton toolListaZamowien;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem odswiezWyrobyToolStripMenuItem;
        private DateTimePicker dtpDataRealizacji;
        private Label lDataREalizacji;
        private TabPage Naglowek;
        private Femiani.Forms.UI.Input.CoolTextBox kntKod;
        private Button bKontrahent;
        private TabPage Pozycje;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Button bTowar;
        private Femiani.Forms.UI.Input.CoolTextBox pozycjaKod;
        private GroupBox grTowar;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        private Label lNazwa;
        private Label lStanCentrala;
        private Label label3;
        private Label lStan;
        private Label label1;
        private Label label4;
        /// <summary>
        /// Item grid bound to pozycje1; EnabledGrids switches it off while an XL save is in
        /// progress.
        /// </summary>
        private DataGridView2 PozycjeZamDGV;
        private TextBox tbRabat;
        private Label label6;
        private TextBox tbIloscPozycji;
        private Label label5;
        private TextBox tbWartoscPrzedRabatem;
        private BindingSource pozycjeBindingSource;
        /// <summary>
        /// Item rows shown in the grid; aktualizujZam hands this object to the order, and
        /// aktualizujOkno clears it and merges the opened order's rows into it.
        /// </summary>
        private Pozycje pozycje1;
        private DataGridViewTextBoxColumn stanMagDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stanCentralaDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn rabatPDataGridViewTextBoxColumn;
        private TextBox tbWartoscPoRabacie;
        private Label label7;
        private SplitContainer splitContainer5;
        private GroupBox groupBox1;
        private Label lKntNazwa;
        private Label label10;
        private Label lKntMiasto;
        private Label label8;
        private Label lKntStatus;
        private Label lKntVat;
        private Label label12;
        private Label lKntKraj;
        private Label lKntPlatnosc;
        private Label label11;
        private SplitContainer splitContainer6;
        private GroupBox groupBox2;
        private SplitContainer splitContainer7;
        private GroupBox groupBox3;
        private GroupBox grNB;
        private RadioButton rBrutto;
        private RadioButton rNetto;
        private GroupBox groupBox4;
        private dsNaglowek dsNaglowek1;
        private Label label14;
        private Label label15;
        private Label label16;
        private ComboBox cbWaluta;
        private ComboBox cbFormaPlatnosci;
        private ComboBox cbRodzaj;
        private NumericUpDown nIloscDni;
        private Label label17;
        private TextBox tIloscPozycji;
        private Label label23;
        private TextBox tMetrParap;
        private Label label19;
        private TextBox tIloscParapetow;
        private Label label21;
        private TextBox tMetrDachow;
        private Label label20;
        private TextBox tIloscDachow;
        private Label label18;
        private TextBox tWartosPoRabacie;
        private Label lWartosc;
        private TextBox tRabat;
        private Label lRabat;
        private TextBox tWartoscPrzedRabatem;
        private Label lWartoscC;
        private Button bCenaZ;
        private CheckBox cbFakturaZaliczkowa;
        private NumericUpDown kwotaZaliczki;
        private CheckBox cbZaliczka;
        private Label lKntWaluta;
        private Label label27;
        private Label label13;
        private Label lKntNIP;
        private ToolStripProgressBar progressBar;
        private CheckBox cbPozycjeWaluta;
        private CheckBox cbVatEksport;
        private TextBox tWaga;
        private Label label9;
        private Button bCenaZ2;
        private TextBox tMasa;
        private Label label26;
        private ToolStripStatusLabel tsStaus;
        private Button bNowyDach;
        private Button bCenaZ3;
        private SplitContainer splitContainer8;
        private Button bPodgladTowaru;
        private Button bPodgladKnt;
        private Button bHistCen;
        private ComboBox cbSeria;
        private Label label2;
        private ToolStripSeparator toolStripSeparator11;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Serie serie1;
        private ToolStripButton toolSchowek;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem otworzSchowek;
        private ToolStripMenuItem zapiszPodrecznieToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private dsTowary dsTowary1;
        private ToolStripSplitButton tSbOdswiezWyroby;
        private ToolStripMenuItem wszystkoToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem towaryToolStripMenuItem;
        private ToolStripMenuItem wyrobyToolStripMenuItem;
        private ToolStripMenuItem kontrahenciToolStripMenuItem;
        /// <summary>
        /// ZapiszXL assigns this worker to zamowienie.bw but calls its DoWork and
        /// RunWorkerCompleted handlers directly, so the XL save runs on the calling thread, one
        /// step after the other.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwZam;
        private ImageList imageList1;
        private Button bZamXL;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox5;
        private Label mag2Label;
        private Label mag1Label;
        private ComboBox cbMag1;
        private ComboBox cbMag2;
        private GroupBox groupBox6;
        private Button button1;
        private Label lModOpe;
        private Label lModData;
        private Label lUtwOpe;
        private Label lUtwData;
        private Label label24;
        private Label label22;
        private ToolStripSplitButton statusPolaczenia;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem pomocToolStripMenuItem;
        private ToolStripButton tsbPulpit;
        private ToolStripSplitButton toolStripButton2;
        private System.Windows.Forms.Timer AutoRefreshTimer;
        private ToolStripMenuItem dokumentyToolStripMenuItem;
        private ToolStripMenuItem listaDokumentówToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem nowaFakturaToolStripMenuItem;
        private ToolStripMenuItem nowyParagonToolStripMenuItem;
        private ToolStripMenuItem nowaWMToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem ustawieniaToolStripMenuItem;
        private ToolStripMenuItem nowaFakturaToolStripMenuItem1;
        private ToolStripMenuItem nowyParagonToolStripMenuItem1;
        private ToolStripMenuItem nowaWMToolStripMenuItem1;
        private ToolStripButton toolStripButton3;
        private ToolStripMenuItem listaZamówieńToolStripMenuItem1;
        private ToolStripMenuItem pulpitZamówieńToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsbTowary;
        private ToolStripButton tsZapiszXL;
        private ToolStripButton tsOtworzArchiwalne;
        private ToolStripStatusLabel sAutoZapis;
        private ToolStripDropDownButton tSerwerZamówień;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem toolStripMenuItem2;
        private FileSystemWatcher fileSystemWatcher1;
        private ToolStripMenuItem nowaFSE;
        private ToolStripMenuItem nowaFakturaEksportowaToolStripMenuItem;
        private TextBox tAdresUlica;
        private TextBox tAdresMiasto;
        private Button bDostawa;
        private Button bPlatnosci;
        private DataGridViewTextBoxColumn TwrGIDNumer;
        private DataGridViewTextBoxColumn TwrTyp;
        private DataGridViewTextBoxColumn TwrKod;
        private DataGridViewTextBoxColumn TwrNazwa;
        private DataGridViewTextBoxColumn Ilosc;
        private DataGridViewTextBoxColumn JM;
        private DataGridViewTextBoxColumn CenaC;
        private DataGridViewTextBoxColumn Cena;
        private DataGridViewTextBoxColumn Rabat;
        private DataGridViewTextBoxColumn Wartosc;
        private DataGridViewTextBoxColumn AdresDostawy;
        private DataGridViewTextBoxColumn Cecha;
        private DataGridViewCheckBoxColumn Filc;
        private DataGridViewCheckBoxColumn Folia;
        private DataGridViewImageColumn Historia;
        private DataGridViewTextBoxColumn ZW;

        /// <summary>
        /// XS must be set before InitializeComponent and the event hookups, because the login
        /// subscription below is made on it.
        /// </summary>
        public OknoGlowne()
        {
            XS = XLSession.XS;

            InitializeComponent();

            // With OwnerDrawFixed the tab control raises DrawItem for each tab header; without it
            // the DrawItem handler below would never run.
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControl1.DrawItem += new DrawItemEventHandler(TabControl1_DrawItem);
            tabControl1.MouseClick += new MouseEventHandler(TabControl1_MouseClick);
            // Every login change refreshes the login details shown in the window through
            // ShowLoginInfo.
            XS.LoginChanged += new XLSession.LoginEventHandler(XS_LoginChanged);
        }

        private void XS_LoginChanged(object sender, XLSession.LoginChangeEventArgs e)
        {
            ShowLoginInfo();
        }


        /// <summary>
        /// Odblokowywanie kontrolek
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void zamowienie_BlokadaFormularza(object sender, ZamowienieArgs ca)
        {
            // Handler for the order's form-lock event: the whole window takes the status from the
            // arguments, so false greys out every control at once.
            this.Enabled = ca.GetStatus();
        }

        private Button bUseAdres;
        private ToolStripMenuItem offlineLoginToolStripMenuItem;
        private ToolStripMenuItem lightLoginToolStripMenuItem;
        private ToolStripMenuItem xLLoginToolStripMenuItem;
        private System.Windows.Forms.Timer AutoSaverTimer1;
        private ComboBox cbAdresy;
        private bool setAdressInUse = false;
        /// <summary>
        /// Starts a fresh order. If one is open, Zamknij first offers to save or discard it, then
        /// wyczyscOkno resets the controls. Next the new order is created, its delivery date is set
        /// to tomorrow, the currency defaults to PLN, and a first roof tab is added.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            this.Enabled = false;
            if (zamowienie != null)
            {
                // Zamknij clears zamowienie only on the discard paths; after a save the old order
                // is still referenced until the next line replaces it.
                Zamknij();
                // wyczyscOkno re-enables the window itself, so the form is already enabled while
                // the new order is being built below.
                wyczyscOkno();
            }
            zamowienie = Zamowienie.TworzNoweZamowienie();
            aktualizujDokumentNagInfo();
           
            this.Text = "Zamówienie Dachu - NOWE ZAMÓWIENIE";
            // For example, an order created on the 10th gets a delivery date of the 11th.
            dtpDataRealizacji.Value = DateTime.Today.AddDays(1);
            // The picker raises ValueChanged only on a change, so a second new order would keep no date.
            dtpDataRealizacji_ValueChanged(this, EventArgs.Empty);
            dtpDataRealizacji.Visible = true;
            lDataREalizacji.Visible = true;
            cbWaluta.Text = "PLN";
            tabControl1.Enabled = true ;
            tabControl1.Visible = true;
            // The new order's first roof gets index 0 from dadajDach, so its tab is titled "1 Nowy
            // ".
            nowyTab();
            this.Enabled = true;
        }

        /// <summary>
        /// Dodanie nowej zakladki
        /// </summary>
        /// <returns></returns>
        private TabPage nowyTab()
        {
            TabPage nowaZakladka = null;
            int dIndeks = -1;

            if (zamowienie != null)
            {
                dIndeks = zamowienie.dadajDach();
                nowaZakladka = nowyTab(dIndeks);
            }
            return nowaZakladka;
        }

        /// <summary>
        /// Zakladka wykorzystywana przy tworzeniu nowego dachu w zamówieniu i do odtwarzania zamówienia
        /// </summary>
        /// <param name="dIndeks"></param>
        /// <returns></returns>
        private TabPage nowyTab(int dIndeks)
        {
            TabPage nowaZakladka = null;

            if (zamowienie != null && zamowienie.dachy != null && zamowienie.dachy.Count > dIndeks)
            {
                // Titles are one-based: roof index 2 gets "3 Nowy ". The title stays until the
                // panel raises ZmianaBlachy.
                nowaZakladka = new TabPage(Convert.ToString(dIndeks + 1) + " Nowy ");
                tabControl1.TabPages.Add(nowaZakladka);
                nowaZakladka.UseVisualStyleBackColor = true;

                DachPanel nowyDachPanel = new DachPanel();
                // The panel is bound to the order's own roof object, so aktualizujZam later reads
                // the dimensions back from this same panel.
                nowyDachPanel.dach = zamowienie.dachy[dIndeks];
                nowyDachPanel.Dock = DockStyle.Fill;
                nowaZakladka.Controls.Add(nowyDachPanel);

                // The sheet-change event retitles the tab and the value-change event recomputes
                // the header; both are wired before aktualizujPanel fills the panel.
                nowyDachPanel.ZmianaBlachy += new DachPanel.ChangingHandler(nowyDachPanel_ZmianaBlachy);
                nowyDachPanel.ZmianaWartosci += new DachPanel.ChangingHandler(nowyDachPanel_ZmianaWartosci);
                nowyDachPanel.aktualizujPanel();
                nowaZakladka.Select();
            }
            return nowaZakladka;
        }

        /// <summary>
        /// Any value change on a roof panel calls przeliczNaglowek, so the header totals follow the
        /// roofs.
        /// </summary>
        private void nowyDachPanel_ZmianaWartosci(System.Object sender, DachPanelArgs ca)
        {
            przeliczNaglowek();
        }

        /// <summary>
        /// The panel's parent is the tab page that nowyTab added it to, so the event message
        /// becomes that tab's title.
        /// </summary>
        private void nowyDachPanel_ZmianaBlachy(System.Object sender, DachPanelArgs ca)
        {
            (sender as DachPanel).Parent.Text = ca.Message();
        }

        /// <summary>
        /// /kontrolka otwierania pliku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenFile(object sender, EventArgs e)
        {
            // The dialog starts in the folder stored in the ZamAktualne setting.
            OtworzXML(Properties.Settings.Default.ZamAktualne);
        }

        
        /// <summary>
        /// Closes the current order through Zamknij, then lets the user pick a file and
        /// deserializes it. The window is shown and filled only for an order that was read
        /// successfully.
        /// </summary>
        private void OtworzXML(string katalog)
        {
            this.Enabled = false;
            if (zamowienie != null)
            {
                Zamknij();
            }
            openFileDialog1.InitialDirectory = katalog;
            
            // Cancelling the dialog leaves zamowienie as Zamknij left it: null after a discard, or
            // still the saved order after a save.
            if (openFileDialog1.ShowDialog() == DialogResult.OK) 
            {
                // The window is shown and refreshed only when a file was chosen and read, so a
                // dropped order's cleared window stays hidden.
                zamowienie = Zamowienie.Deserializuj(openFileDialog1.FileName);
                // Deserializuj can return null; in that case the tabs stay hidden.
                if (zamowienie != null)
                {
                    tabControl1.Enabled = true;
                    tabControl1.Visible = true;
                    aktualizujOkno();
                }
            }
            // The window is re-enabled on every path, including a cancelled dialog.
            this.Enabled = true;
        }
        /// <summary>
        /// kontrolka SaveAs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save As and plain Save both store the order in XL through ZapiszXL.
            ZapiszXL();
        }

        /// <summary>
        /// Kontrolka ExitTools
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gives the user the chance to save or discard the open order before the window
            // closes.
            if (zamowienie != null)
            {
                Zamknij();
            }
            this.Close();
        }

        /// <summary>
        /// Kontrolka TileVertical
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Kontrolka TileHorizontal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        /// <summary>
        /// Kontrolka ArrangeIcons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Kontrolka CloseAll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children while iterating does not disturb
            // the loop.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Kontrolka SaveToolStripButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            // The currency is copied into the header before saving; aktualizujZam, which ZapiszXL
            // calls, copies it again.
            if (zamowienie != null)
                zamowienie.naglowek.waluta = cbWaluta.Text;
            ZapiszXL();
        }

        /// <summary>
        /// Przepisuje stan okna do zamówienia
        /// </summary>
        public void aktualizujZam()
        {
            if (zamowienie != null)
            {
                foreach (TabPage tab in tabControl1.TabPages)
                {
                    // Roof tabs are created in nowyTab without a Name, so they pass this test,
                    // while the header and item tabs are excluded by their designer names.
                    // wyczyscOkno and aktualizujOkno match on Text instead.
                    if (!tab.Name.StartsWith("Naglowek") && !tab.Name.StartsWith("Pozycje"))
                    {
                        // Only a first control named "DachPanel" is treated as a roof panel; any
                        // other tab is skipped.
                        if (tab.Controls[0].Name == "DachPanel")
                        {
                            DachPanel dp = (DachPanel)tab.Controls[0];
                            dp.dach.wymiary = dp.wymiary;
                        }
                    }
                }

                zamowienie.pozycje1 = pozycje1;
                zamowienie.Mag1 = cbMag1.Text;
                zamowienie.Mag2 = cbMag2.Text;

                // Reading the current centre can throw, for example when no structure is loaded;
                // the failure is ignored and the order keeps its previous Kontekst values.
                try
                {

                    zamowienie.KontekstNazwa = XLSession.XS.struktura.currentCentrum.Nazwa;
                    zamowienie.Kontekst = XLSession.XS.struktura.currentCentrum.GIDNumer;
                }
                catch (Exception)
                {
                    //nie uda sie to trudno nic nie pobieramy w ciemno
                }
                zamowienie.naglowek.waluta = cbWaluta.Text;
                zamowienie.naglowek.pozycjeWaluta = cbPozycjeWaluta.Checked;
            }
        }

        /// <summary>
        /// Wyswietla stan i zawartosc zamowienia
        /// </summary>
        public void aktualizujOkno()
        {
            kntKod.setGid((ulong)zamowienie.naglowek.KntGID);
            aktualizujDokumentNagInfo();
            // A zero Clarion date means the order has no stored date, and the picker keeps its
            // current value.
            if (zamowienie.naglowek.realizacjaClarion != 0)
                dtpDataRealizacji.Value = zamowienie.naglowek.realizacja;

            // Clearing before the merge stops rows of a previously shown order from mixing with
            // the opened one.
            pozycje1.Clear();
            if (zamowienie.pozycje1 != null)
            {
                pozycje1._Pozycje.Merge(zamowienie.pozycje1._Pozycje);
            }
            PozycjeZamDGV.Refresh();
            PozycjeZamDGV.Invalidate();

            // The loop runs over a copy because usunTab removes pages from the collection being
            // iterated; only the two fixed tabs, matched by exact Text, are kept.
            foreach (TabPage tab in new System.Collections.ArrayList(tabControl1.TabPages))
            {
                if (tab.Text != "Nagłówek" && tab.Text != "Pozycje")
                {
                    usunTab(tab);
                }
            }
            // Tabs are rebuilt in roof order, so roof i gets the title "i+1 Nowy " until its panel
            // retitles it.
            for (int i = 0; i < zamowienie.dachy.Count; i++)
            {
                nowyTab(i);
            }
            przeliczNaglowek();

            // A nonzero zamGIDNumer means the order already exists in XL; the button then shows
            // its full number.
            if (zamowienie.naglowek.zamGIDNumer != 0)
            {
                bZamXL.Visible = true;
                bZamXL.Text = "Zamówienie w XL    " + zamowienie.naglowek.numerPelny;
            }
            else
                bZamXL.Visible = false;

            // Kontekst 0 means no centre was recorded, so the prompt appears only when a recorded
            // centre differs from the current one.
            if ((zamowienie.Kontekst != XLSession.XS.struktura.currentCentrum.GIDNumer) && (zamowienie.Kontekst != 0))
            {
                if (MessageBox.Show("Wybrane zamówienie było przygotowane dla Centrum " + zamowienie.KontekstNazwa + ".Czy zmienić twoje aktualne centrum?", "Czy zmienić centrum", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // zmianaCentrum returns 0 on success; any other value shows the failure
                    // message, and the order stays in the current centre.
                    if (zmianaCentrum(zamowienie.Kontekst) != 0)
                    {
                        MessageBox.Show("Niestety nie powiodła się zamiana centrum. Zamówienie zostanie otworzone w twoim aktualnym kontekście");
                    }
                }
            }

            ustawMagazyny();

            // The first history entry is the order's creation.
            dsHistoriaZmian.ZmianyRow utworzenie = (dsHistoriaZmian.ZmianyRow)zamowienie.historiaDokumentu.Zmiany.Rows[0];
            // Rows[0] assumes the history has at least one row.
            lUtwOpe.Text = utworzenie.OpeNazwa;
            lUtwData.Text = utworzenie.Data.ToString();
            lModOpe.Text = zamowienie.historiaDokumentu.ostatniaModyfikacja().OpeNazwa;
            lModData.Text = zamowienie.historiaDokumentu.ostatniaModyfikacja().Data.ToString();

            cbZaliczka.Checked = zamowienie.naglowek.zaliczka;
            cbFakturaZaliczkowa.Checked = zamowienie.naglowek.dodajFakture;
            // If the value changes, kwotaZaliczki_ValueChanged runs and caps the amount at the
            // order's value after discount.
            kwotaZaliczki.Value = zamowienie.naglowek.kwotaZaliczki;

            // The saved path setting lets the window know which file is open; wyczyscOkno empties
            // it.
            Properties.Settings.Default.ZamSciezka = zamowienie.path;
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// Turns editing on or off for the item grid and for every roof panel's dimension grid,
        /// using the same tab filter as aktualizujZam.
        /// </summary>
        private void EnabledGrids(bool val)
        {
            PozycjeZamDGV.Enabled = val;
            foreach (TabPage tab in tabControl1.TabPages)
            {
                if (!tab.Name.StartsWith("Naglowek") && !tab.Name.StartsWith("Pozycje"))
                {
                    if (tab.Controls[0].Name == "DachPanel")
                    {
                        DachPanel dp = (DachPanel)tab.Controls[0];
                        dp.WymiaryDGV.Enabled = val;
                    }
                }
            }
        }
        /// <summary>
        /// Zapisuje zamówienie do pliku XML
        /// </summary>
        private void ZapiszXML()
        {
            aktualizujZam();
            if (zamowienie != null)
            {
                zamowienie.zapiszXML();
            }
        }
        /// <summary>
        /// Drops the open order without saving, forgets it and resets the window.
        /// </summary>
        private void porzucXML()
        {
            if (zamowienie != null)
            {
                zamowienie.porzucBezZapisu();
                zamowienie = null;
                wyczyscOkno();
            }
        }
        /// <summary>
        /// metoda odpowiedzialna za tworzenie i zapisywanie zamówienia w XL
        /// </summary>
        public void ZapiszXL()
        {

            if (zamowienie != null)
            {
                // Moving focus out of the item grid ends its edit mode, so a value still being
                // typed is committed before aktualizujZam copies the rows.
                if (PozycjeZamDGV.IsCurrentCellInEditMode) pozycjaKod.Focus();
                this.Enabled = false;
                // zablokowanie kontrolki pozycji
                EnabledGrids(false);

                aktualizujZam();
                bool zaloguj = true;

                // save the order to XML 
                zamowienie.zapiszXML();

                // saving to XL
                zaloguj = XS.StartXLOperation(false, true);

                // dla otworzonych bez logowania
                if (zaloguj && zamowienie.naglowek.zamGIDNumer != 0)
                {
                    // Answering yes zeroes all four GID fields of the stored document, so the
                    // order is written to XL as a new document; answering no skips the save and
                    // ends the XL operation.
                    if (MessageBox.Show("Aktualne zamówienie już raz zostało zapisane w systemie XL czy chcesz to zrobić jeszcze raz", "Zapis zamówienia", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        zamowienie.naglowek.zamGIDFirma = 0;
                        zamowienie.naglowek.zamGIDLp = 0;
                        zamowienie.naglowek.zamGIDNumer = 0;
                        zamowienie.naglowek.zamGIDTyp = 0;
                        zaloguj = true;
                    }
                    else
                        zaloguj = false;
                }
                if (zaloguj)
                {
                    zamowienie.bw = bwZam;

                    this.Enabled = false;
                    loader = new LoaderForm();
                    loader.Show();
                    try
                    {
                        // DoWork is called directly with null arguments; if it throws, the message
                        // is shown and the completion handler below still runs.
                        bwZam_DoWork(null, null);

                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show("Błąd podczas tworzenia zamówienia" + ee.Message);
                    }
                    try
                    {
                        bwZam_RunWorkerCompleted(null, null);
                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show("Błąd podczas zatwierdzania zamówienia" + ee.Message);
                    }
                }
                else
                    // rozlogowanie z Sfery
                    XS.StopXLOperation();
            }
            // The window and grids are re-enabled on every path, including when no order was open.
            this.Enabled = true;
            EnabledGrids(true);
        }

        /// <summary>
        /// Closes the order without saving and discards its files, then forgets it and resets the
        /// window; the window stays disabled while this runs.
        /// </summary>
        public void PorzucXL()
        {
            this.Enabled = false;
            if (zamowienie != null)
            {
                zamowienie.zamknijBezZapisu();
                zamowienie.porzucBezZapisu();
                zamowienie = null;
            }
            wyczyscOkno();
            this.Enabled = true;
        }

        /// <summary>
        /// Asks whether to keep the open order. With an XL login, yes saves through ZapiszXL and no
        /// discards through PorzucXL; without one, yes writes XML only and no discards through
        /// porzucXML. The save paths leave zamowienie set, while the discard paths set it to null.
        /// </summary>
        private void Zamknij()
        {
            if (zamowienie != null)
            {
                if (MessageBox.Show("Czy chcesz zapisać aktualnie otwartę zamówienie?", "Czy zapisać zamówienie", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (XLSession.XS.XLlogin)
                    {
                        ZapiszXL();
                    }
                    else
                    {
                        // In the XML-only branch, the brudnopis flag is cleared before the file is
                        // written.
                        zamowienie.brudnopis = false;
                        ZapiszXML();
                    }
                }
                else
                {
                    if (XLSession.XS.XLlogin)
                    {
                        // Like porzucXML, this path sets zamowienie to null.
                        PorzucXL();
                    }
                    else
                    {
                        porzucXML();
                    }
                }
            }
        }
        /// <summary>
        /// Pilnuje, aby kwota zaliczki nie przekroczyła wartości zamówienia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kwotaZaliczki_ValueChanged(object sender, EventArgs e)
        {
            if ((zamowienie != null) && (zamowienie.naglowek != null))
            {
                if (kwotaZaliczki.Value > zamowienie.naglowek.wartoscPoRabacie)
                {
                    zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zmiana kwoty zaliczki",
                  zamowienie.naglowek.kwotaZaliczki.ToString(), kwotaZaliczki.Value.ToString(),
                  kwotaZaliczki.Name, kwotaZaliczki.GetType().ToString(), 0, 0, 0);

                    kwotaZaliczki.Value = zamowienie.naglowek.wartoscPoRabacie;
                }
                zamowienie.naglowek.kwotaZaliczki = kwotaZaliczki.Value;
            }
        }
        /// <summary>
        /// Czyści okno zamówienia
        /// </summary>
        private void wyczyscOkno()
        {
            this.Text = "Zamówienie Dachu TB";

            Femiani.Forms.UI.Lista kopiaWyrobow;
            // tymczasowo aby nie przeladowywac listy
            kopiaWyrobow = (Femiani.Forms.UI.Lista)Blacha.wyrobyCache.Copy();

            tabControl1.SelectedIndex = 0;

            // The loop runs over a copy because usunTab changes the collection; tabs are matched
            // by Text prefix here.
            foreach (TabPage tab in new System.Collections.ArrayList(tabControl1.TabPages))
            {
                if (!tab.Text.StartsWith("Nagłówek") && !tab.Text.StartsWith("Pozycje"))
                {
                    usunTab(tab);
                }
            }
            Blacha.wyrobyCache = kopiaWyrobow;
            pozycje1._Pozycje.Clear();
            currentKntRow = null;
            currentTwrRow = null;

            // Both the GID and the text are reset, so neither code box keeps a link to the
            // previous item or contractor.
            pozycjaKod.GID = 0;
            pozycjaKod.Text = string.Empty ;
            kntKod.GID = 0;
            kntKod.Text = string.Empty ;
            odswiezKntInfo();
            wyswietlInformacje();
            przeliczNaglowek();
            cbFakturaZaliczkowa.Checked = false;
            cbZaliczka.Checked = false;
            kwotaZaliczki.Value = decimal.Zero;

            // An empty path in the settings marks that no order file is open.
            Properties.Settings.Default.ZamSciezka = string.Empty;
            Properties.Settings.Default.Save();

            // The tabs stay hidden until ShowNewForm or a successful OtworzXML shows them again.
            tabControl1.Enabled = false;
            tabControl1.Visible = false;

            this.Enabled = true;
        }

        /// <summary>
        /// The Save menu item stores the order in XL, the same as Save As.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZapiszXL();
        }

    }
}
