/*
 * Shows one order, lets the user confirm it, and turns its ticked lines into internal orders
 * through the cdn_api calls. Load fills two tables of the PozycjeZamowienia dataset from SQL:
 * PozycjeWidok, with one row per product and roof number for the grid, and Pozycje, with the
 * single order lines behind those rows. bWyslij_Click walks the ticked grid rows sorted by Typ.
 * For each one it opens a header built by GenerujZWNag, adds the matching Pozycje lines with their
 * attributes and a ZamZamLinki row each, then closes the document through ZamknijZW and sets
 * reservations through Rezerwuj. The static wyslij method sets zamowienie before the dialog opens,
 * and Load depends on it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using cdn_api;
using brilebex_lib;
using System.Data.SqlClient;

namespace ZamowienieBlachy
{
  /// <summary>
  /// Formatka wystawiająca ZW ze ZS, dodaje pozycje i zamyka dokumenty.
  /// </summary>
  public partial class WyslijZSForm : Form
  {
    /// <summary>
    /// Holds the instance only while wyslij shows it modally; it is reset to null once the dialog
    /// has been disposed.
    /// </summary>
    public static WyslijZSForm form;
    /// <summary>
    /// Zamówienie na podstawie którego wystawiane są wewnętrzne.
    /// </summary>
    public Zamowienie zamowienie;
    /// <summary>
    /// Funkcja w której wywoływanie jest potwierdzenie ZS. Odpowiada za utworzenie nowej instancji klasy WyslijZSForm i uruchomienia jej.
    /// </summary>
    /// <param name="zam">Zamówienie do wysłania.</param>
    public static void wyslij(Zamowienie zam)
    {
      XLSession.XS.StartXLOperation(false, true);
      form = new WyslijZSForm();
      // Must be assigned before ShowDialog, because WyslijZSForm_Load reads zamowienie at once; a
      // form built with the bare constructor and shown would have it null.
      form.zamowienie = zam;
      form.ShowDialog();
      // ShowDialog returns only after the form has closed, so disposal and clearing the static
      // reference happen after the whole send has finished.
      form.Dispose();
      form = null;
    }

    public WyslijZSForm()
    {
      InitializeComponent();
    }

    private void WyslijZSForm_Load(object sender, EventArgs e)
    {
      // Runs before potwierdzone is read below, so the state of the buttons follows the order's
      // state as checked now.
      zamowienie.sprawdzPotwierdzenie();
      this.tKontrahent.Text = zamowienie.naglowek.KntKod;
      this.Text = zamowienie.naglowek.numerPelny;
      // A confirmed order unlocks the send button and the confirmation-mode group and locks
      // Tak/Nie. Setting rTak from its unchecked default raises rTak_CheckedChanged, so potwierdz
      // is called here too. An unconfirmed order leaves only Tak/Nie usable until
      // rTak_CheckedChanged succeeds.
      if (zamowienie.potwierdzone)
      {
        rTak.Checked = true;
        GBpotwierdzonie.Enabled = false;
        this.grPotwierdzenie.Enabled = true;
        bWyslij.Enabled = true;
      }
      else
      {
        rNie.Checked = true;
        bWyslij.Enabled = false;
        this.grPotwierdzenie.Enabled = false;
        GBpotwierdzonie.Enabled = true;
      }

      // A zero Clarion date on the header gives tomorrow as the default; any other value is
      // converted back into a DateTime for the picker.
      if (zamowienie.naglowek.realizacjaClarion==0)
        dataRealizacjiDTP.Value = DateTime.Now.AddDays(1); 
      else
      dataRealizacjiDTP.Value = XLSession.DataZClarion(zamowienie.naglowek.realizacjaClarion);

      // Setting values other than 1 or 2 leave the designer default, Automatyczny. Checking a
      // radio button here raises its CheckedChanged handler, which writes the same value back into
      // the setting.
      if (Properties.Settings.Default._TrybPotwierdzenia == 2) rAutomatyczny.Checked = true;
      else if (Properties.Settings.Default._TrybPotwierdzenia == 1) rReczny.Checked = true;
      // If the value differs from the designer default, the CheckedChanged handler fires and
      // stores the same value back.
      cbPokazPodsumowanie.Checked = Properties.Settings.Default._PokazPodsumowanie;


      //Pobieranie głównego query
      XLSession.XS.polaczSQL();
      // Groups the order lines by product and by the 'nr.dachu' attribute, with a missing roof
      // made 0, and sums their quantities. The LEFT JOIN to ZamZamLinki with ZZL_ZZGidFirma IS
      // NULL keeps only lines that no link row points to yet, so lines linked by an earlier send
      // drop out. Znaczenia is a constant 1, so every row starts ticked. Mag comes from the
      // product's 'MagazynZamowien' attribute.
      SqlDataAdapter da = new SqlDataAdapter("select 1 as Znaczenia, Twr_Kod as KodTowaru, Dach,  ZS_Elem.Ilosc as Ilosc, Twr_Jm as JM, Twr_GIDNumer as TwrGID, CDN.BL_TYP2(Twr_Kod) as Typ, CDN.AtrWartoscString(16, Twr_GIDFirma, Twr_GIDNumer, 0, 0, 'MagazynZamowien', 1, '') Mag from (select ZaE_TwrNumer, ISNULL( CDN.AtrWartoscString(ZaE_GIDTyp, ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, 0 , 'nr.dachu',0,''),0) as Dach, sum (ZaE_Ilosc) as Ilosc from CDN.ZamElem LEFT OUTER JOIN CDN.ZamZamLinki ON ZaE_GIDNumer = ZZL_ZSGidNumer and ZaE_GIDLp = ZZL_ZSGidLp and ZaE_GIDTyp = ZZL_ZSGidTyp  JOIN CDN.ZamNag ON ZaE_GIDNumer = ZaN_GIDNumer and ZaE_GIDTyp = ZaE_GIDTyp where ZZL_ZZGidFirma is NULL  and ZaN_ZamTyp=1280 and ZaE_GIDNumer = @ZSGID GROUP BY ZaE_TWrNumer, (CDN.AtrWartoscString(ZaE_GIDTyp, ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, 0 , 'nr.dachu',0,'')) ) as ZS_Elem JOIN CDN.TwrKarty ON ZS_Elem.ZaE_TwrNumer = Twr_GIDNumer ORDER BY Typ; ", XLSession.XS.conn);
      SqlParameter parametr = new SqlParameter("@ZSGID", System.Data.SqlDbType.Int);
      parametr.Value = zamowienie.naglowek.zamGIDNumer;
      da.SelectCommand.Parameters.Add(parametr);
      XLSession.XS.kopiujQueryDoSchowka(da);
      // The grid's binding source uses PozycjeWidok as its DataMember, so these rows are what the
      // user ticks or unticks.
      da.Fill(this.pozycjeZamowienia, "PozycjeWidok");

      //pobieranie głównego query
      da = new SqlDataAdapter("select ZaE_GIDLp as ZSGIDLp, ZaE_TwrNumer as TwrGID, ZaE_TwrKod TwrKod,CDN.BL_TYP2(Twr_Kod) as Typ ,ZaE_Ilosc Ilosc, Twr_Jm as JM, CDN.AtrWartoscDecimal(ZaE_GIDTyp, ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, 0 , 'il.arkuszy',1,0)  as Arkusze,CDN.AtrWartoscDecimal(ZaE_GIDTyp, ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, 0 , 'długość',1,0) as Dlugosc, CDN.AtrWartoscString(ZaE_GIDTyp, ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, 0 , 'foliować',0,'') as Foliowac, CDN.AtrWartoscString(ZaE_GIDTyp, ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, 0 , 'Filc',0,'NIE') as Filc, CDN.AtrWartoscString(ZaE_GIDTyp, ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, 0 , 'StronaDach',0,'NIE') as StronaDach, CDN.AtrWartoscString(ZaE_GIDTyp, ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, 0 , 'kolor',0,'') as kolor, ISNULL (CDN.AtrWartoscString(ZaE_GIDTyp, ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, 0 , 'nr.dachu',0,''),0) as Dach from CDN.ZamElem LEFT OUTER JOIN CDN.ZamZamLinki ON ZaE_GIDNumer = ZZL_ZSGidNumer and ZaE_GIDLp = ZZL_ZSGidLp and ZaE_GIDTyp = ZZL_ZSGidTyp  JOIN CDN.ZamNag ON ZaE_GIDNumer = ZaN_GIDNumer and ZaE_GIDTyp = ZaE_GIDTyp JOIN CDN.TwrKarty ON Twr_GIDNumer = ZaE_TwrNumer where ZZL_ZZGidFirma is NULL  and ZaN_ZamTyp=1280 and ZaE_GIDNumer = @ZSGID", XLSession.XS.conn);
      parametr = new SqlParameter("@ZSGID", System.Data.SqlDbType.Int);
      parametr.Value = zamowienie.naglowek.zamGIDNumer;
      da.SelectCommand.Parameters.Add(parametr);
      XLSession.XS.kopiujQueryDoSchowka(da);
      // Pozycje holds one row per unlinked order line with its ZSGIDLp and line attributes; Filc
      // and StronaDach default to 'NIE'. Its Dach uses the same ISNULL expression as the grouped
      // query, so the TwrGID, Dach and Typ filter in bWyslij_Click finds the lines of each grid
      // row.
      da.Fill(this.pozycjeZamowienia, "Pozycje");
    }

    private void bWyslij_Click(object sender, EventArgs e)
    {
      // A tick changed in the grid is still being edited: it is committed before the rows are read.
      ElementyDoWyslaniaDGV.EndEdit();
      // The binding source's EndEdit then writes the pending row edit into PozycjeWidok, which the
      // Select below reads.
      pozycjeBindingSource.EndEdit();
      // The form stays disabled for the whole send and is enabled again only to be closed at the end.
      this.Enabled = false;
      // Collects '|' plus the code of every T line added, so codes A and B give "|A|B"; it becomes
      // the label of the aggregated goods document in its summary and history entries.
      string KoduzTowaru = string.Empty;
      string KodParapetow = string.Empty;
      // Created on every send but shown only when the summary setting is on; ZamknijZW receives it
      // either way and adds to it only under the same setting.
      WyslaneZWForm wyslaneForm = new WyslaneZWForm();

      if (Properties.Settings.Default._PokazPodsumowanie)
      {
        wyslaneForm.Show();
        wyslaneForm.WlaczDodawanie(true, pozycjeZamowienia.PozycjeWidok.Rows.Count);
      }
      // Each counter holds the lines added to the current document of its type. It is reset
      // whenever a new document of that type is opened and is passed to ZamknijZW, where 0 selects
      // closing mode 1.
      int grupaBlachNewDoc = 0;
      int grupaParapetNewDoc = 0;
      int grupaTowarNewDoc = 0;
      int grupaObrobkiNewDoc = 0;
      int grupaPlaskaNewDoc = 0;
      int grupaKregiNewDoc = 0;
      int stan;

      // Converted once, so every header opened in this send carries the same realization date.
      int dataRealizacjiClarion = XLSession.GETClarionDateTime(this.dataRealizacjiDTP.Value);
      string opis = zamowienie.getOpis();

      XLDokumentZamNagInfo_20170 docZWInfoBlacha = null;
      Zamowienie.ZW objZWBlacha = null;
      XLDokumentZamNagInfo_20170 docZWInfoParapet = null;
      Zamowienie.ZW objZWParapet = null;

      // The sill and goods ids live outside the loop because, when aggregation is on, one document
      // of each spans every grid row; XLNowyDokumentZam overwrites them through ref.
      int idZWOParapet = 1;
      XLDokumentZamNagInfo_20170 docZWInfoTowar = null;
      Zamowienie.ZW objZWTowar = null;
      XLDokumentZamNagInfo_20170 docZWInfoObrobka = null;
      Zamowienie.ZW objZWObrobka = null;
      Zamowienie.ZW objZWPlaska = null;

      int idZWOTowar = 1;
      XLDokumentZamNagInfo_20170 docZWInfoPlaska = null;

      XLDokumentZamNagInfo_20170 docZWInfoKrag = null;

      Zamowienie.ZW objZWKrag = null;

      // Pairs of document GIDNumer and first ZS line number for aggregated goods; they are
      // reserved only after that single document has closed successfully.
      ArrayList Towary = new ArrayList();
      // With goods aggregation on, one T document is opened here for all T rows, and the loop adds
      // to it without opening another.
      if (Properties.Settings.Default.AgregujTowaryNaZW)
      {
        {
          string MagZ = Properties.Settings.Default.MagTowary;
          string MagD = "";
          // At headquarters, or when the branch warehouse is the goods warehouse, the target is
          // MagBlachy; in every other case it is the branch's own warehouse.
          if (XLSession.XS.struktura.currentCentrum.GIDNumer == Properties.Settings.Default.NumerCentrali || XLSession.XS.struktura.currentCentrum.Magazyn == Properties.Settings.Default.MagTowary)
          { MagD = Properties.Settings.Default.MagBlachy; }
          else
          { MagD = XLSession.XS.struktura.currentCentrum.Magazyn; };
          if (MagD == MagZ && Properties.Settings.Default.MagBlachy != MagD) MagD = Properties.Settings.Default.MagBlachy;

          docZWInfoTowar = this.GenerujZWNag(Properties.Settings.Default.ZW_Towar_Seria,
                                           MagZ,
                                            MagD,
                                            dataRealizacjiClarion, opis);

          // A positive status is shown as an error and objZWTowar stays null; otherwise the call
          // has filled docZWInfoTowar's GID fields, which the ZW object is built from.
          stan = cdn_api.cdn_api.XLNowyDokumentZam(XLSession.XS.sesja, ref idZWOTowar, docZWInfoTowar);
          if (stan > 0)
          {
            XLSession.wyswietlblad(stan, XLSession.BF_NowyDokumentZam);
          }
          else
          {
            objZWTowar = new Zamowienie.ZW(docZWInfoTowar.GIDNumer, docZWInfoTowar.GIDTyp, docZWInfoTowar.GIDFirma);
          }
        }
      }
      // With sill aggregation on, one P document takes all sills, with MagParapety as its source
      // and the branch warehouse as its target; the per-row Mag override is not applied to it.
      if (Properties.Settings.Default.AgregujParapetyNaZW)
      {
        docZWInfoParapet = this.GenerujZWNag(Properties.Settings.Default.ZW_Parapet_Seria,
                                             Properties.Settings.Default.MagParapety,
                                            XLSession.XS.struktura.currentCentrum.Magazyn,
                                            dataRealizacjiClarion, opis);

        grupaParapetNewDoc = 0;
        stan = cdn_api.cdn_api.XLNowyDokumentZam(XLSession.XS.sesja, ref idZWOParapet, docZWInfoParapet);
        if (stan > 0)
        {
          XLSession.wyswietlblad(stan, XLSession.BF_NowyDokumentZam);

        }
        else
        {
          objZWParapet = new Zamowienie.ZW(docZWInfoParapet.GIDNumer, docZWInfoParapet.GIDTyp, docZWInfoParapet.GIDFirma);
        }
      }
      // Kept outside the loop: after the loop it holds the Typ of the last ticked row processed,
      // and the aggregated goods close passes that value as its type.
      char TypTowaru = '\0';
      // Only rows still ticked in the grid are processed, since the check column writes true or false
      // into Znaczenia. They are sorted by Typ. The rows are grouped by product and roof number,
      // and each group is expanded into its lines below.
      foreach (PozycjeZamowienia.PozycjeWidokRow drZW in this.pozycjeZamowienia.PozycjeWidok.Select("Znaczenia = 1", "Typ"))
      {
        int TwrGidNumer;
        // A value that does not parse leaves 0, which matches the 0 the queries give a missing
        // roof number. A Typ that is not exactly one character leaves '\0', which no branch below
        // handles.
        Int32.TryParse(drZW[drZW.Table.Columns["TwrGID"]].ToString(), out TwrGidNumer);

        int NumerDachu;
        Int32.TryParse(drZW[drZW.Table.Columns["Dach"]].ToString(), out NumerDachu);

        char.TryParse(drZW[drZW.Table.Columns["Typ"]].ToString(), out TypTowaru);

        // Declared per grid row, so each sheet group of one product and one roof gets its own
        // document, which is closed after the inner loop.
        int idZWOBlacha = 1;
        if (TypTowaru == 'B')
        {
          // The source defaults to MagBlachy and gives way to the row's Mag when that is set. The
          // target stays MagBlachy only at headquarters with a different source. For example, at
          // headquarters with no Mag, source and target are both MagBlachy, so the target becomes
          // the current centre's warehouse.
          string MagZ = Properties.Settings.Default.MagBlachy;
          if (!string.IsNullOrEmpty(drZW.Mag)) MagZ = drZW.Mag;
          string MagD = Properties.Settings.Default.MagBlachy;
          if ((XLSession.XS.struktura.currentCentrum.GIDNumer != Properties.Settings.Default.NumerCentrali) || (MagZ == MagD))
          { MagD = XLSession.XS.struktura.currentCentrum.Magazyn; }



          docZWInfoBlacha = this.GenerujZWNag(Properties.Settings.Default.ZW_Blacha_Seria,
                                            MagZ,
                                            MagD,
                                            dataRealizacjiClarion, opis);
          grupaBlachNewDoc = 0;
          stan = cdn_api.cdn_api.XLNowyDokumentZam(XLSession.XS.sesja, ref idZWOBlacha, docZWInfoBlacha);


          if (stan > 0)
          {
            XLSession.wyswietlblad(stan, XLSession.BF_NowyDokumentZam);
          }
          else
          {
            objZWBlacha = new Zamowienie.ZW(docZWInfoBlacha.GIDNumer, docZWInfoBlacha.GIDTyp, docZWInfoBlacha.GIDFirma);
          }
        }
        // Sills get a document per group only without aggregation; otherwise their lines go into
        // the document opened before the loop.
        if (TypTowaru == 'P' && !Properties.Settings.Default.AgregujParapetyNaZW)
        {

          string MagZ = Properties.Settings.Default.MagParapety;
          if (!string.IsNullOrEmpty(drZW.Mag)) MagZ = drZW.Mag;
          string MagD = Properties.Settings.Default.MagParapety;
          if ((XLSession.XS.struktura.currentCentrum.GIDNumer != Properties.Settings.Default.NumerCentrali) || (MagZ == MagD))
          { MagD = XLSession.XS.struktura.currentCentrum.Magazyn; }

          docZWInfoParapet = this.GenerujZWNag(Properties.Settings.Default.ZW_Parapet_Seria,
                                            MagZ,
                                            MagD,
                                            dataRealizacjiClarion, opis);

          grupaParapetNewDoc = 0;
          stan = cdn_api.cdn_api.XLNowyDokumentZam(XLSession.XS.sesja, ref idZWOParapet, docZWInfoParapet);
          if (stan > 0)
          {
            XLSession.wyswietlblad(stan, XLSession.BF_NowyDokumentZam);

          }
          else
          {
            objZWParapet = new Zamowienie.ZW(docZWInfoParapet.GIDNumer, docZWInfoParapet.GIDTyp, docZWInfoParapet.GIDFirma);
          }
        }

        // Goods get a document per group only without aggregation; otherwise their lines go into
        // the document opened before the loop.
        if (TypTowaru == 'T' && !Properties.Settings.Default.AgregujTowaryNaZW)
        {

          string MagZ = Properties.Settings.Default.MagTowary;
          if (!string.IsNullOrEmpty(drZW.Mag)) MagZ = drZW.Mag;
          string MagD = Properties.Settings.Default.MagTowary;
          if ((XLSession.XS.struktura.currentCentrum.GIDNumer != Properties.Settings.Default.NumerCentrali) || (MagZ == MagD))
          { MagD = XLSession.XS.struktura.currentCentrum.Magazyn; }

          if (XLSession.XS.struktura.currentCentrum.GIDNumer == Properties.Settings.Default.NumerCentrali || XLSession.XS.struktura.currentCentrum.Magazyn == MagZ)
            MagD = MagZ;
          else
            MagD = XLSession.XS.struktura.currentCentrum.Magazyn;
          if (MagD == MagZ && Properties.Settings.Default.MagBlachy != MagD) MagD = Properties.Settings.Default.MagBlachy;
          docZWInfoTowar = this.GenerujZWNag(Properties.Settings.Default.ZW_Towar_Seria,
                                          MagZ,
                                            MagD,
                                            dataRealizacjiClarion, opis);
          grupaTowarNewDoc = 0;

          stan = cdn_api.cdn_api.XLNowyDokumentZam(XLSession.XS.sesja, ref idZWOTowar, docZWInfoTowar);
          if (stan > 0)
          {
            XLSession.wyswietlblad(stan, XLSession.BF_NowyDokumentZam);

          }
          else
          {
            objZWTowar = new Zamowienie.ZW(docZWInfoTowar.GIDNumer, docZWInfoTowar.GIDTyp, docZWInfoTowar.GIDFirma);
          }
        }

        // Takes the ZSGIDLp of the first matching line; Rezerwuj later uses it as the order line
        // for the whole group.
        int zsPozLp = 0;
        // The filter repeats the grouping keys of the grid row. Typ is quoted because it is
        // compared as a string, so 'B' gives "TwrGID = 5 and Dach = 0 and Typ = 'B'" for product
        // 5.
        foreach (PozycjeZamowienia.PozycjeRow drPoz in this.pozycjeZamowienia.Pozycje.Select("TwrGID = " + TwrGidNumer + " and Dach = " + NumerDachu + " and Typ = '" + TypTowaru.ToString() + "'"))
        {
          if (zsPozLp == 0) zsPozLp = drPoz.ZSGIDLp;

          // Declared per matching line: flashings, flat sheet and coils open a new document for
          // every Pozycje line and close it at the end of the same iteration, so a group of three
          // lines gives three documents.
          int idZWOObrobka = 1;
          if (TypTowaru == 'O')
          {

            string MagZ = Properties.Settings.Default.MagObrobki;
            if (!string.IsNullOrEmpty(drZW.Mag)) MagZ = drZW.Mag;
            string MagD = Properties.Settings.Default.MagObrobki;
            if ((XLSession.XS.struktura.currentCentrum.GIDNumer != Properties.Settings.Default.NumerCentrali) || (MagZ == MagD))
            { MagD = XLSession.XS.struktura.currentCentrum.Magazyn; }



            docZWInfoObrobka = this.GenerujZWNag(Properties.Settings.Default.ZW_Obrobka_Seria,
                                              MagZ,
                                              MagD,
                                              dataRealizacjiClarion, opis);
            grupaObrobkiNewDoc = 0;

            stan = cdn_api.cdn_api.XLNowyDokumentZam(XLSession.XS.sesja, ref idZWOObrobka, docZWInfoObrobka);
            if (stan > 0)
            {
              XLSession.wyswietlblad(stan, XLSession.BF_NowyDokumentZam);
            }
            else
            {
              objZWObrobka = new Zamowienie.ZW(docZWInfoObrobka.GIDNumer, docZWInfoObrobka.GIDTyp, docZWInfoObrobka.GIDFirma);
            }
          }

          int idZWOPlaska = 1;
          if (TypTowaru == 'S')
          {
            string MagO;
            // The threshold is tested against the group's summed Ilosc, not the line's. For
            // example, ProgPlaska 10 and a group total of 4 select MagPlaskaMale.
            if (drZW.Ilosc < Properties.Settings.Default.ProgPlaska) MagO = Properties.Settings.Default.MagPlaskaMale;
            else MagO = Properties.Settings.Default.MagPlaska;

            // The target is set from the threshold warehouse before the Mag override, so the
            // source may take the row's Mag while the target keeps the threshold choice.
            string MagD = MagO;
            if (!string.IsNullOrEmpty(drZW.Mag)) MagO = drZW.Mag;
            if ((XLSession.XS.struktura.currentCentrum.GIDNumer != Properties.Settings.Default.NumerCentrali) || (MagO == MagD))
            { MagD = XLSession.XS.struktura.currentCentrum.Magazyn; }

            // At a branch the target is already the branch warehouse; if that equals the source,
            // the target becomes MagBlachy, so branch warehouse "W" with source "W" gives
            // MagBlachy.
            if (XLSession.XS.struktura.currentCentrum.GIDNumer != Properties.Settings.Default.NumerCentrali && MagO == MagD)
            { MagD = Properties.Settings.Default.MagBlachy; }
            docZWInfoPlaska = this.GenerujZWNag(Properties.Settings.Default.ZW_Plaska_Seria, MagO, MagD, dataRealizacjiClarion, opis);
            grupaPlaskaNewDoc = 0;
            stan = cdn_api.cdn_api.XLNowyDokumentZam(XLSession.XS.sesja, ref idZWOPlaska, docZWInfoPlaska);
            if (stan > 0)
            {
              XLSession.wyswietlblad(stan, XLSession.BF_NowyDokumentZam);
            }
            else
            {
              objZWPlaska = new Zamowienie.ZW(docZWInfoPlaska.GIDNumer, docZWInfoPlaska.GIDTyp, docZWInfoPlaska.GIDFirma);
            }
          }


          int idZWOKrag = 1;
          if (TypTowaru == 'K')
          {

            // Coils take MagBlachy as their source unless the row's Mag is set.
            string MagZ = Properties.Settings.Default.MagBlachy;
            string MagD = MagZ;
            if (!string.IsNullOrEmpty(drZW.Mag)) MagZ = drZW.Mag;
            if ((XLSession.XS.struktura.currentCentrum.GIDNumer != Properties.Settings.Default.NumerCentrali) || (MagZ == MagD))
            { MagD = XLSession.XS.struktura.currentCentrum.Magazyn; }

            docZWInfoKrag = this.GenerujZWNag(Properties.Settings.Default.ZW_Krąg_Seria, MagZ, XLSession.XS.struktura.currentCentrum.Magazyn, dataRealizacjiClarion, opis);
            grupaKregiNewDoc = 0;
            stan = cdn_api.cdn_api.XLNowyDokumentZam(XLSession.XS.sesja, ref idZWOKrag, docZWInfoKrag);
            if (stan > 0)
            {
              XLSession.wyswietlblad(stan, XLSession.BF_NowyDokumentZam);

            }
            else
            {

              objZWKrag = new Zamowienie.ZW(docZWInfoKrag.GIDNumer, docZWInfoKrag.GIDTyp, docZWInfoKrag.GIDFirma);
            }

          }

          // One line per Pozycje row; the quantity is handed to the API as text.
          XLDokumentZamElemInfo_20170 positionDocZw = new XLDokumentZamElemInfo_20170();
          positionDocZw.Wersja = XLSession.ApiWersja;
          positionDocZw.Towar = drPoz.TwrKod;
          positionDocZw.Ilosc = drPoz.Ilosc.ToString();

          // Sheets and sills carry the line's Dlugosc as the feature text, with fixed values in
          // the CCh fields.
          if (TypTowaru == 'B' || TypTowaru == 'P')
          {
            positionDocZw.Cecha = drPoz.Dlugosc.ToString();
            positionDocZw.CChFirma = XLSession.XS.getGIDFirma();
            positionDocZw.CChTyp = 192;
            positionDocZw.CChNumer = 1;
            positionDocZw.CChLp = 0;
          }

          // Picks the document id matching the type; for 'P' it is either the aggregated sill
          // document or the group's own document. An unmatched type leaves 0.
          int idZWO = 0;
          if (TypTowaru == 'B')
          {
            idZWO = idZWOBlacha;
            grupaBlachNewDoc++;
            // Only when the order has roofs and NumerDachu is a valid index: with 3 roofs, roof 2
            // is used and roof 3 is skipped. The first sheet document for a roof is stored on that
            // roof. Later ones write their number into the first pozycje1 row of the same product
            // and roof, and any exception, such as no matching row, is ignored.
            if (zamowienie.dachy.Count > 0)
            {
              if (zamowienie.dachy.Count > NumerDachu)
                if (zamowienie.dachy[NumerDachu].zw == null)
                {
                  zamowienie.dachy[NumerDachu].zw = objZWBlacha;
                }
                else
                {
                  try
                  {
                    Pozycje.PozycjeRow pr = (Pozycje.PozycjeRow)zamowienie.pozycje1._Pozycje.Select("TwrGIDNumer = " + TwrGidNumer + " and Dach=" + NumerDachu)[0];
                    pr.ZW = objZWBlacha.NumerPelny;
                    pr.ZWGid = objZWBlacha.GIDNumer;
                  }
                  catch { }
                }
            }
          }
          if (TypTowaru == 'P')
          {
            idZWO = idZWOParapet;
            grupaParapetNewDoc++;
            if (KodParapetow.Length == 0)
            {
              // The label for the aggregated sill document is taken from the first P group only.
              // It keeps characters 0–1 and everything from index 7 on, so "AB12345XYZ" gives
              // "ABXYZ". A code of 7 characters or fewer gives its first two.
              KodParapetow = drZW.KodTowaru.Substring(0, 2) + drZW.KodTowaru.Substring(Math.Min(7, drZW.KodTowaru.Length));
            }
          }

          if (TypTowaru == 'O')
          {
            idZWO = idZWOObrobka;
            grupaObrobkiNewDoc++;
            try
            {
              // Writes the document number into the first pozycje1 row of that product; any
              // exception, such as no matching row, is ignored so the send goes on.
              Pozycje.PozycjeRow pr = (Pozycje.PozycjeRow)zamowienie.pozycje1._Pozycje.Select("TwrGIDNumer = " + TwrGidNumer)[0];
              pr.ZW = objZWObrobka.NumerPelny;
              pr.ZWGid = objZWObrobka.GIDNumer;
            }
            catch (Exception)
            {

            }
          }
          if (TypTowaru == 'S')
          {
            idZWO = idZWOPlaska;
            grupaPlaskaNewDoc++;

            try
            {
              Pozycje.PozycjeRow pr = (Pozycje.PozycjeRow)zamowienie.pozycje1._Pozycje.Select("TwrGIDNumer = " + TwrGidNumer)[0];
              pr.ZW = objZWPlaska.NumerPelny;
              pr.ZWGid = objZWPlaska.GIDNumer;
            }
            catch (Exception)
            {

            }
          }

          if (TypTowaru == 'T')
          {
            idZWO = idZWOTowar;
            // With aggregation on, every T line points its pozycje1 row to the same single goods
            // document.
            KoduzTowaru += '|' + positionDocZw.Towar;

            grupaTowarNewDoc++;
            try
            {
              Pozycje.PozycjeRow pr = (Pozycje.PozycjeRow)zamowienie.pozycje1._Pozycje.Select("TwrGIDNumer = " + TwrGidNumer)[0];
              pr.ZW = objZWTowar.NumerPelny;
              pr.ZWGid = objZWTowar.GIDNumer;
            }
            catch (Exception)
            {

            }
          }

          if (TypTowaru == 'K')
          {
            idZWO = idZWOKrag;
            grupaKregiNewDoc++;

            try
            {
              Pozycje.PozycjeRow pr = (Pozycje.PozycjeRow)zamowienie.pozycje1._Pozycje.Select("TwrGIDNumer = " + TwrGidNumer)[0];
              pr.ZW = objZWKrag.NumerPelny;
              pr.ZWGid = objZWKrag.GIDNumer;
            }
            catch (Exception)
            {

            }

          }
          // Adds the line to document idZWO. The code then reads positionDocZw's GID fields for
          // the attributes and the link row, so both steps run only when the status is not
          // positive.
          stan = cdn_api.cdn_api.XLDodajPozycjeZam(idZWO, positionDocZw);

          if (stan > 0)
            XLSession.wyswietlblad(stan, XLSession.BF_DodajPozycjeZam);
          else
          {
            // ustawiamy wartość atrybutu ilość arkuszy

            XLAtrybutInfo_20170 atrybutZWBlacha = new XLAtrybutInfo_20170();
            // One attribute object is reused and only Klasa and Wartosc change between calls. Only
            // B, P and S lines get attributes. A failed attribute shows a message, and the send
            // continues.
            atrybutZWBlacha.Wersja = XLSession.ApiWersja;
            atrybutZWBlacha.GIDLp = positionDocZw.GIDLp;
            atrybutZWBlacha.GIDTyp = positionDocZw.GIDTyp;
            atrybutZWBlacha.GIDFirma = positionDocZw.GIDFirma;
            atrybutZWBlacha.GIDNumer = positionDocZw.GIDNumer;

            if (TypTowaru == 'B' || TypTowaru == 'P' || TypTowaru == 'S')
            {
              atrybutZWBlacha.Klasa = "il.arkuszy";
              atrybutZWBlacha.Wartosc = drPoz.Arkusze.ToString();
              stan = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybutZWBlacha);
              if (stan != 0) MessageBox.Show("Blad dodawania atrybutu " + stan);

              atrybutZWBlacha.Klasa = "długość";
              atrybutZWBlacha.Wartosc = drPoz.Dlugosc.ToString();
              stan = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybutZWBlacha);
              if (stan != 0) MessageBox.Show("Blad dodawania atrybutu " + stan);

              atrybutZWBlacha.Klasa = "nr.dachu";
              atrybutZWBlacha.Wartosc = drPoz.Dach.ToString();
              stan = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybutZWBlacha);
              if (stan != 0) MessageBox.Show("Blad dodawania atrybutu " + stan);

              atrybutZWBlacha.Klasa = "foliować";
              atrybutZWBlacha.Wartosc = drPoz["Foliowac"].ToString();
              stan = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybutZWBlacha);
              if (stan != 0) MessageBox.Show("Blad dodawania atrybutu " + stan);

              atrybutZWBlacha.Klasa = "Filc";
              atrybutZWBlacha.Wartosc = drPoz["Filc"].ToString();
              stan = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybutZWBlacha);
              if (stan != 0) MessageBox.Show("Blad dodawania atrybutu Filc " + stan);

              atrybutZWBlacha.Klasa = "kolor";
              atrybutZWBlacha.Wartosc = drPoz["kolor"].ToString();
              stan = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybutZWBlacha);
              if (stan != 0) MessageBox.Show("Blad dodawania atrybutu kolor" + stan);

              atrybutZWBlacha.Klasa = "StronaDach";
              atrybutZWBlacha.Wartosc = drPoz["StronaDach"].ToString();
              stan = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybutZWBlacha);
              if (stan != 0) MessageBox.Show("Blad dodawania atrybutu kolor" + stan);
            }


            // Reconnects only when the connection is broken or closed, so the INSERT below has an
            // open connection.
            if (XLSession.XS.conn.State == ConnectionState.Broken || XLSession.XS.conn.State == ConnectionState.Closed)
            {
              XLSession.XS.polaczSQL();
            }
            // Links the new ZW line to its ZS line. Both Load queries drop ZS lines that have such
            // a row, so a line sent once is not offered again. @GIDFirma fills both firm columns
            // with the ZW line's firm.
            SqlCommand scSQLCommand = new SqlCommand("INSERT INTO CDN.ZamZamLinki VALUES (@ZWGIDTyp,@GIDFirma,@ZWGIDNumer,@ZWGIDLp,@ZSGIDTyp,@GIDFirma,@ZSGIDNumer,@ZSGIDLp,4,0);", XLSession.XS.conn);

            SqlParameter parGIDFirma = new SqlParameter("@GIDFirma", System.Data.SqlDbType.Int);
            parGIDFirma.Value = positionDocZw.GIDFirma;
            scSQLCommand.Parameters.Add(parGIDFirma);

            SqlParameter parM_GIDTYP = new SqlParameter("@ZWGIDTyp", System.Data.SqlDbType.Int);
            parM_GIDTYP.Value = positionDocZw.GIDTyp;
            scSQLCommand.Parameters.Add(parM_GIDTYP);

            SqlParameter parM_GIDNUMER = new SqlParameter("@ZWGIDNumer", System.Data.SqlDbType.Int);
            parM_GIDNUMER.Value = positionDocZw.GIDNumer;
            scSQLCommand.Parameters.Add(parM_GIDNUMER);

            SqlParameter parM_GIDLP = new SqlParameter("@ZWGIDLp", System.Data.SqlDbType.Int);
            parM_GIDLP.Value = positionDocZw.GIDLp;
            scSQLCommand.Parameters.Add(parM_GIDLP);

            SqlParameter parG_GIDTYP = new SqlParameter("@ZSGIDTyp", System.Data.SqlDbType.Int);
            parG_GIDTYP.Value = XLSession.ZSAPITyp;
            scSQLCommand.Parameters.Add(parG_GIDTYP);

            SqlParameter parG_GIDNumer = new SqlParameter("@ZSGIDNumer", System.Data.SqlDbType.Int);
            parG_GIDNumer.Value = zamowienie.naglowek.zamGIDNumer;
            scSQLCommand.Parameters.Add(parG_GIDNumer);

            SqlParameter parG_GIDLP = new SqlParameter("@ZSGIDLp", System.Data.SqlDbType.Int);
            parG_GIDLP.Value = drPoz["ZSGIDLp"];
            scSQLCommand.Parameters.Add(parG_GIDLP);

            try
            {
              // An error is only shown; the line stays on the document without its link, and the
              // loop carries on.
              scSQLCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
              MessageBox.Show(ex.Message);
            }
          }
          // Flashings, coils and flat sheet are closed per line, so their counter is 1 and closing
          // mode 2 applies. A reservation follows only when ZamknijZW reports the close.
          if (TypTowaru == 'O')
          {
            if (this.ZamknijZW(wyslaneForm, grupaObrobkiNewDoc, idZWOObrobka, docZWInfoObrobka.GIDNumer, drZW.KodTowaru, 'O'))
            {
              Rezerwuj(docZWInfoObrobka.GIDNumer, zsPozLp, Properties.Settings.Default.RezObrobki);
            }
          }
          if (TypTowaru == 'K')
          {
            if (this.ZamknijZW(wyslaneForm, grupaKregiNewDoc, idZWOKrag, docZWInfoKrag.GIDNumer, drZW.KodTowaru, 'K'))
            {
              Rezerwuj(docZWInfoKrag.GIDNumer, zsPozLp, Properties.Settings.Default.RezKregi);
            }

          }
          if (TypTowaru == 'S')
          {
            if (this.ZamknijZW(wyslaneForm, grupaPlaskaNewDoc, idZWOPlaska, docZWInfoPlaska.GIDNumer, drZW.KodTowaru, 'S'))
            {
              // Below the threshold the RezPlaskaMala flag is passed through and may be false,
              // which clears the reservation. At or above it Rezerwuj runs only when RezPlaska is
              // true, so ProgPlaska 10, total 12 and RezPlaska false make no call.
              if (drZW.Ilosc < Properties.Settings.Default.ProgPlaska) Rezerwuj(docZWInfoPlaska.GIDNumer, zsPozLp, Properties.Settings.Default.RezPlaskaMala);
              if ((Properties.Settings.Default.RezPlaska) && (drZW.Ilosc >= Properties.Settings.Default.ProgPlaska)) Rezerwuj(docZWInfoPlaska.GIDNumer, zsPozLp, Properties.Settings.Default.RezPlaska);
            }
          }
        }
        // Sheets, and sills or goods without aggregation, close after all lines of their group; a
        // group where no line was added closes with mode 1 and gets no reservation.
        if (TypTowaru == 'B')
        {
          if (this.ZamknijZW(wyslaneForm, grupaBlachNewDoc, idZWOBlacha, docZWInfoBlacha.GIDNumer, drZW.KodTowaru, 'B'))
          {
            Rezerwuj(docZWInfoBlacha.GIDNumer, zsPozLp, Properties.Settings.Default.RezDach);
          }
        }
        if (TypTowaru == 'P' && !Properties.Settings.Default.AgregujParapetyNaZW)
        {
          if (this.ZamknijZW(wyslaneForm, grupaParapetNewDoc, idZWOParapet, docZWInfoParapet.GIDNumer, drZW.KodTowaru, 'P'))
          {
            Rezerwuj(docZWInfoParapet.GIDNumer, zsPozLp, Properties.Settings.Default.RezParapety);
          }

        }
        if (TypTowaru == 'T')
        {
          if (!Properties.Settings.Default.AgregujTowaryNaZW)
          {
            if (this.ZamknijZW(wyslaneForm, grupaTowarNewDoc, idZWOTowar, docZWInfoTowar.GIDNumer, drZW.KodTowaru, 'T'))
            {
              Rezerwuj(docZWInfoTowar.GIDNumer, zsPozLp, Properties.Settings.Default.RezTowary);
            }
          }
          else
          {
            // The pair is kept only when RezTowary is set. Every pair holds the same GIDNumer,
            // that of the one goods document, and its group's first ZS line.
            if (Properties.Settings.Default.RezTowary) Towary.Add(new int[] { docZWInfoTowar.GIDNumer, zsPozLp });
          }
        }
      }





      // After the loop the aggregated goods document closes with the collected codes as its label;
      // the stored pairs are reserved only if that close succeeds.
      if (Properties.Settings.Default.AgregujTowaryNaZW)
      {
        if (this.ZamknijZW(wyslaneForm, grupaTowarNewDoc, idZWOTowar, docZWInfoTowar.GIDNumer, KoduzTowaru, TypTowaru))
        {
          for (int ii = 0; ii < Towary.Count; ii++)
          {
            Rezerwuj(((int[])Towary[ii])[0], ((int[])Towary[ii])[1], Properties.Settings.Default.RezTowary);
          }
        }
      }


      // The aggregated sill document is closed under the first sill's shortened code; its result
      // is not used, and sills get no reservation on this path.
      if (Properties.Settings.Default.AgregujParapetyNaZW)
      {
        this.ZamknijZW(wyslaneForm, grupaParapetNewDoc, idZWOParapet, docZWInfoParapet.GIDNumer, KodParapetow, 'P');
      }
      // Pokazuj podsumowaie
      if (Properties.Settings.Default._PokazPodsumowanie)
      {
        // Ends the adding started with the row count before the send.
        wyslaneForm.WlaczDodawanie(false);
      }
      // Saves the order after the roof and pozycje1 updates above.
      zamowienie.zapiszXML();
      // Enabled again only so the form can close; Close ends ShowDialog in wyslij.
      this.Enabled = true;
      this.Close();
    }

    private void Rezerwuj(int ZWGID,int zsPozLp, bool rez)
    {
      int rezerwuj =0;
      if (rez) rezerwuj = 1;
      if (Properties.Settings.Default.RezerwujZS|| XLSession.XS.struktura.currentCentrum.GIDNumer == Properties.Settings.Default.NumerCentrali)
        XLSession.UstawRezerwacje(zamowienie.naglowek.zamGIDNumer, zsPozLp, rezerwuj);

      if (!(XLSession.XS.struktura.currentCentrum.GIDNumer == Properties.Settings.Default.NumerCentrali))
        XLSession.UstawRezerwacje(ZWGID, 1, rezerwuj);
    }

    /// <summary>
    /// Returns true only when the document was closed, with a mode other than 1. Zero lines closes
    /// with mode 1, and a failed close returns false too, so no summary entry, no history entry and
    /// no reservation follow.
    /// </summary>
    private bool ZamknijZW(WyslaneZWForm wyslaneForm, int iloscPozycji,int idZWO, int GIDNumer, string KodTowaru, char Typ, bool zlozone =false)
    {
      bool zrealizowano = false;
      XLZamkniecieDokumentuZamInfo_20170 zamkniecieDokumentu = new XLZamkniecieDokumentuZamInfo_20170();
      zamkniecieDokumentu.Wersja = XLSession.ApiWersja;
      // No lines gives mode 1, zlozone gives mode 3, and anything else gives mode 2.
      if (iloscPozycji == 0) zamkniecieDokumentu.TrybZamkniecia = 1;
      else
      {
        if (zlozone)
        {
          zamkniecieDokumentu.TrybZamkniecia = 3;
        }
        else
        {
          zamkniecieDokumentu.TrybZamkniecia = 2;
        }
      }

      // Before every close, the stored procedure runs with the ZS and ZW numbers; an error is
      // shown and the close still follows.
      XLSession.XS.polaczSQL();
      SqlCommand cmd = new SqlCommand(" exec [CDN].[AKTUALIZUJ_KNT_ZW] @ZSGIDNumer , @ZWGIDNumer ", XLSession.XS.conn);
      SqlParameter parM_GIDNUMER = new SqlParameter("@ZWGIDNumer", System.Data.SqlDbType.Int);
      parM_GIDNUMER.Value = GIDNumer;
      cmd.Parameters.Add(parM_GIDNUMER);
      SqlParameter parG_GIDNumer = new SqlParameter("@ZSGIDNumer", System.Data.SqlDbType.Int);
      parG_GIDNumer.Value = zamowienie.naglowek.zamGIDNumer;
      cmd.Parameters.Add(parG_GIDNumer);

      try
      {
        cmd.ExecuteScalar();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      int ret = cdn_api.cdn_api.XLZamknijDokumentZam(idZWO, zamkniecieDokumentu);
      // A return of 42 retries once with mode 3. After that TrybZamkniecia reads 3, so a zero-line
      // document retried this way passes the success test below and gets summary and history
      // entries.
      if (ret == 42)
      {
        zamkniecieDokumentu.TrybZamkniecia = 3;
        ret = cdn_api.cdn_api.XLZamknijDokumentZam(idZWO, zamkniecieDokumentu);
      }
      if (ret != 0) MessageBox.Show(XLSession.wyswietlblad(ret, XLSession.BF_ZamknijDokumentZam));

      if (ret == 0 && zamkniecieDokumentu.TrybZamkniecia != 1)
      {
        // Built from the number fields that the close call fills in on zamkniecieDokumentu.
        string NumerPelnyZW = XLSession.numerPelny(zamkniecieDokumentu.ZamFirma, zamkniecieDokumentu.ZamNumer, zamkniecieDokumentu.ZamLp, zamkniecieDokumentu.ZamTyp);
        if (Properties.Settings.Default._PokazPodsumowanie)
        {
          wyslaneForm.dodaj(zamkniecieDokumentu.ZamNumer, NumerPelnyZW, KodTowaru, Typ.ToString());
        }
        // The history entry names the current user, the full ZW number and the product code or
        // collected codes.
        this.zamowienie.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Wygenerowanie zamówienia wewnętrznego " + NumerPelnyZW + " na " + KodTowaru);
        zrealizowano = true;
      }
      return zrealizowano;
    }

    private XLDokumentZamNagInfo_20170 GenerujZWNag(string seria,
      string MagZ, string MagD, int DataRealizacjiClarion, string opis)
    {
      // Every header gets the confirmation mode from settings, fixed Typ and Wewnetrzne values,
      // the series, MagZ as Magazyn and MagD as MagazynW. It also gets the ZS header's four GID
      // fields as its source document.
      XLDokumentZamNagInfo_20170 zw = new XLDokumentZamNagInfo_20170();
      zw.Wersja = XLSession.ApiWersja;
      zw.Tryb = Properties.Settings.Default._TrybPotwierdzenia;

      zw.Typ = 6;
      // Zamowienie wewnetrzne
      zw.Wewnetrzne = 8;
      zw.ZamSeria = seria;
      zw.Magazyn = MagZ;
      zw.MagazynW = MagD;
      zw.ZrdNumer = zamowienie.naglowek.zamGIDNumer;
      zw.ZrdTyp = zamowienie.naglowek.zamGIDTyp;
      zw.ZrdLp = zamowienie.naglowek.zamGIDLp;
      zw.ZrdFirma = zamowienie.naglowek.zamGIDFirma;
      zw.DataRealizacji = DataRealizacjiClarion;
      // An empty description leaves Opis as the new header object has it.
      if (opis.Length > 0) zw.Opis = opis;


      return zw;
    }

    /// <summary>
    /// Runs only when Tak becomes checked. If potwierdz leaves the order unconfirmed, Nie is
    /// checked again and sending stays disabled; the confirmation-mode group is left as it was.
    /// </summary>
    private void rTak_CheckedChanged(object sender, EventArgs e)
    {
      if (rTak.Checked)
      {
        zamowienie.potwierdz();
        if (zamowienie.potwierdzone)
        {
          bWyslij.Enabled = true;
          GBpotwierdzonie.Enabled = false;
          this.grPotwierdzenie.Enabled = true;
        }
        else
        {
          rNie.Checked = true;
          bWyslij.Enabled = false;
          GBpotwierdzonie.Enabled = true;
        }
      }
    }

    private void Nagłówek_Enter(object sender, EventArgs e)
    {

    }

    private void groupBox2_Enter(object sender, EventArgs e)
    {

    }

    private void rAutomatyczny_CheckedChanged(object sender, EventArgs e)
    {
      // GenerujZWNag copies this value to each header's Tryb, and Load reads it to pick the radio
      // button.
      if (rAutomatyczny.Checked) Properties.Settings.Default._TrybPotwierdzenia = 2;
    }

    private void rReczny_CheckedChanged(object sender, EventArgs e)
    {
      if (rReczny.Checked) Properties.Settings.Default._TrybPotwierdzenia = 1;
    }

    private void grPotwierdzenie_Enter(object sender, EventArgs e)
    {

    }

    private void cbPokazPodsumowanie_CheckedChanged(object sender, EventArgs e)
    {
      // bWyslij_Click reads this value to decide whether the summary form is shown, and ZamknijZW
      // reads it to decide whether entries are added to it.
      Properties.Settings.Default._PokazPodsumowanie = cbPokazPodsumowanie.Checked;
    }

  }
}
