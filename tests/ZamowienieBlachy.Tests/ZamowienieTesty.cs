/*
 * Builds orders in the main window and checks the header, line items, roofs and sums, both on
 * screen and in the order object. It also covers the cache save and reopen, the autosave draft,
 * discarding, change history and the MDI window menu. The tests use the same window helper and
 * "XL" collection as the XL tests, and most start from a new order for contractor 3. A few tests
 * set or clear the window's private order field through reflection to put the window into a chosen
 * state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZamowienieBlachy.Tests
{
    /// <summary>
    /// Zamówienie w oknie programu: nowe zamówienie, kontrahent, nagłówek, pozycje, dachy, sumy, zapis podręczny,
    /// otwieranie, porzucenie, historia zmian i menu okien (zadania 4-12, 21, 22).
    /// </summary>
    [Collection("XL")]
    public class ZamowienieTesty
    {
        [Fact]
        public void NoweZamowienieMaJedenDachDostaweNaJutroIPLN()
        {
            using (Okno o = new Okno())
            {
                o.Wywolaj("ShowNewForm");
                Assert.Equal(3, o.Pole<TabControl>("tabControl1").TabCount);
                // A new order is due tomorrow, in PLN, with one roof.
                Assert.Equal(DateTime.Today.AddDays(1), o.Pole<DateTimePicker>("dtpDataRealizacji").Value.Date);
                Assert.Equal("PLN", o.Tekst("cbWaluta"));
                Assert.Single(o.Zamowienie.dachy);
                // A second new order, answered No, must keep tomorrow's date in the header too.
                o.Wywolaj(f => DialogResult.No, "ShowNewForm");
                Assert.Equal(DateTime.Today.AddDays(1), o.Zamowienie.naglowek.realizacja);
                // Po zapisie w XL okno czyści się raz, bez zamówienia; następne nowe zamówienie ma jeden dach.
                o.Wywolaj("bNowyDach_Click");
                // Clears the private order field by reflection, so that wyczyscOkno runs with no
                // order, as it does after a save in XL. The next new order must then have three
                // tabs again, not the four the extra roof gave.
                typeof(OknoGlowne).GetField("zamowienie", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(o.O, null);
                o.Wywolaj("wyczyscOkno");
                o.Wywolaj("ShowNewForm");
                Assert.Equal(3, o.Pole<TabControl>("tabControl1").TabCount);
            }
        }

        [Fact]
        public void KontrahentUstawiaWarunkiNaglowkaISerie()
        {
            using (Okno o = new Okno())
            {
                // Contractor 3's conditions fill the header: code, net pricing, 30 days and
                // payment form 20, series CEN, and no block.
                o.NoweZamowienie(3);
                ZamNaglowek n = o.Zamowienie.naglowek;
                Assert.Equal("BLACHTEAM", n.KntKod);
                Assert.Equal("N", n.NB);
                Assert.Equal(30, n.PlatnoscTermin);
                Assert.Equal(20, n.PlatnoscId);
                Assert.Equal("CEN", n.seria);
                Assert.True(o.Pole<RadioButton>("rNetto").Checked);
                Assert.Equal("Blachteam s.c.", o.Tekst("lKntNazwa"));
                Assert.False(o.Zamowienie.Blokada);
            }
        }

        [Fact]
        public void ZmianaKontrahentaPokazujeOknoAktualizacjiNaglowka()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(3);
                // Switching to contractor 4 opens the header update window, answered OK, which
                // sets the currency to EUR and country status 2.
                var okna = Srodowisko.ZOknami(() => o.Pole<Femiani.Forms.UI.Input.CoolTextBox>("kntKod").setGid(4), f => DialogResult.OK);
                Assert.Contains(okna, t => t.StartsWith("Aktualizacja Nagłówka"));
                Assert.Equal("EUR", o.Zamowienie.naglowek.waluta);
                Assert.Equal(2, o.Zamowienie.naglowek.statusKraj);
            }
        }

        [Fact]
        public void NettoBruttoPrzeliczaPozycjeIDachyAZaliczkaNiePrzekraczaWartosci()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(3);
                o.DodajTowar(152, 2);
                DachPanel dp = o.DodajDach(0, 101, 10, 4.5m);
                // Net prices 50.00 and 28.42 become 61.50 and 34.96 gross (x1.23, rounded). Two
                // units make 123.00, and the switch is written to the history.
                Assert.Equal(50.00m, o.Pozycje[0].Cena);
                Assert.Equal(28.42m, dp.dach.cena);
                o.Pole<RadioButton>("rBrutto").Checked = true;
                Assert.Equal(61.50m, o.Pozycje[0].Cena);
                Assert.Equal(123.00m, o.Pozycje[0].Wartosc);
                Assert.Equal(34.96m, dp.dach.cena);
                Assert.Contains(o.Zamowienie.historiaDokumentu.Zmiany.Cast<brilebex_lib.dsHistoriaZmian.ZmianyRow>(), z => z.Opis.Contains("BRUTTO"));
                o.Pole<CheckBox>("cbZaliczka").Checked = true;
                // An advance above the order value is cut to it: 123.00 + round(53.1 x 34.96, 2) =
                // 123.00 + 1856.38 = 1979.38.
                o.Pole<NumericUpDown>("kwotaZaliczki").Value = 100000;
                Assert.Equal(o.Zamowienie.naglowek.wartoscPoRabacie, o.Zamowienie.naglowek.kwotaZaliczki);
                Assert.Equal(123.00m + Math.Round(53.1m * 34.96m, 2), o.Zamowienie.naglowek.kwotaZaliczki);
            }
        }

        [Fact]
        public void PozycjeRabatCenaSumyIKragZDostawa()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(3);
                o.DodajTowar(151, 200);
                o.DodajTowar(152, 4);
                // A 10 percent discount on 50.00 gives the 45.00 checked below, 5.00 per unit.
                o.Pozycje[1].Rabat = 10;
                // Adding product 142 opens a dialog that is accepted with its default button,
                // which adds coil KR-0002 with 3000 units.
                Srodowisko.ZOknami(() => o.Pole<Femiani.Forms.UI.Input.CoolTextBox>("pozycjaKod").setGid(142), f => { f.AcceptButton.PerformClick(); return DialogResult.OK; });
                Pozycje.PozycjeRow krag = o.Pozycje[2];
                Assert.Equal("KR-0002", krag.Cecha);
                Assert.Equal(3000m, krag.Ilosc);
                Assert.Equal(45.00m, o.Pozycje[1].Cena);
                o.Wywolaj("wyswietlPodsumy");
                Assert.Equal("3", o.Tekst("tbIloscPozycji"));
                // Sums: 60 for the 200 units of product 151, 180 for 4 x 45, and 3000 x 8.00 for
                // the coil, giving 24240 PLN. The discount is 4 x 5.00 = 20.00.
                Assert.Equal((60m + 180m + 3000m * 8.00m) + " PLN", o.Tekst("tbWartoscPoRabacie"));
                Assert.Equal(20.00m + " PLN", o.Tekst("tbRabat"));
                // Product 131 is removed from the local list, so adding it must show a message
                // about refreshing and must not add a line.
                o.Pole<dsTowary>("dsTowary1").Towary.Rows.Find(131).Delete();
                Assert.Contains(Srodowisko.ZOknami(() => o.Pole<Femiani.Forms.UI.Input.CoolTextBox>("pozycjaKod").setGid(131)), t => t.Contains("odswiez"));
                Assert.Equal(3, o.Pozycje.Length);
            }
        }

        [Fact]
        public void DachLiczyArkuszeDoplatyIRabatAParapetMetryBiezace()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(3);
                DachPanel dach = o.DodajDach(0, 101, 10, 4.5m, 6, 3.2m);
                DachPanel parapet = o.DodajDach(1, 111, 4, 1.2m);
                Assert.Equal(75.76m, dach.wymiary.Wymiary.sumM2);
                // The roof's surcharge value is its total mass times 5.20, rounded to 2 places.
                Assert.Equal(Math.Round(dach.wymiary.Wymiary.sumMasa * 5.20m, 2), dach.wymiary.Wymiary.sumWartoscZ);
                Assert.Equal(2.00m, dach.dach.doplataFolia);
                dach.dach.rabat = 5;
                // With a 5 percent discount przeliczCene must give 27.00.
                Assert.Equal(27.00m, dach.dach.przeliczCene());
                Assert.Equal("BL.T18K.RAL8017", dach.Parent.Text);
                // The sill is measured in running metres: 4 x 1.2 = 4.8 m, worth 96.00, which is
                // 20.00 per metre.
                Assert.Equal(4.8m, parapet.wymiary.Wymiary.sumMB);
                Assert.Equal(96.00m, parapet.wymiary.Wymiary.sumWartosc);
                Assert.Equal("1", o.Tekst("tIloscParapetow"));
                Assert.Equal("1", o.Tekst("tIloscDachow"));
                Okno.Kontrolka<TextBox>(dach, "wRabat").Text = "10";
                decimal poRabacie = dach.wymiary.Wymiary.sumWartosc;
                // Switching to facade and back must keep the value already discounted by 10
                // percent.
                Okno.Kontrolka<RadioButton>(dach, "rbElewacja").Checked = true;
                Okno.Kontrolka<RadioButton>(dach, "rbDach").Checked = true;
                Assert.Equal(poRabacie, dach.wymiary.Wymiary.sumWartosc);
                // A copy of the roof tied to the order must still get colour choices in a new
                // panel.
                Dach kopia = dach.dach.klon();
                kopia.zam = o.Zamowienie;
                Assert.NotEmpty(Okno.Kontrolka<ComboBox>(new DachPanel(kopia), "cbKolor2").Items);
            }
        }

        [Fact]
        public void HistoriaCenUstawiaWybranaCeneIOknoZnowuPrzyjmujeWejscie()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(3);
                o.DodajTowar(151, 100);
                DataGridView pozycje = o.Pole<DataGridView>("PozycjeZamDGV");
                // Clicks the history cell of row 0 and uses the price picked in HistoriaCen. The
                // line must get 0.29, and the main window must be enabled again.
                o.Wywolaj(f => f is HistoriaCen ? XLTesty.Kliknij(f, "bUzyj") : DialogResult.OK, "dataGridView21_CellClick", pozycje, new DataGridViewCellEventArgs(pozycje.Columns["Historia"].Index, 0));
                Assert.Equal(0.29m, o.Pozycje[0].Cena);
                Assert.True(o.O.Enabled);
            }
        }

        [Fact]
        public void ZapisPodrecznyIOtwarcieOdtwarzajaDachyPozycjeISumy()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(3);
                o.DodajTowar(152, 4);
                DachPanel dach = o.DodajDach(0, 102, 10, 4.5m);
                Okno.Kontrolka<RadioButton>(dach, "FTak").Checked = true;
                Okno.Kontrolka<CheckBox>(dach, "cbFilc").Checked = true;
                Okno.Kontrolka<TextBox>(dach, "tbOpis").Text = "Dach nad garażem";
                Okno.Kontrolka<ComboBox>(dach, "cbKolor2").Text = "R9002";
                o.Pole<DateTimePicker>("dtpDataRealizacji").Value = DateTime.Today.AddDays(5);
                o.Wywolaj("przeliczNaglowek");
                // Recalculating the header must leave the discount at 0.
                Assert.Equal(0m, o.Zamowienie.naglowek.Rabat);
                o.Wywolaj("toolSchowek_Click");
                string plik = o.Zamowienie.path;
                decimal wartosc = o.Zamowienie.naglowek.wartoscPoRabacie;
                Assert.True(File.Exists(plik));
                Zamowienie z = Zamowienie.Deserializuj(plik);
                string zly = Path.Combine(Srodowisko.Katalog, "zly.xml");
                // A truncated XML file must make zaczytajXML show a message naming that file.
                File.WriteAllText(zly, "<Zamowienie>");
                Assert.Contains(Srodowisko.ZOknami(() => z.zaczytajXML(zly)), t => t.Contains(zly));
                o.Wywolaj(f => DialogResult.No, "ShowNewForm");
                // Puts the deserialized order into the window's private field and redraws it,
                // cancelling the delivery choice. Lines, roof area, value, date and the roof
                // options must all come back as saved.
                typeof(OknoGlowne).GetField("zamowienie", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(o.O, z);
                Srodowisko.ZOknami(() => o.Wywolaj("aktualizujOkno"), f => f is PulpitLogistyka.WybierzDostaweForm ? DialogResult.Cancel : DialogResult.OK);
                Assert.Single(o.Pozycje);
                Assert.Equal(53.1m, o.Dach(0).wymiary.Wymiary.sumM2);
                Assert.Equal(wartosc, o.Zamowienie.naglowek.wartoscPoRabacie);
                Assert.Equal(DateTime.Today.AddDays(5), o.Pole<DateTimePicker>("dtpDataRealizacji").Value.Date);
                dach = o.Dach(0);
                Assert.True(Okno.Kontrolka<RadioButton>(dach, "FTak").Checked);
                Assert.True(Okno.Kontrolka<CheckBox>(dach, "cbFilc").Checked);
                Assert.Equal("Dach nad garażem", Okno.Kontrolka<TextBox>(dach, "tbOpis").Text);
                Assert.Equal("R9002", Okno.Kontrolka<ComboBox>(dach, "cbKolor2").Text);
            }
        }

        [Fact]
        public void AutozapisZapisujeBrudnopisAPorzucenieGoUsuwa()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(3);
                // One autosave tick writes a draft file named after the contractor.
                o.Wywolaj("timer1_Tick");
                string plik = o.Zamowienie.path;
                Assert.EndsWith("_BLACHTEAM_brudnopis.xml", plik);
                Assert.True(File.Exists(plik));
                // Answering No to the save question on closing must delete the draft and leave the
                // window with no order.
                var okna = o.Wywolaj(f => DialogResult.No, "Zamknij");
                Assert.Contains(okna, t => t.Contains("Czy chcesz zapisać"));
                Assert.False(File.Exists(plik));
                Assert.Null(o.Zamowienie);
            }
        }

        [Fact]
        public void HistoriaZmianIMenuOkien()
        {
            using (Okno o = new Okno())
            {
                o.NoweZamowienie(3);
                var okna = o.Wywolaj(f => DialogResult.OK, "button1_Click");
                Assert.Contains(okna, t => t.StartsWith("Historia zmian zamówienia"));
                // Setting the contractor on a new order must have written a history entry.
                Assert.Contains(o.Zamowienie.historiaDokumentu.Zmiany.Cast<brilebex_lib.dsHistoriaZmian.ZmianyRow>(), z => z.Opis == "Zmiana kontrahenta na zamówieniu");
                Form dziecko = new Form();
                dziecko.MdiParent = o.O;
                dziecko.Show();
                // Cascade and tile must run with an MDI child open, and close-all must then leave
                // no children.
                o.Wywolaj("CascadeToolStripMenuItem_Click");
                o.Wywolaj("TileVerticalToolStripMenuItem_Click");
                o.Wywolaj("CloseAllToolStripMenuItem_Click");
                Assert.Empty(o.O.MdiChildren);
            }
        }
    }
}
