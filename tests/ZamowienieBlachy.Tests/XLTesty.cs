/*
 * Drives the main order window against a live XL database and checks the results both on screen
 * and with direct SQL queries. The tests cover logging in, light and off-line modes, changing the
 * centre, saving and sending orders, XL lists, cache refresh, settings and blocking by overdue
 * payments. Every test shares the static XLSession.XS, and the "XL" collection keeps them from
 * running in parallel. Tests that change the session, the centre or the settings put them back in
 * finally blocks so later tests start from the same state. Dialogs are answered by handler
 * functions that return the result each window should get.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using brilebex_lib;
using Xunit;

namespace ZamowienieBlachy.Tests
{
    /// <summary>
    /// Praca z systemem XL z okna programu: start, tryby logowania, centrum, zapis ZS, wysyłka do centrali, listy
    /// i karty XL, nowe dokumenty, pulpit, odświeżanie list, ustawienia i kontrola płatności (zadania 1-3, 13-20, 23).
    /// </summary>
    [Collection("XL")]
    public class XLTesty
    {
        /// <summary>
        /// Returns the first value of the query as a string, so the asserts below compare counts
        /// and amounts as text (for example "3,2" and "100,00" with a decimal comma).
        /// </summary>
        static string Sql(string zapytanie)
        {
            return XLSession.XS.getSqlSingleValue(zapytanie);
        }

        /// <summary>
        /// Clicks a button on a form by name. It searches the control tree first and falls back to
        /// a private instance field of the same name for buttons it cannot reach that way. It
        /// returns DialogResult.None so it can serve directly as a dialog handler's answer, as in
        /// the send tests.
        /// </summary>
        public static DialogResult Kliknij(Form f, string przycisk)
        {
            Control c = f.Controls.Find(przycisk, true).FirstOrDefault() ?? (Control)f.GetType().GetField(przycisk, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
            ((Button)c).PerformClick();
            return DialogResult.None;
        }

        [Fact]
        public void StartLogujeLadujeListyIPokazujeOperatoraCentrumIPolaczenie()
        {
            // Clears the cached user list before the window starts, so the start-up login runs
            // from scratch.
            XLSession.XS.uzytkownicy = null;
            using (Okno o = new Okno("zle"))
            {
                // The window was opened with the password "zle", so the wrong-password message
                // must appear, yet the status bar still ends with an Administrator XL login.
                Assert.Contains(o.Okna, t => t.Contains("Nieprawidłowy operator lub hasło"));
                Assert.Equal("Administrator", o.Pole<ToolStripStatusLabel>("OperatorLabel").Text);
                Assert.Equal("CENTRALA", o.Pole<ToolStripDropDownButton>("Kontekst").Text);
                Assert.Equal("XL Login[CDN_Blachy]", o.Pole<ToolStripSplitButton>("statusPolaczenia").Text);
                // More than 20 products shows the product list really loaded, and the contractors
                // cache file must exist on disk afterwards.
                Assert.True(o.Pole<dsTowary>("dsTowary1").Towary.Count > 20);
                Assert.True(File.Exists(Properties.Settings.Default.BazaXML + "Kontrahenci.xml"));
            }
        }

        [Fact]
        public void TrybyLightIOffLineZListamiZPamieciPodrecznej()
        {
            using (Okno o = new Okno())
            {
                o.O.lightLogin();
                Assert.Equal("lightLogin[CDN_Blachy]", o.Pole<ToolStripSplitButton>("statusPolaczenia").Text);
                o.O.logujOffLine();
                Assert.Equal("off-line Login", o.Pole<ToolStripSplitButton>("statusPolaczenia").Text);
                dsTowary towary = new dsTowary();
                // A new dsTowary reading with START must get the same row count as the window's
                // list, which was filled from the same cache.
                Assert.True(towary.getData(OknoGlowne.START));
                Assert.Equal(o.Pole<dsTowary>("dsTowary1").Towary.Count, towary.Towary.Count);
                bool wynik = true;
                // In off-line mode StartXLOperation must refuse (return false) and show a message
                // about needing a connection, and the dialog is answered No.
                var okna = Srodowisko.ZOknami(() => wynik = XLSession.XS.StartXLOperation(), f => DialogResult.No);
                Assert.False(wynik);
                Assert.Contains(okna, t => t.Contains("wymaga połączenia"));
                // Logs back into XL, because the shared session is still used by the next tests.
                Assert.True(XLSession.XS.logujXL("ADMIN", "admin"));
            }
        }

        [Fact]
        public void ZOffLineDoXLOknoLogowaniaPytaOHaslo()
        {
            XLSession sesja = XLSession.XS;
            // Swaps in a fresh session built through its non-public constructor and sets login
            // mode 2, so the window starts off-line; the finally block restores both.
            XLSession.XS = (XLSession)Activator.CreateInstance(typeof(XLSession), true);
            brilebex_lib.Properties.Settings.Default.TrybLogowania = 2;
            try
            {
                using (Okno o = new Okno())
                {
                    Assert.Equal("off-line Login", o.Pole<ToolStripSplitButton>("statusPolaczenia").Text);
                    string haslo = "zle";
                    // The handler types "zle" on the first login dialog and "admin" on the next,
                    // so the first attempt fails with the wrong-password message and the retry
                    // connects.
                    var okna = o.Wywolaj(f =>
                    {
                        LogowanieForm l = f as LogowanieForm;
                        if (l != null)
                        {
                            Assert.Equal(0, l.cbTryb.SelectedIndex);
                            l.tHaslo.Text = haslo;
                            haslo = "admin";
                        }
                        return DialogResult.OK;
                    }, "xLLoginToolStripMenuItem_Click");
                    Assert.Contains(okna, t => t.Contains("Nieprawidłowy operator lub hasło"));
                    Assert.Equal("XL Login[CDN_Blachy]", o.Pole<ToolStripSplitButton>("statusPolaczenia").Text);
                }
            }
            finally
            {
                brilebex_lib.Properties.Settings.Default.TrybLogowania = 0;
                XLSession.XS = sesja;
            }
        }

        [Fact]
        public void ZmianaCentrumZmieniaMagazynIserie()
        {
            using (Okno o = new Okno())
            {
                try
                {
                    // Switching to centre 2 must return 0, show warehouse KRK and give new orders
                    // series KRK; the finally block switches back to centre 1, since the other
                    // tests expect series CEN.
                    Assert.Equal(0, o.Wywolaj("zmianaCentrum", 2));
                    Assert.Equal("KRK", o.Tekst("cbMag1"));
                    o.NoweZamowienie(2);
                    Assert.Equal("KRK", o.Zamowienie.naglowek.seria);
                }
                finally
                {
                    o.Wywolaj("zmianaCentrum", 1);
                }
            }
        }

        [Fact]
        public void ZapisWXLTworzyZSZAtrybutamiZaliczkaIFakturaAWysylkaTworzyZW()
        {
            using (Okno o = new Okno())
            {
                // Saves and stashes whatever is open first, so the new order starts from an empty
                // window.
                o.Wywolaj("saveToolStripButton_Click");
                o.Wywolaj("toolSchowek_Click");
                o.NoweZamowienie(3);
                o.DodajTowar(151, 200);
                o.DodajTowar(131, 6);
                o.DodajDach(0, 101, 10, 4.5m, 6, 3.2m);
                o.Pole<CheckBox>("cbZaliczka").Checked = true;
                o.Pole<NumericUpDown>("kwotaZaliczki").Value = 100;
                o.Pole<CheckBox>("cbFakturaZaliczkowa").Checked = true;
                Zamowienie z = o.Zamowienie;
                // Every WyslijZSForm is sent with its send button and every other question is
                // answered Yes. That includes the prompt about sending to the head office, which
                // the next assert expects.
                var okna = o.Wywolaj(f => f is WyslijZSForm ? Kliknij(f, "bWyslij") : DialogResult.Yes, "ZapiszXL");
                Assert.Contains(okna, t => t.Contains("Czy wyslac do Centrali"));
                int zs = z.naglowek.zamGIDNumer;
                Assert.NotEqual(0, zs);
                // After a send the order file must sit under the sent-orders folder.
                Assert.StartsWith(Properties.Settings.Default.ZamWyslane, z.path);
                Assert.Equal("4", Sql("select count(*) from CDN.ZamElem where ZaE_GIDNumer = " + zs));
                Assert.Equal("3", Sql("select ZaN_Stan from CDN.ZamNag where ZaN_GIDNumer = " + zs));
                Assert.Equal("6", Sql("select Atr_Wartosc from CDN.Atrybuty where Atr_ObiTyp = 960 and Atr_ObiNumer = " + zs + " and Atr_ObiLp = 2 and Atr_AtkId = 1"));
                Assert.Equal("3,2", Sql("select Atr_Wartosc from CDN.Atrybuty where Atr_ObiTyp = 960 and Atr_ObiNumer = " + zs + " and Atr_ObiLp = 2 and Atr_AtkId = 2"));
                Assert.Equal("1824", Sql("select TrN_GIDTyp from CDN.TraNag where TrN_ZamNumer = " + zs));
                Assert.Equal("100,00", Sql("select ZaP_Kwota from CDN.ZamPlat where ZaP_ZamNumer = " + zs));
                // Sending must create three documents of type 1152 sourced from this order, linked
                // to four lines in total, and the ZWB one must be for contractor 3.
                Assert.Equal("3", Sql("select count(*) from CDN.ZamNag where ZaN_ZamTyp = 1152 and ZaN_ZrdNumer = " + zs));
                Assert.Equal("4", Sql("select count(*) from CDN.ZamZamLinki where ZZL_ZSGidNumer = " + zs));
                Assert.Equal("3", Sql("select ZaN_KntNumer from CDN.ZamNag where ZaN_ZamTyp = 1152 and ZaN_ZrdNumer = " + zs + " and ZaN_ZamSeria = 'ZWB'"));
                Assert.Contains(okna, t => t.StartsWith("Wysłane") || t.StartsWith(z.naglowek.numerPelny));
                Dach otwarty = new Dach(z);
                otwarty.otworzDach();
                Assert.Equal(0m, otwarty.rabat);
                WyslijZSForm ponownie = null;
                // Opening the send window again for the same order must list no unsent lines,
                // because all of them went out above; the window is cancelled and its private list
                // is read by reflection.
                Srodowisko.ZOknami(() => WyslijZSForm.wyslij(z), f => { ponownie = f as WyslijZSForm; return DialogResult.Cancel; });
                PozycjeZamowienia niewyslane = (PozycjeZamowienia)typeof(WyslijZSForm).GetField("pozycjeZamowienia", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ponownie);
                Assert.Equal(0, niewyslane.PozycjeWidok.Count);
                object zamkniety = null;
                WyslijZSForm zle = new WyslijZSForm { zamowienie = z };
                // Calls the private ZamknijZW on a new form with a fixed set of arguments and
                // expects false.
                Srodowisko.ZOknami(() => zamkniety = typeof(WyslijZSForm).GetMethod("ZamknijZW", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(zle, new object[] { new WyslaneZWForm(), 1, -1, 0, "TW.WKRET.48X35", 'T', false }));
                Assert.False((bool)zamkniety);
            }
        }

        [Fact]
        public void WysylkaIstniejacegoZSWybranegoZListyXLTylkoZaznaczonychPozycji()
        {
            using (Okno o = new Okno())
            {
                WyslijZSForm pierwsze = null;
                PozycjeZamowienia ponownie = null;
                // One handler serves both sends. On the XL order list it picks the order starting
                // "CEN/1/". On the first send window it ticks one row, answers "Tak" and sends,
                // and if that same window is shown again it returns None. A second, different send
                // window (from the repeat call) only has its list read before being cancelled.
                Func<Form, DialogResult> wybierzZS1 = f =>
                {
                    if (f.Text == "XL - Zamówienia")
                    {
                        Kontrolki<TextBox>(f).First().Text = "CEN/1/";
                        Kontrolki<Button>(f).First(b => b.Text == "Wybierz").PerformClick();
                        return DialogResult.None;
                    }
                    WyslijZSForm w = f as WyslijZSForm;
                    if (w == null)
                        return DialogResult.Cancel;
                    if (w == pierwsze)
                        return DialogResult.None;
                    if (pierwsze != null)
                    {
                        ponownie = (PozycjeZamowienia)typeof(WyslijZSForm).GetField("pozycjeZamowienia", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(w);
                        return DialogResult.Cancel;
                    }
                    pierwsze = w;
                    DataGridView g = Kontrolki<DataGridView>(w).First();
                    // Ticks only the row for BL.T18K.RAL8017, so just that line is sent.
                    Kliknij(g, g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["KodTowaru"].Value.ToString() == "BL.T18K.RAL8017").Index);
                    Kontrolki<RadioButton>(w).First(r => r.Text == "Tak").Checked = true;
                    return Kliknij(w, "bWyslij");
                };
                var okna = o.Wywolaj(wybierzZS1, "mWyslij_Click");
                Assert.Contains(okna, t => t.StartsWith("ZS-1/"));
                Assert.Null(o.Zamowienie);
                // The selected line must end up in a ZWT document linked to order 1, and no ZWB
                // document may be created.
                Assert.Equal("ZWT", Sql("select ZaN_ZamSeria from CDN.ZamNag n join CDN.ZamZamLinki l on l.ZZL_ZZGidNumer = n.ZaN_GIDNumer where l.ZZL_ZSGidNumer = 1"));
                Assert.Equal("0", Sql("select count(*) from CDN.ZamNag where ZaN_ZamTyp = 1152 and ZaN_ZrdNumer = 1 and ZaN_ZamSeria = 'ZWB'"));
                o.Wywolaj(wybierzZS1, "mWyslij_Click");
                // The second send window for order 1 must list exactly one row, BL.T18K.RAL8017.
                Assert.Equal("BL.T18K.RAL8017", ponownie.PozycjeWidok.Cast<PozycjeZamowienia.PozycjeWidokRow>().Single().KodTowaru);
            }
        }

        /// <summary>Klik w pole wyboru pierwszej kolumny wiersza, jak myszą.</summary>
        static void Kliknij(DataGridView g, int wiersz)
        {
            // Aims at the middle of the first-column cell. For a rectangle at X 10 with Width 40,
            // the click lands at x 30.
            System.Drawing.Rectangle r = g.GetCellDisplayRectangle(0, wiersz, false);
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // The mouse handlers are protected, so they are called through reflection in the order
            // a real click raises them.
            foreach (string zdarzenie in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(zdarzenie, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(g, new object[] { m });
        }

        /// <summary>
        /// Walks the control tree depth-first and yields each matching control before its children,
        /// so First() returns the outermost match in Controls order. The cast goes through object
        /// because T has no constraint.
        /// </summary>
        static System.Collections.Generic.IEnumerable<T> Kontrolki<T>(Control c)
        {
            foreach (Control k in c.Controls)
            {
                if (k is T)
                    yield return (T)(object)k;
                // Recurses into every child, matching or not, so nested matches are found as well.
                foreach (T t in Kontrolki<T>(k))
                    yield return t;
            }
        }

        [Fact]
        public void ListyIKartyXLNoweDokumentyIPulpit()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(2);
                Assert.Contains(o.Wywolaj(f => DialogResult.OK, "bPodgladKnt_Click"), t => t.StartsWith("XL - Kontrahenci"));
                Assert.Contains(o.Wywolaj(f => DialogResult.Cancel, "toolStripButton2_ButtonClick"), t => t.StartsWith("XL - Dokumenty sprzedaży"));
                Assert.Contains(o.Wywolaj(f => DialogResult.Cancel, "tsbTowary_Click"), t => t.StartsWith("XL - Towary"));
                // Counts type 2033 documents before and after creating a new invoice, and expects
                // exactly one more.
                string faktury = Sql("select count(*) from CDN.TraNag where TrN_GIDTyp = 2033");
                Assert.Contains(o.Wywolaj(f => DialogResult.OK, "nowaFakturaToolStripMenuItem1_Click"), t => t.StartsWith("XL - Dokumenty sprzedaży"));
                Assert.Equal(int.Parse(faktury) + 1, int.Parse(Sql("select count(*) from CDN.TraNag where TrN_GIDTyp = 2033")));
                Assert.Contains(o.Wywolaj(f => DialogResult.OK, "nowaWMToolStripMenuItem1_Click"), t => t.StartsWith("XL - Dokumenty magazynowe"));
                o.Wywolaj("tsPulpitZamowien_Click");
                // Single() needs exactly one dashboard open; it is closed at the end so a later
                // lookup does not find two.
                PulpitLogistyka.ListaZamowienForm pulpit = Application.OpenForms.OfType<PulpitLogistyka.ListaZamowienForm>().Single();
                Assert.True(Kontrolki<DataGridView>(pulpit).First().Rows.Count >= 2);
                pulpit.Close();
            }
        }

        [Fact]
        public void OdswiezanieListWedlugWiekuPamieciPodrecznej()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(3);
                o.DodajTowar(151, 1);
                dsWyroby wyroby = new dsWyroby();
                // START always reads the list. AUTO right after a fresh read must return false,
                // and after the cache file is backdated two hours it must read again.
                Assert.True(wyroby.getData(OknoGlowne.START));
                Assert.False(wyroby.getData(OknoGlowne.AUTO));
                File.SetLastWriteTime(Properties.Settings.Default.BazaXML + "Wyroby.xml", DateTime.Now.AddHours(-2));
                Assert.True(wyroby.getData(OknoGlowne.AUTO));
                DateTime przed = File.GetLastWriteTime(Properties.Settings.Default.BazaXML + "Towary.xml");
                // Waits just over a second so the products file gets a later write time than the
                // one saved before the refresh.
                System.Threading.Thread.Sleep(1100);
                o.Wywolaj("towaryToolStripMenuItem_Click");
                // The refresh runs on a background worker, so the test waits until it stops before
                // checking the file.
                Okno.Czekaj(() => !o.Pole<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy);
                Assert.True(File.GetLastWriteTime(Properties.Settings.Default.BazaXML + "Towary.xml") > przed);
                // The current product row must stay Unchanged after the list is reloaded.
                Assert.Equal(System.Data.DataRowState.Unchanged, o.Pole<dsTowary.TowaryRow>("currentTwrRow").RowState);
            }
        }

        [Fact]
        public void UstawieniaZapisujaMagazynyIPokazujaWszystkieUstawienia()
        {
            UstawienaForm u = new UstawienaForm();
            // Keeps the original settings so the finally block can put them back.
            string blachy = Properties.Settings.Default.MagBlachy;
            int autozapis = Properties.Settings.Default.AutoZapisSekundy;
            try
            {
                var okna = Srodowisko.ZOknami(() =>
                {
                    u.Show();
                    ((TextBox)u.Controls.Find("tDachy", true)[0]).Text = "MWG";
                    ((NumericUpDown)u.Controls.Find("nAutozapis", true)[0]).Value = 45;
                    ((Button)u.Controls.Find("bWiecej", true)[0]).PerformClick();
                    brilebex_lib.Ustawienia wiecej = Application.OpenForms.OfType<brilebex_lib.Ustawienia>().Single();
                    // The extra settings grid must show one row per setting, not counting the
                    // new-row placeholder.
                    Assert.Equal(Properties.Settings.Default.Properties.Count, Kontrolki<DataGridView>(wiecej).First().Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                    wiecej.Close();
                    ((Button)u.Controls.Find("button1", true)[0]).PerformClick();
                });
                Assert.Equal("MWG", Properties.Settings.Default.MagBlachy);
                Assert.Equal(45, Properties.Settings.Default.AutoZapisSekundy);
            }
            finally
            {
                Properties.Settings.Default.MagBlachy = blachy;
                Properties.Settings.Default.AutoZapisSekundy = autozapis;
            }
            string katalog = Path.Combine(Srodowisko.Katalog, "czysc");
            Directory.CreateDirectory(katalog);
            File.WriteAllText(Path.Combine(katalog, "Towary.xml"), "x");
            // CzyscKatalog must remove the file written into the test folder.
            XLSession.CzyscKatalog(new DirectoryInfo(katalog));
            Assert.Empty(Directory.GetFiles(katalog));
        }

        [Fact]
        public void ZaleglePlatnosciBlokujaZapisZamowieniaGdyOperatorPrzerwie()
        {
            using (Okno o = new Okno())
            {
                // Starts a new order and answers No to the question it raises.
                o.Wywolaj(f => DialogResult.No, "ShowNewForm");
                // Contractor 1 has overdue payments: a warning must appear and the order must be
                // blocked. If the message is missing, the failure text lists every window seen.
                var okna = Srodowisko.ZOknami(() => o.Pole<Femiani.Forms.UI.Input.CoolTextBox>("kntKod").setGid(1), f => DialogResult.No);
                Assert.True(okna.Any(t => t.Contains("DACHBUD (DACHBUD Sp. z o.o.) ma płatności po terminie")), string.Join("\n", o.Okna.Concat(okna)));
                Assert.True(o.Zamowienie.Blokada);
                o.DodajTowar(151, 10);
                string zamowienia = Sql("select count(*) from CDN.ZamNag");
                // While blocked, saving must return 0 and only show messages about overdue
                // payments. The next assert confirms the number of orders in XL did not change.
                Assert.Equal(0, Srodowisko.ZOknami(() => Assert.Equal(0, o.Zamowienie.ZapiszZamowienie()), f => DialogResult.No).Count(t => !t.Contains("zaległych")));
                Assert.Equal(zamowienia, Sql("select count(*) from CDN.ZamNag"));
                // Answering Yes to the unblock button's question must lift the block.
                Assert.Contains(o.Wywolaj(f => DialogResult.Yes, "button2_Click"), t => t.Contains("zaległych"));
                Assert.False(o.Zamowienie.Blokada);
            }
        }
    }
}
