/*
 * Holds one sales order being edited and moves it between XML files on disk and an ERP document
 * reached through the cdn_api calls. The order is made of a header (naglowek), a list of roofs
 * whose dimension rows each become a position, a table of loose positions (pozycje1) and a change
 * history. An order starts from TworzNoweZamowienie or is picked and opened by otworzZamowienie.
 * ZapiszZamowienie then creates the header for a new order, adds the roof and loose positions with
 * their attributes, and closes the document. It then reads the state back, may confirm the order
 * and add an advance payment. All document calls share the handle idZam, so a document must be
 * opened or created before positions are added and closed afterwards. Every save also serializes
 * the whole object through zapiszXML, which first moves the earlier file to a path built from the
 * time, the customer code, the draft flag and whether the order has a number.
 */
using System;
using System.Collections.Generic;
using brilebex_lib;
using cdn_api;
using ZamowienieBlachy;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
namespace ZamowienieBlachy
{
    /// <summary>
    /// XmlSerializer writes the whole object under this root, taking public fields and read/write
    /// properties but not bw, which is marked XmlIgnore. Adding or renaming a public field
    /// therefore changes the file format that Deserializuj reads back. The parameterless
    /// constructor is required by the serializer and runs on load as well.
    /// </summary>
    [Serializable, XmlRoot("Zamowienie")]
    public class Zamowienie
    {
        //zmienne
        public int idZam=0;
        /// <summary>
        /// True when no ERP header exists yet. ZapiszZamowienie then creates one, and
        /// zamknijBezZapisu skips the close call and returns 0.
        /// </summary>
        public bool nowy;
        /// <summary>
        /// Table of loose positions, null until assigned. ZapiszZamowienie and klon read its
        /// _Pozycje without a check, so it must be set before either runs.
        /// </summary>
        public Pozycje pozycje1=null;
        /// <summary>
        /// A roof's index in this list is what ZapiszZamowienie writes as its nr.dachu attribute.
        /// </summary>
        public List<Dach> dachy;
        /// <summary>
        /// Set only by sprawdzPotwierdzenie: true when the stored ZaN_Stan is greater than 2.
        /// </summary>
        public bool potwierdzone=false;
        /// <summary>
        /// Becomes true after a document opens successfully and false after a successful close.
        /// </summary>
        public bool aktywne=false;
        /// <summary>
        /// Its zamGID* fields identify the ERP document. A zamGIDNumer of 0 means the order has no
        /// number yet, and ustalSciezke then chooses the ZamAktualne folder instead of ZamWyslane.
        /// </summary>
        public ZamNaglowek naglowek;
        /// <summary>
        /// Log of user actions. Most operations append to it, and it is saved with the XML.
        /// </summary>
        public brilebex_lib.dsHistoriaZmian historiaDokumentu;
        /// <summary>
        /// Warehouse codes used outside the main centre. For loose positions, Mag2 is used for
        /// TwrTyp "T" and Mag1 for every other type. Mag1 is also used for roof rows unless the
        /// centre's warehouse code starts with K or T.
        /// </summary>
        public string Mag1;
        public string Mag2;
        public string KontekstNazwa;
        public int Kontekst;
        /// <summary>
        /// Draft flag. It is true on construction and after every load, and becomes false in
        /// ZapiszZamowienie, sprawdzPotwierdzenie and potwierdz. While true, the file name gets
        /// "_brudnopis", Serializuj adds no history entry, and porzucBezZapisu may delete the file.
        /// </summary>
        public bool brudnopis=true;
        /// <summary>
        /// File last written by zapiszXML, empty before the first save. przeniesXML compares it
        /// with the newly computed path to decide whether to move the file.
        /// </summary>
        public string path = string.Empty;

        /// <summary>
        /// When true, ZapiszZamowienie checks the customer's payments before creating a new header.
        /// If the check fails, it returns 0 with no API call made and the XML already written.
        /// </summary>
        public bool Blokada = false;
        public List<string> Adresy = new List<String>();
        /// <summary>
        /// Keeps a delivery address as one "city,street" string. The properties split it on commas
        /// rather than storing separate fields. For "A,B,C", Miasto is "A" and Ulica is "B".
        /// Setting Miasto to "Q" then rebuilds the string as "Q,B", which drops "C".
        /// </summary>
        public class AdresDostawy {
            /// <summary>
            /// The starting value "," splits into two empty parts, so Miasto and Ulica both read as
            /// "" until something is assigned.
            /// </summary>
            private string adresDostawy = ",";
            public string Adres {
                get { return (adresDostawy); }
                set { adresDostawy = value; }
            }
            public string Miasto {
                get {
                    try {
                        // Split does not throw on a non-null string, so this catch only handles a
                        // null Adres, which reads as "".
                        return (adresDostawy.Split(',')[0]);
                    }
                    catch {
                        return "";
                    }
                }
                set {
                    // Builds the string from the current Ulica. On "abc", which has no comma,
                    // Ulica reads as "abc", so setting Miasto to "M" gives "M,abc".
                    adresDostawy = value + "," + Ulica;
                }
            }
            public string Ulica {
                get {
                    try {
                        // With no comma there is no index 1, so the catch returns the whole
                        // string. For "abc", Miasto and Ulica both read "abc", and a null Adres
                        // returns null here.
                        return (adresDostawy.Split(',')[1]);
                    }
                    catch {
                        return adresDostawy;
                    }
                }
                set {
                    // Built from the current Miasto the same way. Setting Ulica to "S" on "abc"
                    // gives "abc,S".
                    adresDostawy = Miasto + "," + value;
                }
            }
        }

        /// <summary>
        /// Order-level delivery address. Roof positions take their MiejsceDostawy attribute from
        /// each roof's own adresDostawy instead, and zaczytajXML and klon leave this field at its
        /// default.
        /// </summary>
        public AdresDostawy Adress = new AdresDostawy();

        //konstruktory
        public Zamowienie()
        {
            // Needs XLSession.XS and its current user to be ready, because the first history entry
            // is written here. This also applies when XmlSerializer or klon builds the object.
            dachy = new List<Dach>();
            naglowek = new ZamNaglowek();
            historiaDokumentu = new brilebex_lib.dsHistoriaZmian();
            historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Stworzenie zamówienia");
        }

        /// <summary>
        /// Marks the order as new and replaces only the header. Roofs, loose positions, history and
        /// idZam are left as they were.
        /// </summary>
        public void NoweZamowienie()
        {
            nowy = true;
            naglowek = new ZamNaglowek();
        }

        //metody

        public int otworzZamowienie()
        {
            // Shows the ERP order list in select mode. GIDNumer goes in as -1 and comes back
            // positive only if the user picked a document. Returns the API error code when it is
            // above 0, -99 when nothing was chosen, and otherwise the result of opening the chosen
            // order with tryb 1.
            int result;
            cdn_api.XLGIDGrupaInfo_20170 stWybor = new cdn_api.XLGIDGrupaInfo_20170();
            stWybor.Wersja = XLSession.ApiWersja;
            stWybor.GIDTyp = 9472;
            stWybor.GIDNumer = -1;
            result = cdn_api.cdn_api.XLUruchomFormatkeWgGID(stWybor);
            if (result>0) System.Windows.Forms.MessageBox.Show("Błąd otiwerania listy zamowien w trybie select"+result);
            else
            {
                if (stWybor.GIDNumer > 0)
                {
                    result= otworzZamowienie(stWybor.GIDFirma, stWybor.GIDLp, stWybor.GIDNumer, 1);
                }
                else
                {
                    result = -99;
                }

            }
            return result;
        }
        /// <summary>
        /// Opens an existing document into idZam, then fills the header from the open struct and
        /// from three SQL lookups: the customer number, the customer's Knt_Akronim and
        /// ZaN_DataRealizacji. Each int.TryParse sets its target to 0 when the returned text is not
        /// a number. A result above 0 is shown in a message box, leaves the header untouched and is
        /// returned.
        /// </summary>
        public int otworzZamowienie(int GIDFirma, int GIDLp, int GIDNumer, int tryb)
        {
            int result;

            //otwarcie zamowienia
            cdn_api.XLOtwarcieDokumentuZamInfo_20170 daneDok = new cdn_api.XLOtwarcieDokumentuZamInfo_20170();
            daneDok.Tryb = tryb;
            daneDok.Wersja = XLSession.ApiWersja;
            daneDok.ZaNFirma = GIDFirma;
            daneDok.ZaNLp = GIDLp;
            daneDok.ZaNNumer = GIDNumer;

            
            // idZam goes in by ref and receives the handle that later position and close calls
            // use.
            result = cdn_api.cdn_api.XLOtworzDokumentZam(XLSession.XS.sesja, ref idZam, daneDok);
            
            if (result > 0)
            {
                MessageBox.Show("Błąd otwarcia zamowienia" + result);
            }
            else
            {
                // The type comes from XLSession.ZSAPITyp, not from the open struct. numerPelny
                // below builds the display number from all four identifiers.
                naglowek.zamGIDNumer = daneDok.ZaNNumer;
                naglowek.zamGIDTyp = XLSession.ZSAPITyp;
                naglowek.zamGIDFirma = daneDok.ZaNFirma;
                naglowek.zamGIDLp = daneDok.ZaNLp;
                // First query: the customer number joined from the header row. The second query
                // takes this number and looks up the customer's Knt_Akronim.
                string SQL = "select Knt_GIDNumer  from CDN.KntKarty, CDN.ZamNag where Knt_GIDNumer=ZaN_KntNumer and ZaN_GIDNumer=" + daneDok.ZaNNumer + ";";
                int.TryParse(XLSession.XS.getSqlSingleValue(SQL), out naglowek.KntGID);

                SQL = "select Knt_Akronim  from CDN.KntKarty where Knt_GIDNumer= " + naglowek.KntGID + ";";

                naglowek.KntKod = XLSession.XS.getSqlSingleValue(SQL);
                naglowek.numerPelny = XLSession.numerPelny(naglowek.zamGIDFirma, naglowek.zamGIDNumer, naglowek.zamGIDLp, naglowek.zamGIDTyp);
                nowy = false;
                aktywne = true;

                SQL = "select ZaN_DataRealizacji from CDN.ZAmNag where  ZaN_GIDNumer=" + naglowek.zamGIDNumer+";";
                // Stored as the raw integer from ZaN_DataRealizacji. ZapiszZamowienie passes the
                // same value back as DataRealizacji when it creates a header.
                int.TryParse(XLSession.XS.getSqlSingleValue(SQL), out naglowek.realizacjaClarion);
            }
            return result;
        }
        /// <summary>
        /// Returns the order's stored description. ISNULL turns a missing ZaNOpisy row into '', so
        /// there is no null to handle.
        /// </summary>
        public string getOpis()
        {
            return XLSession.XS.getSqlSingleValue("select ISNULL( (select ZnO_Opis from CDN.ZaNOpisy where ZnO_ZamTyp = 960 and Zno_ZamNumer = " + naglowek.zamGIDNumer + " )," + "'')");
        }
        /// <summary>
        /// Writes the order to the ERP and returns an API code. The possible results are: 0 when
        /// the Blokada check stops the save; the header error when creation fails; -999 when the
        /// closed order reads back with stan 0; otherwise the result of the final close call. For
        /// an order that is not new, the header block is skipped, and positions go to the document
        /// already held in idZam. That order must therefore have been opened before this call.
        /// </summary>
        public int ZapiszZamowienie()
        {
            int result;
            int KursL=0;
            int KursM=0;
            // Clearing the draft flag first means the XML below is written without the
            // "_brudnopis" suffix and Serializuj logs the save. The local copy also exists even if
            // every API call later fails.
            brudnopis = false;
            zapiszXML();
            // Progress is only reported when bw is set, reports progress and is busy. The same
            // three-part check guards every report below.
            if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(5, new LoaderForm.stateInfo("Zapisano zamówienie w pliku XML :"+path, LoaderForm.stateInfo.stateValues.INFORMACJA));//XML
            if (nowy == true)
            {
                //tworzenie zamowienia
                if (Blokada)
                {
                    if (brilebex_lib.PlatnosciInfoForm.SprawdzPlatnosci(naglowek.KntGID, true) == false)
                    {
                        return 0;
                    }
                }
                cdn_api.XLDokumentZamNagInfo_20170 stNowyDokZam = new cdn_api.XLDokumentZamNagInfo_20170();
                stNowyDokZam.Wersja = XLSession.ApiWersja;
                stNowyDokZam.Tryb = 1;
                stNowyDokZam.Typ = 6;
                // With a customer number of 0 the customer fields stay unset on the new header.
                if (naglowek.KntGID != 0)
                {
                    stNowyDokZam.KntNumer = naglowek.KntGID;
                    stNowyDokZam.KntLp = 0;
                    stNowyDokZam.KntFirma = XLSession.XS.getGIDFirma();
                    stNowyDokZam.KntTyp = XLSession.KntAPITyp;
                }
                stNowyDokZam.DataRealizacji = naglowek.realizacjaClarion;
                stNowyDokZam.Waluta = naglowek.waluta;
                // When the positions carry the order currency, WspolnaWaluta is set to 1. This
                // matches the per-position Waluta set further down.
                if (naglowek.pozycjeWaluta) stNowyDokZam.WspolnaWaluta = 1;
                else stNowyDokZam.WspolnaWaluta = 0;
                stNowyDokZam.FlagaNB = naglowek.NB;

                if (naglowek.statusKraj == 2) stNowyDokZam.ExpoNorm = 6;
                else if (naglowek.statusKraj == 3) stNowyDokZam.ExpoNorm = 2;

                if (naglowek.statusKraj > 1 && naglowek.vatExport == false) stNowyDokZam.ExpoNorm++;
                stNowyDokZam.FormaPl = naglowek.PlatnoscId;
                stNowyDokZam.TerminPlatnosci = naglowek.PlatnoscTermin;
                // The series is passed only when it is non-empty, so a null or "" seria leaves the
                // API value unchanged.
                if (naglowek.seria != null && naglowek.seria.Length > 0) stNowyDokZam.ZamSeria = naglowek.seria;
                   
                if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(7, new LoaderForm.stateInfo("Nagłówek zamówienia gotowy do zapisania", LoaderForm.stateInfo.stateValues.INFORMACJA));

                
                // The new header is assigned to the current centre's GIDNumer.
                stNowyDokZam.FrsID = XLSession.XS.struktura.currentCentrum.GIDNumer;
                stNowyDokZam.ExpoNorm = -1;

                this.idZam = 9999;

                
                result = cdn_api.cdn_api.XLNowyDokumentZam(XLSession.XS.sesja, ref this.idZam, stNowyDokZam);
                
                if (result > 0)
                {
                    if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(15, new LoaderForm.stateInfo("Błąd podczas tworzenia zamówienia" + XLSession.wyswietlblad(result, XLSession.BF_NowyDokumentZam), LoaderForm.stateInfo.stateValues.BLAD));
                    // Without a header there is no document to add positions to or to close.
                    return result;
                }
                else
                {
                    if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(15, new LoaderForm.stateInfo("Z sukcesem stworzony nagłówek zamówienia", LoaderForm.stateInfo.stateValues.INFORMACJA));
                    // On success the API has filled the new document's identifiers into the
                    // struct. They are copied into the header, which the attribute and close steps
                    // rely on.
                    naglowek.zamGIDNumer = stNowyDokZam.GIDNumer;
                    naglowek.zamGIDTyp = stNowyDokZam.GIDTyp;
                    naglowek.zamGIDLp = stNowyDokZam.GIDLp;
                    naglowek.zamGIDFirma = stNowyDokZam.GIDFirma;
                    KursL = stNowyDokZam.KursL;
                    KursM = stNowyDokZam.KursM;
                }

            }

            // A single attribute struct is reused for every roof row. Before each attribute call
            // in the roof loop, its identifiers are overwritten with those of the position just
            // added.
            cdn_api.XLAtrybutInfo_20170 atrybut1 = new cdn_api.XLAtrybutInfo_20170();

            atrybut1.Wersja = XLSession.ApiWersja;
            atrybut1.GIDTyp = naglowek.zamGIDTyp;
            atrybut1.GIDNumer = naglowek.zamGIDNumer;
            atrybut1.GIDLp = naglowek.zamGIDLp;

            int maxdach;
            if (dachy.Count == 0)
                maxdach = 1;
            else
                maxdach = dachy.Count;
            
            // The progress bar has 15% used by the header, and the remaining 80% is split into
            // three units per roof plus one per loose position. With 2 roofs and 4 positions, one
            // unit is 80/(6+4)=8. The roofs move progress 15→23→39→47→63, and the positions take
            // it to 95. maxdach is 1 when there are no roofs, so with nothing at all the divisor
            // is 3, not 0.
            decimal dlugoscpaska = 80.0m / (maxdach*3 + pozycje1._Pozycje.Count);
            decimal postep=15.0m;
            
            bool zamowienieWewnatrzUE = false;
            foreach (Dach dach in dachy)
            {
                
                postep+=dlugoscpaska;
                if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0),
                                new LoaderForm.stateInfo("Dodaje do zamówienia dach" + dach.bl.Kod,
                                                         LoaderForm.stateInfo.stateValues.INFORMACJA));
                //sprawdzam czy mam ceny początkowe i zdoplaty 
                if ((dach.cenaPoczatkowa == 0 || dach.cenaZdoplata == 0 || dach.cenaPoczatkowa==1 || dach.cenaZdoplata==1)
                    && dach.cena>0)
                {
                    dach.cenaPoczatkowa = dach.cena;
                    dach.cenaZdoplata = dach.cena;
                }


                // A roof already saved in an earlier run first has its old positions removed.
                // These are all rows whose item number equals BLORIGGID, deleted in descending
                // ZaE_Pozycja order. The rows from wymiary are then added again.
                if (dach.nowy == false)
                {
                    //usuwam pozycje o kodzie dachu do zamówienia
                                        
                    cdn_api.XLUsunZamElemInfo_20170 stUsunPoz;
                    DataTable czytnikPart = new DataTable();
                    XLSession.XS.polaczSQL();
                    SqlDataAdapter czytojDane = new SqlDataAdapter("select ZaE_Pozycja from CDN.ZamElem where ZaE_GIDNumer = " + naglowek.zamGIDNumer + " and ZaE_TwrNumer = " + dach.BLORIGGID + "  ORDER BY ZaE_Pozycja DESC;", XLSession.XS.conn);
                    XLSession.XS.kopiujQueryDoSchowka(czytojDane);
                    czytojDane.Fill(czytnikPart);
                    foreach (DataRow dr in czytnikPart.Rows)
                    {
                        stUsunPoz = new cdn_api.XLUsunZamElemInfo_20170();
                        stUsunPoz.Wersja = XLSession.ApiWersja;
                        // A value that does not parse leaves Pozycja at 0 for that delete call.
                        int.TryParse(dr[0].ToString(), out stUsunPoz.Pozycja);
                        cdn_api.cdn_api.XLUsunPozycjeZam(this.idZam, stUsunPoz);
                    }
                }
                // A roof without an item (bl.GIDNumer 0) adds no positions but still advances the
                // progress bar.
                if (dach.bl.GIDNumer != 0)
                {
                    // Rows are sorted first so the positions are added in sortuj order.
                    dach.wymiary.Wymiary.sortuj();   
                    //dodaję pozycje w zamówieniu
                    foreach (brilebex_lib.dsWymiary.WymiaryRow dr in dach.wymiary.Wymiary.Rows) {
                        // Rows marked Deleted are skipped, because reading a deleted DataRow's
                        // fields throws.
                        if (dr.RowState != DataRowState.Deleted) {
                            decimal m2;
                            // The quantity comes from the mb column for parapet items and from m2
                            // otherwise. A value that does not parse becomes 0.
                            if (dach.bl.parapet) decimal.TryParse(dr["mb"].ToString(), out m2);
                            else decimal.TryParse(dr["m2"].ToString(), out m2);
                            cdn_api.XLDokumentZamElemInfo_20170 pozycja1 = new cdn_api.XLDokumentZamElemInfo_20170();
                            pozycja1.Wersja = XLSession.ApiWersja;
                            pozycja1.Towar = dach.bl.Kod;
                            pozycja1.IgnorujJmTwr = 0;
                            // For items sold by kg, the quantity is the area times bl.waga,
                            // rounded to 2 places. For example, 12.5 × 4.2 gives "52.5" in kg.
                            // Every other item sends the rounded area with unit "m2".
                            if (dach.bl.JM == "kg") {
                                pozycja1.Ilosc = Math.Round(m2 * dach.bl.waga, 2).ToString();
                                pozycja1.JmZ = "kg";
                            } else {
                                pozycja1.Ilosc = Math.Round(m2, 2).ToString();
                                pozycja1.JmZ = "m2";
                            }
                            // The row's length text goes into Cecha, and the "długość" attribute
                            // below repeats it.
                            pozycja1.Cecha = dr["długość"].ToString();
                            // If the current centre's warehouse code starts with neither K nor T,
                            // the row uses Mag1. Otherwise it uses the configured parapet or sheet
                            // warehouse, depending on bl.parapet.
                            if (XLSession.XS.struktura.currentCentrum.Magazyn.StartsWith("K") == false && XLSession.XS.struktura.currentCentrum.Magazyn.StartsWith("T") == false)
                                pozycja1.Magazyn = Mag1;
                            else {
                                if (dach.bl.parapet) pozycja1.Magazyn = ZamowienieBlachy.Properties.Settings.Default.MagParapety;
                                else pozycja1.Magazyn = ZamowienieBlachy.Properties.Settings.Default.MagBlachy;
                            }
                            // For currency positions, only the offered price is sent, with price
                            // precision 4. Otherwise the catalogue price (cenaZdoplata) and the
                            // discount are sent too, with RabatReq 1.
                            if (dach.zam.naglowek.pozycjeWaluta)
                            {
                                pozycja1.CenaOferowana = dach.cena.ToString();
                                pozycja1.PrecyzjaCeny = 4;
                            }
                            else
                            {
                                pozycja1.CenaOferowana = dach.cena.ToString();
                                pozycja1.CenaKatalogowa = dach.cenaZdoplata.ToString();
                                pozycja1.Rabat = dach.rabat.ToString();
                                pozycja1.RabatReq = 1;
                            }
                            pozycja1.Opis = dach.Opis;

                            // Waluta is set only for a non-PLN order whose positions carry the
                            // currency. All other cases leave the API default.
                            if (naglowek.waluta != "PLN")
                            {
                                if (naglowek.pozycjeWaluta == true)
                                {
                                    pozycja1.Waluta = naglowek.waluta;
                                }
                            }

                            // If adding the position fails, the error is reported and that row
                            // gets no attributes. The loop then continues with the next row.
                            result = cdn_api.cdn_api.XLDodajPozycjeZam(this.idZam, pozycja1);
                            if (result > 0)
                            {
                                if (bw != null && bw.WorkerReportsProgress)
                                    bw.ReportProgress((int)Math.Round(postep, 0),
                                                      new LoaderForm.stateInfo("Podczas dodawnia dachu " + dach.bl.Kod + "wystąpił problem" + XLSession.wyswietlblad(result, XLSession.BF_DodajPozycjeZam), LoaderForm.stateInfo.stateValues.BLAD));
                            }
                            else
                            {
                                // The attributes are attached to the position just created, using
                                // the identifiers the add call wrote back into pozycja1.
                                atrybut1.GIDLp = pozycja1.GIDLp;
                                atrybut1.GIDTyp = pozycja1.GIDTyp;
                                atrybut1.GIDFirma = pozycja1.GIDFirma;
                                atrybut1.GIDNumer = pozycja1.GIDNumer;
                                
                                // Each attribute call is independent. A non-zero result is only
                                // reported and does not stop the remaining attributes or rows.
                                atrybut1.Klasa = "il.arkuszy";
                                atrybut1.Wartosc = dr["arkusze"].ToString();
                                result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                                if (result != 0) {
                                    if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [il.arkuszy] dla dachu " + dach.bl.Kod + "Pozycja o długości :" + dr["długość"].ToString() + " Numer błędu "+result, LoaderForm.stateInfo.stateValues.BLAD));
                                }

                                atrybut1.Klasa = "długość";
                                atrybut1.Wartosc = dr["długość"].ToString();
                                result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                                if (result != 0)
                                {
                                    if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [długość] dla dachu " + dach.bl.Kod + "Pozycja o długości :" + dr["długość"].ToString() + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));
                                }
                                atrybut1.Klasa = "foliować";
                                if (dach.foliowac) atrybut1.Wartosc = "Tak";
                                else atrybut1.Wartosc = "Nie";
                                result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                                if (result != 0)
                                {
                                    if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [foliować] dla dachu " + dach.bl.Kod + "Pozycja o długości :" + dr["długość"].ToString() + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));
                                }
                                atrybut1.Klasa = "Filc";
                                if (dach.filc) atrybut1.Wartosc = "Tak";
                                else atrybut1.Wartosc = "Nie";
                                result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                                if (result != 0)
                                {
                                    if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [filc] dla dachu " + dach.bl.Kod + "Pozycja o długości :" + dr["długość"].ToString() + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));
                                }
                                atrybut1.Klasa = "StronaDach";
                                if (dach.StonaDach == true) atrybut1.Wartosc = "Dach";
                                else atrybut1.Wartosc = "Elewacja";
                                result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                                if (result != 0)
                                {
                                    if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [elewacja] dla dachu " + dach.bl.Kod + "Pozycja o długości :" + dr["długość"].ToString() + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));
                                }
                                atrybut1.Klasa = "MiejsceDostawy";
                                atrybut1.Wartosc = dach.adresDostawy.Adres;
                                result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                                if (result != 0)
                                {
                                    if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [miejsce dostawy] dla dachu " + dach.bl.Kod + "Pozycja o długości :" + dr["długość"].ToString() + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));
                                }
                                // The kolor attribute is sent only when Kolor2 has text.
                                if (string.IsNullOrEmpty(dach.Kolor2) == false) {
                                    atrybut1.Klasa = "kolor";
                                    atrybut1.Wartosc = dach.Kolor2;
                                    result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                                    if (result != 0) {
                                        if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [kolor] dla dachu " + dach.bl.Kod + "Pozycja o długości :" + dr["długość"].ToString() + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));
                                    }
                                }
                                atrybut1.Klasa = "nr.dachu";
                                // The roof number is its current zero-based index in dachy, so
                                // after a removal the later roofs are numbered by their new
                                // positions.
                                atrybut1.Wartosc=dachy.IndexOf(dach).ToString();
                                result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                                if (result != 0) {
                                    if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [nr.dachu] dla dachu " + dach.bl.Kod + "Pozycja o długości :" + dr["długość"].ToString() + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));
                                }
                            }
                        }
                    }//koniec wstawienia pozycji z tablicy wymiarow
                    
                }
                // Two more units are added after a roof's rows, giving three per roof as the
                // divisor above assumes.
                postep += 2*dlugoscpaska;
                if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0),
                                                                                            new LoaderForm.stateInfo("Dodałem do zamówienia dach" + dach.bl.Kod, LoaderForm.stateInfo.stateValues.INFORMACJA));
            }
            
            // Loose sheet positions continue the roof numbering after a gap. With 2 roofs numbered
            // 0 and 1, the first "B" or "S" position gets 3 and the next gets 4.
            int nrDachu = dachy.Count+1;
            //dodawnia pozycji spoza dachów
            foreach (Pozycje.PozycjeRow pozycjar in pozycje1._Pozycje.Rows)
            {
                
                // Rows with no item number are skipped and do not advance progress.
                if (pozycjar.TwrGIDNumer != 0)
                {
                    cdn_api.XLDokumentZamElemInfo_20170 pozycja = new cdn_api.XLDokumentZamElemInfo_20170();
                    pozycja.Wersja = XLSession.ApiWersja;
                    pozycja.Towar = pozycjar.TwrKod;
                    pozycja.IgnorujJmTwr = 0;
                    pozycja.JmZ = pozycjar.JM;
                    pozycja.Ilosc = Math.Round(pozycjar.Ilosc,2).ToString();
                    // At the main centre, the warehouse depends on TwrTyp: T, O, P and B each use
                    // their own setting. For S, quantities below ProgPlaska go to MagPlaskaMale
                    // and the rest to MagPlaska. Any other type leaves Magazyn unset.
                    if (XLSession.XS.struktura.currentCentrum.GIDNumer == Properties.Settings.Default.NumerCentrali)
                    {
                        if (pozycjar.TwrTyp == "T")
                            pozycja.Magazyn = ZamowienieBlachy.Properties.Settings.Default.MagTowary;
                        else if (pozycjar.TwrTyp == "O")
                            pozycja.Magazyn = ZamowienieBlachy.Properties.Settings.Default.MagObrobki;
                        else if (pozycjar.TwrTyp == "S")
                        {
                            if (pozycjar.Ilosc < Properties.Settings.Default.ProgPlaska)
                                pozycja.Magazyn = ZamowienieBlachy.Properties.Settings.Default.MagPlaskaMale;
                            else
                                pozycja.Magazyn = ZamowienieBlachy.Properties.Settings.Default.MagPlaska;
                        }
                        else if (pozycjar.TwrTyp == "P")
                            pozycja.Magazyn = ZamowienieBlachy.Properties.Settings.Default.MagParapety;
                        else if (pozycjar.TwrTyp == "B")
                        {
                            pozycja.Magazyn = ZamowienieBlachy.Properties.Settings.Default.MagBlachy;
                        }

                    }
                    else
                    {
                        if (pozycjar.TwrTyp == "T")
                            pozycja.Magazyn = Mag2;
                        else
                            pozycja.Magazyn = Mag1;
                    }

                    // A non-empty MagDst on the row overrides whichever warehouse was chosen
                    // above.
                    if (pozycjar.MagDst != null && pozycjar.MagDst.Length > 0) {
                        pozycja.Magazyn = pozycjar.MagDst;
                    }
                    if (naglowek.waluta != "PLN")
                    {
                        if (naglowek.pozycjeWaluta == true)
                        {
                            pozycja.Waluta = naglowek.waluta;
                        }
                    }
                    
                    if (naglowek.pozycjeWaluta == true)
                    {
                        pozycja.CenaOferowana = pozycjar.Cena.ToString();
                    }
                    else
                    {
                        pozycja.CenaOferowana = pozycjar.Cena.ToString();
                    }


                    // The catalogue price falls back to Cena when CenaC is 0 or 1, and also when
                    // positions carry the currency. Otherwise it is CenaC, sent with the row's
                    // discount and RabatReq 1.
                    if (pozycjar.CenaC == 0 || pozycjar.CenaC == 1)
                    {
                        pozycja.CenaKatalogowa = pozycjar.Cena.ToString();
                    }
                    else
                    {
                        if (naglowek.pozycjeWaluta == true)
                        {
                            pozycja.CenaKatalogowa = pozycjar.Cena.ToString();
                        }
                        else
                        {
                            pozycja.CenaKatalogowa = pozycjar.CenaC.ToString();
                        }
                    }
                    if (naglowek.pozycjeWaluta == false)
                    {
                        pozycja.Rabat = pozycjar.Rabat.ToString();
                        pozycja.RabatReq = 1;
                    }

                   

                    pozycja.JmZ = pozycjar.JM;
                    // Progress moves one unit per position, before the add call is made.
                    postep += dlugoscpaska;
                    
                    result = cdn_api.cdn_api.XLDodajPozycjeZam(this.idZam, pozycja);
                    if (result > 0)
                    {
                        if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Podczas dodawania do zamówienia pozycji" + pozycjar.TwrKod + " wystąpił błąd " + XLSession.wyswietlblad(result, XLSession.BF_DodajPozycjeZam), LoaderForm.stateInfo.stateValues.BLAD));
                        XLSession.wyswietlblad(result, (XLSession.BF_DodajPozycjeZam));
                    }
                    else
                    {
                        if (pozycja.GrupaVAT == "E")
                        {
                            zamowienieWewnatrzUE = true;
                        }
                        if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Dodałem do zamówienia pozycje" + pozycjar.TwrKod, LoaderForm.stateInfo.stateValues.INFORMACJA));
                        // A non-zero Dostawa leads to a reservation call for the new position
                        // using MagDstId. A false result is shown with the row's Cecha, and saving
                        // carries on.
                        if (pozycjar.Dostawa != 0)
                        {
                            if (PulpitLogistyka.ZW.rezerwujZasoby(pozycja.GIDNumer, pozycja.GIDLp,pozycjar.Dostawa,pozycjar.MagDstId,0,true)==false)
                            {
                                MessageBox.Show("Nie udana rezerwacja zasobu dla pozycji :" + pozycjar.TwrKod + " nr parti :" + pozycjar.Cecha);
                            }
                        } 
                        // From here on, a fresh attribute struct is built for each attribute
                        // group, filled with the new position's identifiers.
                        if (pozycjar.Filc == 1) {
                            atrybut1 = new cdn_api.XLAtrybutInfo_20170();
                            atrybut1.Wersja = XLSession.ApiWersja;
                            atrybut1.GIDLp = pozycja.GIDLp;
                            atrybut1.GIDTyp = pozycja.GIDTyp;
                            atrybut1.GIDFirma = pozycja.GIDFirma;
                            atrybut1.GIDNumer = pozycja.GIDNumer;
                            atrybut1.Klasa = "Filc";
                            atrybut1.Wartosc = "Tak";
                            result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                            if (result != 0) {
                                if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0),
                                                    new LoaderForm.stateInfo("Błąd dodawnia atrybutu [filc] dla dachu " + pozycjar.TwrKod + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));
                            }
                        }
                        // foliować is sent for type "S" and for codes starting with "BL.DFIM.", as
                        // "Tak" when Folia is 1 and "Nie" otherwise.
                        if(pozycjar.TwrTyp.Equals("S") || pozycjar.TwrKod.StartsWith("BL.DFIM."))
                        {
                            atrybut1 = new cdn_api.XLAtrybutInfo_20170();
                            atrybut1.Wersja = XLSession.ApiWersja;
                            atrybut1.GIDLp = pozycja.GIDLp;
                            atrybut1.GIDTyp = pozycja.GIDTyp;
                            atrybut1.GIDFirma = pozycja.GIDFirma;
                            atrybut1.GIDNumer = pozycja.GIDNumer;
                            atrybut1.Klasa = "foliować";

                            if (pozycjar.Folia == 1) atrybut1.Wartosc = "Tak";
                            else atrybut1.Wartosc = "Nie";
                            result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                            if (result != 0)
                            {
                                if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [foliować] dla dachu " + pozycjar.TwrKod + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));

                            }
                        }
                        
                        atrybut1 = new cdn_api.XLAtrybutInfo_20170();
                        atrybut1.Wersja = XLSession.ApiWersja;
                        atrybut1.GIDLp = pozycja.GIDLp;
                        atrybut1.GIDTyp = pozycja.GIDTyp;
                        atrybut1.GIDFirma = pozycja.GIDFirma;
                        atrybut1.GIDNumer = pozycja.GIDNumer;
                        atrybut1.Klasa = "MiejsceDostawy";
                        atrybut1.Wartosc = pozycjar.AdresDostawy;
                        result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                        if (result != 0)
                        {
                            if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [miejsce dostawy] dla dachu " + pozycjar.TwrKod, LoaderForm.stateInfo.stateValues.BLAD));
                        }
                        // nr.dachu reuses the struct just used for MiejsceDostawy, changing only
                        // Klasa and Wartosc. The counter advances only for B and S positions.
                        if (pozycjar.TwrTyp.Equals("B") || pozycjar.TwrTyp.Equals("S"))
                        {
                        atrybut1.Klasa = "nr.dachu";
                        atrybut1.Wartosc = nrDachu.ToString();
                        result = cdn_api.cdn_api.XLDodajAtrybut(XLSession.XS.sesja, atrybut1);
                        if (result != 0) {
                            if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress((int)Math.Round(postep, 0), new LoaderForm.stateInfo("Błąd dodawnia atrybutu [nr.dachu] dla dachu " + pozycjar.TwrKod + " Numer błędu " + result, LoaderForm.stateInfo.stateValues.BLAD));
                        }
                        nrDachu++;
                        } 
                    }
                }
            }
            

            // Closing with the struct's default mode. It runs even if positions or attributes
            // failed above.
            if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(90, new LoaderForm.stateInfo("Zamykam zamówienie", LoaderForm.stateInfo.stateValues.INFORMACJA));
            cdn_api.XLZamkniecieDokumentuZamInfo_20170 stZam = new cdn_api.XLZamkniecieDokumentuZamInfo_20170();
            stZam.Wersja = XLSession.ApiWersja;
            result = cdn_api.cdn_api.XLZamknijDokumentZam(this.idZam, stZam);
            if (result > 0)
            {
                if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(95, new LoaderForm.stateInfo("Podczas zamykania zamówienia wystąpił błąd" + XLSession.wyswietlblad(result, XLSession.BF_ZamknijDokumentZam), LoaderForm.stateInfo.stateValues.BLAD));

            }
            else
            {
                if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(95, new LoaderForm.stateInfo("Zamówienie zostało zamknięte", LoaderForm.stateInfo.stateValues.INFORMACJA));
                // A successful close writes the final identifiers into stZam, and these replace
                // the header's.
                aktywne = false;
                naglowek.zamGIDNumer= stZam.ZamNumer;
                naglowek.zamGIDLp = stZam.ZamLp;
                naglowek.zamGIDTyp = stZam.ZamTyp;
                naglowek.zamGIDFirma = stZam.ZamFirma;
                // The state is read back from ZaN_Stan. If that gives 0, or nothing that parses,
                // the save counts as failed: the result becomes -999 and all four identifiers are
                // cleared.
                sprawdzPotwierdzenie();
                if (naglowek.stan==0)
                {
                    // With zamGIDNumer back at 0, the zapiszXML below keeps the file under
                    // ZamAktualne.
                    result = -999;
                    naglowek.zamGIDNumer = 0;
                    naglowek.zamGIDLp = 0;
                    naglowek.zamGIDTyp = 0;
                    naglowek.zamGIDFirma = 0;
                }
                else
                {
                    historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zamówienie zapisano w XL "+naglowek.NumerPelny());

                    bool dalszy = true;

                    // An advance payment needs a confirmed order, meaning stan above 2. At stan 2
                    // or below the user is asked. Yes runs potwierdz, and No skips the advance
                    // entirely.
                    if (naglowek.zaliczka)
                    {
                        if (naglowek.stan <= 2)
                        {
                            if (MessageBox.Show("Aby wygenerować fakturę zaliczkową zamówienie musi byc potwierdzone. Czy potwierdzić je teraz?", "Potwierdzenie zamówienia", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                potwierdz();
                            else
                                dalszy = false;
                        }
                        if (dalszy)
                        {
                            // State is read again so the header reflects any confirmation before
                            // dodajZaliczke reopens the document.
                            sprawdzPotwierdzenie();
                            if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(97, new LoaderForm.stateInfo("Dodaje zaliczke", LoaderForm.stateInfo.stateValues.INFORMACJA));
                            dodajZaliczke();
                        }
                    }
                }
                
                if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(98, new LoaderForm.stateInfo("Zapisuje XML", LoaderForm.stateInfo.stateValues.INFORMACJA));       
                // Now that the order has a number, przeniesXML moves the file from ZamAktualne to
                // ZamWyslane before writing.
                zapiszXML();
                if (bw != null && bw.WorkerReportsProgress && bw.IsBusy) bw.ReportProgress(100, new LoaderForm.stateInfo("Zakończono", LoaderForm.stateInfo.stateValues.INFORMACJA));       
            }

            // Any error codes from individual positions or attributes are not part of this result.
            // It is the close result or -999.
            return result;
        }
        /// <summary>
        /// Runs the stored procedure CDN.ZS_SPR_MAG for one order number, passed as an Int
        /// parameter rather than text. Any exception is shown in a message box and not rethrown.
        /// </summary>
        public static void ZsSprMag(int zamGIDNumer)
        {
            XLSession.XS.polaczSQL();
            SqlCommand cmd = new SqlCommand(" exec [CDN].[ZS_SPR_MAG] @ZSGIDNumer ", XLSession.XS.conn);
            SqlParameter parZSGIDNumer = new SqlParameter("@ZSGIDNumer", SqlDbType.Int);
            parZSGIDNumer.Value = zamGIDNumer;
            cmd.Parameters.Add(parZSGIDNumer);
            try {
                cmd.ExecuteScalar();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
            
        }
        /// <summary>
        /// Closes an opened order with TrybZamkniecia 0. An error code above 0 is shown and
        /// returned. On success it returns the TrybZamkniecia value the API leaves in the struct. A
        /// new order returns 0 without any API call.
        /// </summary>
        public int zamknijBezZapisu()
        {
            int result;
            if (nowy == false)
            {
                cdn_api.XLZamkniecieDokumentuZamInfo_20170 stZam = new cdn_api.XLZamkniecieDokumentuZamInfo_20170();
                stZam.Wersja = XLSession.ApiWersja;
                stZam.TrybZamkniecia = 0;
                result = cdn_api.cdn_api.XLZamknijDokumentZam(this.idZam, stZam);
                if (result > 0)
                {
                    MessageBox.Show(XLSession.wyswietlblad(result, XLSession.BF_ZamknijDokumentZam));
                }
                else
                {
                    aktywne = false;
                    result = stZam.TrybZamkniecia;
                }
            }
            else
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// The new roof's number is its index at the time it is added, which is Count-1. Later
        /// removals do not change it.
        /// </summary>
        public int dadajDach()
        {
            
            Dach dach = new Dach(this);
            dachy.Add(dach);
            dach.numerDachu = dachy.IndexOf(dach);
            historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Dodanie dachu " + dach.numerDachu);
            return dach.numerDachu;
        }
        /// <summary>
        /// RemoveAt throws ArgumentOutOfRangeException for a bad index before anything is logged.
        /// </summary>
        public void usunDach(int i)
        {
            dachy.RemoveAt(i);
            historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Usuwanie dachu " + i);
        }

        /// <summary>
        /// Builds an order marked as new with a fresh header and nothing sent to the ERP.
        /// </summary>
        public static Zamowienie TworzNoweZamowienie()
        {
            Zamowienie zam = new Zamowienie();
            zam.NoweZamowienie();
            return zam;
        }
        /// <summary>
        /// The open result is discarded. A cancelled or failed pick still returns an object, and
        /// its aktywne field shows whether a document was opened.
        /// </summary>
        public static Zamowienie OtworzZamowienie()
        {
            Zamowienie zam = new Zamowienie();
            zam.otworzZamowienie();
            return zam;

        }
        /// <summary>
        /// Resets stan to 0 before the query, so a missing row or a value that does not parse both
        /// leave 0. Also clears the draft flag.
        /// </summary>
        public bool sprawdzPotwierdzenie() {
            brudnopis = false;
            naglowek.stan = 0;
            string query="select ZaN_Stan from CDN.ZamNag where ZaN_GIDFirma = "+naglowek.zamGIDFirma+" and ZaN_GIDLp = "+naglowek.zamGIDLp+"and ZaN_GIDNumer = "+naglowek.zamGIDNumer;
            int.TryParse(XLSession.XS.getSqlSingleValue(query), out naglowek.stan);
            // Example: stan 3 gives true and stan 2 gives false.
            if (naglowek.stan > 2)
                potwierdzone = true;
            else
                potwierdzone = false; 
            return potwierdzone;
        }

        /// <summary>
        /// Confirms the order in the ERP if it is not already confirmed. It reopens the document
        /// with tryb 2 and, when that returns 0 or 17, closes it with TrybZamkniecia 2. The history
        /// entry and the XML write happen whatever the outcome.
        /// </summary>
        public void potwierdz()
        {
            brudnopis = false;
            sprawdzPotwierdzenie();
            if (potwierdzone == false)
            {
                int result = otworzZamowienie(naglowek.zamGIDFirma, naglowek.zamGIDLp, naglowek.zamGIDNumer, 2);
                if (result == 0 || result==17)
                {
                    cdn_api.XLZamkniecieDokumentuZamInfo_20170 stZam = new cdn_api.XLZamkniecieDokumentuZamInfo_20170();
                    stZam.Wersja = XLSession.ApiWersja;
                    stZam.TrybZamkniecia = 2;
                    result = cdn_api.cdn_api.XLZamknijDokumentZam(this.idZam, stZam);
                   if (result > 0)
                   {
                       MessageBox.Show(XLSession.wyswietlblad(result, XLSession.BF_ZamknijDokumentZam));
                   }
                   else
                   {
                       aktywne = false;
                       // Re-reading the state after the close updates both potwierdzone and
                       // naglowek.stan.
                       sprawdzPotwierdzenie();
                   }
                }
            }
            historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Potwierdzenie zamówienie");
            zapiszXML();
        }

        /// <summary>
        /// Adds the advance payment only when kwotaZaliczki is above 0 and zaliczka is set. It
        /// reopens the document, adds a payment with Zaliczka 1 and closes it. The XML is written
        /// at the end in every case.
        /// </summary>
        public void dodajZaliczke()
        {
            if (naglowek.kwotaZaliczki > 0)
            {
                cdn_api.XLDokumentZamPlatInfo_20170 stZaliczka = new cdn_api.XLDokumentZamPlatInfo_20170();
                if (naglowek.zaliczka == true)
                {
                    int result = otworzZamowienie(naglowek.zamGIDFirma, naglowek.zamGIDLp, naglowek.zamGIDNumer, 2);
                    // The amount is sent as text, using the decimal's ToString under the current
                    // culture.
                    stZaliczka.Kwota = naglowek.kwotaZaliczki.ToString();
                    stZaliczka.Wersja = XLSession.ApiWersja;
                    stZaliczka.Zaliczka = 1;
                    result = cdn_api.cdn_api.XLDodajPlatnoscZam(this.idZam, stZaliczka);
                    if (result != 0)
                    {
                        MessageBox.Show(XLSession.wyswietlblad(result, XLSession.BF_DodajPlatnosc));
                    }
                    cdn_api.XLZamkniecieDokumentuZamInfo_20170 stZam = new cdn_api.XLZamkniecieDokumentuZamInfo_20170();
                    stZam.Wersja = XLSession.ApiWersja;
                    result = cdn_api.cdn_api.XLZamknijDokumentZam(this.idZam, stZam);
                    if (result != 0)
                    {
                        MessageBox.Show(XLSession.wyswietlblad(result, XLSession.BF_ZamknijDokumentZam));
                    }
                    else
                    {
                        historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Dodano zaliczkę do zamówienia "+naglowek.NumerPelny());
                    }
                    // The invoice is created only when dodajFakture is set and the payment close
                    // returned 0. It is tied to the order through ZamFirma, ZamNumer and ZamTyp.
                    if (naglowek.dodajFakture && result == 0)
                    {
                        XLSession.XS.StartXLOperation(true, false);
                        cdn_api.XLDokumentNagInfo_20170 daneFaktury = new cdn_api.XLDokumentNagInfo_20170();
                        daneFaktury.Wersja = XLSession.ApiWersja;
                        // The export type is chosen when statusKraj is above 1, or when a non-PLN
                        // order carries its currency on the positions.
                        if (naglowek.statusKraj > 1 || ((naglowek.waluta.Equals("PLN") == false) && naglowek.pozycjeWaluta == true))
                            daneFaktury.Typ = 1828; // faktura eksportowa
                        else
                            daneFaktury.Typ = 1824;  // faktura       
                        daneFaktury.ZamFirma = naglowek.zamGIDFirma;
                        daneFaktury.ZamNumer = naglowek.zamGIDNumer;
                        daneFaktury.ZamTyp = naglowek.zamGIDTyp;
                        daneFaktury.Tryb = 1;
                        int idF = 0;
                        result = cdn_api.cdn_api.XLNowyDokument(XLSession.XS.sesja, ref idF, daneFaktury);
                        cdn_api.XLVatInfo_20170 daneVat = new cdn_api.XLVatInfo_20170();
                        daneVat.Wersja = XLSession.ApiWersja;
                        daneVat.FlagaVat = 1;
                        daneVat.StawkaPod = 2300;
                        daneVat.Wartosc = naglowek.kwotaZaliczki.ToString();
                        cdn_api.cdn_api.XLDodajVAT(idF, daneVat);
                        cdn_api.XLZamkniecieDokumentuInfo_20170 stZamFV = new cdn_api.XLZamkniecieDokumentuInfo_20170();
                        stZamFV.Wersja = XLSession.ApiWersja;
                        result = cdn_api.cdn_api.XLZamknijDokument(idF, stZamFV);
                        // The invoice number is logged only after a successful close, built from
                        // the identifiers the close wrote into stZamFV.
                        if (result == 0)
                        { 
                            historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser,"Dodano fakturę zaliczkową numer  "+XLSession.numerPelny(stZamFV.GidFirma, stZamFV.GidNumer, stZamFV.GidLp, stZamFV.GidTyp));
                        }
                    }
                }
            }
            zapiszXML();
        }

        /// <summary>
        /// Returns false when serialization fails. In that case the settings keep the previous
        /// ZamSciezka.
        /// </summary>
        public bool zapiszXML()
        {
            bool success = false;
            // Because ustalSciezke assigns path, the move must run first. The serializer then
            // writes to the new location.
            przeniesXML();
            success= Serializuj(this, path);
            if (success)
            {
                // The last written path is kept in user settings and saved immediately.
                Properties.Settings.Default.ZamSciezka = path;
                Properties.Settings.Default.Save();
            }
            return success;
        }
        /// <summary>
        /// Computes the file path from the current time, the customer code and the state, stores it
        /// in path and returns it. Calling it changes path even if no file is moved.
        /// </summary>
        public string ustalSciezke()
        {

            DateTime dt= DateTime.Now;
            // Day, month, year, hour and minute are joined without padding or separators. The
            // customer code follows after "_", with double quotes and dots removed.
            string fileName = dt.Day.ToString() + dt.Month.ToString() + dt.Year.ToString() + dt.Hour.ToString() + dt.Minute.ToString()+"_"+ naglowek.KntKod.Replace("\"","").Replace(".","");
            if (brudnopis)
                fileName += "_brudnopis";
            
            fileName += ".xml";
            // The folder settings are joined directly to the name, so each must end with a
            // directory separator.
            if (naglowek.zamGIDNumer == 0)
            {
				path = Properties.Settings.Default.ZamAktualne + fileName;
			}
            else
            {
				path = Properties.Settings.Default.ZamWyslane + fileName;
			}
            return path;
        }
        ///<summary>
        /// Funckja przenosi plik w lokalizacji w ktorej plik zostal wczesniej zapisany do lokaliacji dynmamicznie ustalanej na podstawie daty, brudnopisu i stanu zamówienia 
        /// </summary>
        public void przeniesXML()
        {
            // ustalSciezke also overwrites path here, so a failed move leaves path pointing at the
            // new name.
            string staraSciezka=path;
            string nowaSciezka = ustalSciezke();
            if (staraSciezka == null || staraSciezka.Equals(nowaSciezka) == false || string.IsNullOrEmpty(staraSciezka))
            {
                // A move happens only when there was an earlier file and the new name differs.
                // Since the minute is part of the name, a save in a later minute moves the file.
                // The first save, with path empty, moves nothing.
                if (string.IsNullOrEmpty(staraSciezka)==false && staraSciezka.Equals(nowaSciezka) == false)
                {
                    try
                    {
                        // Any exception from the move, such as the old file no longer existing, is
                        // caught. In that case no history entry is added.
                        File.Move(staraSciezka, nowaSciezka);
                        historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zmiana ścieżki z " + staraSciezka + " na " + nowaSciezka);
                    }
                    catch (Exception) { }
                }
                
            }
        }
        /// <summary>
        /// Deletes only while the order is a draft that has been written to a file.
        /// </summary>
        public void porzucBezZapisu()
        {
            // File.Delete does not throw when the file is already gone.
            if (brudnopis && !string.IsNullOrEmpty(path))
                File.Delete(path);
        }

        /// <summary>
        /// Writes zam to path, overwriting any existing file, and returns whether it succeeded. For
        /// a non-draft, the save entry is added before writing, so the file already contains it. On
        /// failure, the error goes only into the in-memory history.
        /// </summary>
        public static bool Serializuj(Zamowienie zam, string path)
        {
            bool success = false;
            if (zam.brudnopis == false)
                zam.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Zapisanie do XML "+path);
            try
            {
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(Zamowienie));
                
                using (TextWriter TW = new StreamWriter(path))
                    ser.Serialize(TW, zam);
                success=true;
            }
            catch (Exception ex)
            {
                success = false; 
                zam.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Błąd podczas zapisu do XML " + path+" Kod wyjątku "+ex.Message);
            }
            return success;
        }
        /// <summary>
        /// Any read or parse error is shown with its cause and yields null.
        /// </summary>
        public static Zamowienie Deserializuj(string path)
        {
            // Builds a new order from the file, or returns null after showing the error. Because
            // the constructor runs during loading, XLSession.XS must be ready.
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(Zamowienie));
            Zamowienie zam=null;
            try
            {
                using (TextReader TR = new StreamReader(path))
                    zam = (Zamowienie)ser.Deserialize(TR);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu zamówienia z pliku " + path + ": " + ex.Message);
            }
            if (zam != null)
            {
                // Each loaded roof gets its back-reference to the new order. Marking it as not new
                // makes the next ZapiszZamowienie delete its old positions before adding them
                // again.
                for (int i = 0; i < zam.dachy.Count; i++)
                {
                    zam.dachy[i].zam = zam;
                    zam.dachy[i].nowy = false;
                }
                // Every loaded order becomes a draft again, whatever was saved, until a save or
                // confirmation clears the flag.
                zam.brudnopis = true;
                zam.historiaDokumentu.Dodaj(XLSession.XS.uzytkownicy.currentUser, "Odczytanie z XML " + path);
            }
            return zam;
            
        }
        /// <summary>
        /// If the file cannot be read, Deserializuj shows why and this object stays as it was.
        /// path, idZam, Blokada and Adress keep this object's values. The loaded roofs still point
        /// to the loaded object, not this one.
        /// </summary>
        public void zaczytajXML(string path)
        {
            // Copies the loaded fields into this object by reference. This object now shares
            // header, roofs, positions and history with the loaded one.
            Zamowienie zam = Zamowienie.Deserializuj(path);
            if (zam == null)
                return;
            this.aktywne = zam.aktywne;
            this.naglowek = zam.naglowek;
            this.dachy = zam.dachy;
            this.nowy = zam.nowy;
            this.potwierdzone = zam.potwierdzone;
            this.pozycje1 = zam.pozycje1;
            this.historiaDokumentu = zam.historiaDokumentu;
            this.Mag1 = zam.Mag1;
            this.Mag2 = zam.Mag2;
            this.Kontekst = zam.Kontekst;
            this.KontekstNazwa = zam.KontekstNazwa;
            // Always true here, because Deserializuj sets the flag on every loaded order.
            this.brudnopis = zam.brudnopis;


        }

        /// <summary>
        /// Not saved to XML. While null, every progress report in ZapiszZamowienie is skipped.
        /// </summary>
        [XmlIgnore]
        public BackgroundWorker bw = null;

        /// <summary>
        /// Holds the three identifiers of a document plus its display number. Both the constructor
        /// and ToString build that number with XLSession.numerPelny, passing 0 as Lp.
        /// </summary>
        public class ZW {
            public int GIDNumer;
            public int GIDTyp;
            public int GIDFirma;
            public string NumerPelny;

            public ZW() { }
            public ZW(int GIDNumer, int GIDTyp, int GIDFirma) {
                this.GIDNumer = GIDNumer;
                this.GIDTyp = GIDTyp;
                this.GIDFirma = GIDFirma;
                NumerPelny=XLSession.numerPelny(GIDFirma, GIDNumer, 0, GIDTyp);
            }
            /// <summary>
            /// Recomputes the display number from the current identifiers, stores it and returns
            /// it.
            /// </summary>
            public string ToString() {
                NumerPelny = XLSession.numerPelny(GIDFirma, GIDNumer, 0, GIDTyp);
                return NumerPelny;
            }
            /// <summary>
            /// Copies the stored NumerPelny as it is, without recomputing it.
            /// </summary>
            public ZW klon() {
                ZW zwKlon = new ZW();
                zwKlon.GIDFirma = this.GIDFirma;
                zwKlon.GIDNumer = this.GIDNumer;
                zwKlon.GIDTyp = this.GIDTyp;
                zwKlon.NumerPelny = this.NumerPelny;
                return zwKlon;
            }
        }
        public delegate void ChangingHandler(object sender, ZamowienieArgs ca);
        public event ChangingHandler BlokadaFormularza;
        /// <summary>
        /// Funkcja kopiuje obiekt i wszystkie jego składowe tworząc niezależny obiekt
        /// </summary>
        /// <returns></returns>
        public Zamowienie klon() {
            
            // Builds the clone through the constructor, which writes a creation entry that is then
            // discarded when historiaDokumentu is replaced. Positions and history are copied with
            // DataTable.Merge into new tables. Roofs are copied with Dach.klon, skipping null
            // entries, and the header with its own klon. idZam, Blokada, Adresy, Adress and bw
            // keep a new object's defaults.
            Zamowienie zamKlon = new Zamowienie();
            zamKlon.nowy = this.nowy;
            zamKlon.pozycje1 = new Pozycje();
            
            zamKlon.pozycje1._Pozycje.Merge(this.pozycje1._Pozycje);
            zamKlon.dachy = new List<Dach>();
            for (int i = 0; i < dachy.Count; i++) {
                if (this.dachy[i] != null) {
                    zamKlon.dachy.Add(this.dachy[i].klon());
                }
            }
            zamKlon.potwierdzone = this.potwierdzone;
            zamKlon.aktywne = this.aktywne;
            zamKlon.naglowek = this.naglowek.klon();
            zamKlon.historiaDokumentu = new dsHistoriaZmian();
            zamKlon.historiaDokumentu.Zmiany.Merge(this.historiaDokumentu.Zmiany);
            zamKlon.brudnopis = this.brudnopis;
            zamKlon.path = this.path;
            zamKlon.Mag1 = this.Mag1;
            zamKlon.Mag2 = this.Mag2;
            zamKlon.KontekstNazwa = this.KontekstNazwa;
            zamKlon.Kontekst = this.Kontekst;
            // The cloned roofs are pointed at the clone, so changes through them do not reach the
            // source order.
            for (int i = 0; i < zamKlon.dachy.Count;i++ )
                zamKlon.dachy[i].zam = zamKlon;
            return zamKlon;
        }

    }
}
