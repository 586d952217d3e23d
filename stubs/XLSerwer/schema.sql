-- Stand-in for the XL ERP database: the CDN schema as the program and the cdn_api stand-in use it.
-- Runs on SQLite inside the CDN database that XLSerwer attaches under the name CDN.
-- Dates are Clarion day numbers (days since 1800-12-28).

create table CDN.Firma (Frm_GIDFirma INTEGER, Frm_Nazwa TEXT);

-- operators (login, password, rights) and the company structure (centres with their warehouse)
create table CDN.OpeKarty (Ope_GIDNumer INTEGER PRIMARY KEY, Ope_Ident TEXT, Ope_Nazwisko TEXT, Ope_Haslo TEXT,
  Ope_CenyZ INTEGER DEFAULT 0, Ope_TrybOszczedny INTEGER DEFAULT 0, Ope_FrsID INTEGER);
create table CDN.FrmStruktura (FRS_ID INTEGER PRIMARY KEY, FRS_Nazwa TEXT, FRS_Magazyn TEXT);
create table CDN.Magazyny (MAG_GIDNumer INTEGER PRIMARY KEY, MAG_Kod TEXT, MAG_Nazwa TEXT, MAG_FrsID INTEGER);
-- document series per type and centre; Ser_ExpoKraj 1 domestic, 2 EU, 3 outside the EU
create table CDN.Serie (Ser_ID INTEGER PRIMARY KEY, Ser_DokTyp TEXT, Ser_Nazwa TEXT, Ser_FrsID INTEGER, Ser_ExpoKraj INTEGER DEFAULT 1);

create table CDN.Waluty (WaN_Symbol TEXT, WaN_Nazwa TEXT, WaN_Kurs DECIMAL(15,4));
create table CDN.FormyPl (FPl_Id INTEGER PRIMARY KEY, FPl_Nazwa TEXT);

-- customers: Knt_Status 1 firm, 2 retail; Knt_ExpoKraj 1 domestic, 2 EU, 3 outside the EU
create table CDN.KntKarty (Knt_GIDTyp INTEGER DEFAULT 32, Knt_GIDFirma INTEGER, Knt_GIDNumer INTEGER PRIMARY KEY, Knt_GIDLp INTEGER DEFAULT 0,
  Knt_Akronim TEXT, Knt_Nazwa1 TEXT, Knt_Nazwa2 TEXT DEFAULT '', Knt_Nazwa3 TEXT DEFAULT '', Knt_Miasto TEXT, Knt_Ulica TEXT, Knt_Kraj TEXT,
  Knt_NipE TEXT, Knt_Status INTEGER, Knt_ExpoKraj INTEGER, Knt_Symbol TEXT, Knt_FormaPl INTEGER, Knt_LimitOkres INTEGER,
  Knt_Archiwalny INTEGER DEFAULT 0);

-- goods; the type letter comes from the code through CDN.BL_TYP2 and the prefixes below
create table CDN.TwrKarty (Twr_GIDTyp INTEGER DEFAULT 16, Twr_GIDFirma INTEGER, Twr_GIDNumer INTEGER PRIMARY KEY, Twr_GIDLp INTEGER DEFAULT 0,
  Twr_Kod TEXT, Twr_Nazwa TEXT, Twr_Jm TEXT, Twr_Waga DECIMAL(15,4) DEFAULT 0, Twr_Archiwalny INTEGER DEFAULT 0);
create table CDN.TypyTowarow (TT_Prefiks TEXT, TT_Typ TEXT);
-- price lists (Naz_GIDTyp 64): 1 DETAL gross retail prices, 2 ZAKUP net purchase prices
create table CDN.Nazwy (Naz_GIDTyp INTEGER, Naz_GIDLp INTEGER, Naz_Nazwa TEXT);
create table CDN.TwrCeny (TwC_TwrNumer INTEGER, TwC_TwrLp INTEGER, TwC_Wartosc DECIMAL(15,2), TwC_Waluta TEXT DEFAULT 'PLN');
-- sheet products: widths in mm, maximum length in m, weight in kg per m2, the coil they are made from
create table CDN.Wyroby (Wyr_GIDNumer INTEGER PRIMARY KEY, Wyr_SzerokoscCalkowita INTEGER, Wyr_SzerokoscKrycia INTEGER,
  Wyr_SzerokoscCalkowitaElewacja INTEGER DEFAULT 0, Wyr_SzerokoscKryciaElewacja INTEGER DEFAULT 0, Wyr_MaxDlugosc INTEGER,
  Wyr_PowlokaA TEXT, Wyr_PowlokaB TEXT, Wyr_Gatunek TEXT, Wyr_Waga DECIMAL(9,3), Wyr_JM TEXT, Wyr_Kolor TEXT, Wyr_SurNumer INTEGER);
create table CDN.Kolory (Kol_Kod TEXT, Kol_Nazwa TEXT);
-- stock by delivery (batch) and warehouse
create table CDN.TwrZasoby (TwZ_ID INTEGER PRIMARY KEY, TwZ_TwrNumer INTEGER, TwZ_MagNumer INTEGER, TwZ_Cecha TEXT, TwZ_Ilosc DECIMAL(15,4), TwZ_Data INTEGER);
-- reservations of order positions, optionally of one delivery
create table CDN.Rezerwacje (Rez_ID INTEGER PRIMARY KEY, Rez_ZamNumer INTEGER, Rez_ZamLp INTEGER, Rez_TwrNumer INTEGER, Rez_DstId INTEGER DEFAULT 0,
  Rez_MagNumer INTEGER DEFAULT 0, Rez_Ilosc DECIMAL(15,4), Rez_Aktywna INTEGER DEFAULT 1);

-- attributes of goods (ObiTyp 16) and order positions (ObiTyp 960)
create table CDN.AtrybutyKlasy (AtK_ID INTEGER PRIMARY KEY, AtK_Nazwa TEXT);
create table CDN.Atrybuty (Atr_ID INTEGER PRIMARY KEY, Atr_ObiTyp INTEGER, Atr_ObiFirma INTEGER, Atr_ObiNumer INTEGER, Atr_ObiLp INTEGER,
  Atr_ObiSubLp INTEGER DEFAULT 0, Atr_AtkId INTEGER, Atr_Wartosc TEXT);

-- orders: ZaN_ZamTyp 1280 sales order (ZS), 1152 internal order (ZW);
-- ZaN_Stan 1 draft, 2 unconfirmed, 3 confirmed
create table CDN.ZamNag (ZaN_GIDTyp INTEGER DEFAULT 960, ZaN_GIDFirma INTEGER, ZaN_GIDNumer INTEGER PRIMARY KEY, ZaN_GIDLp INTEGER DEFAULT 0,
  ZaN_ZamTyp INTEGER, ZaN_ZamSeria TEXT, ZaN_ZamNumer INTEGER, ZaN_ZamRok INTEGER, ZaN_Stan INTEGER,
  ZaN_KntTyp INTEGER DEFAULT 0, ZaN_KntFirma INTEGER DEFAULT 0, ZaN_KntNumer INTEGER DEFAULT 0,
  ZaN_DataWystawienia INTEGER, ZaN_DataRealizacji INTEGER, ZaN_Waluta TEXT DEFAULT 'PLN', ZaN_WspolnaWaluta INTEGER DEFAULT 0,
  ZaN_FlagaNB TEXT DEFAULT 'N', ZaN_FormaNr INTEGER DEFAULT 0, ZaN_TerminPlatnosci INTEGER DEFAULT 0, ZaN_ExpoNorm INTEGER DEFAULT 0,
  ZaN_FrsID INTEGER, ZaN_MagZ TEXT, ZaN_MagD TEXT, ZaN_ZrdTyp INTEGER DEFAULT 0, ZaN_ZrdFirma INTEGER DEFAULT 0,
  ZaN_ZrdNumer INTEGER DEFAULT 0, ZaN_ZrdLp INTEGER DEFAULT 0, ZaN_OpeNumer INTEGER);
create table CDN.ZaNOpisy (ZnO_ZamTyp INTEGER, ZnO_ZamNumer INTEGER, ZnO_Opis TEXT);
create table CDN.ZamElem (ZaE_GIDTyp INTEGER DEFAULT 960, ZaE_GIDFirma INTEGER, ZaE_GIDNumer INTEGER, ZaE_GIDLp INTEGER, ZaE_Pozycja INTEGER,
  ZaE_TwrTyp INTEGER DEFAULT 16, ZaE_TwrNumer INTEGER, ZaE_TwrKod TEXT, ZaE_TwrNazwa TEXT, ZaE_Ilosc DECIMAL(15,4), ZaE_Jm TEXT,
  ZaE_CenaKatalogowa DECIMAL(15,4), ZaE_CenaUzgodniona DECIMAL(15,4), ZaE_Rabat DECIMAL(7,2) DEFAULT 0, ZaE_Wartosc DECIMAL(15,2),
  ZaE_Waluta TEXT, ZaE_Magazyn TEXT, ZaE_Cecha TEXT, ZaE_Opis TEXT, ZaE_GrupaVAT TEXT,
  PRIMARY KEY (ZaE_GIDNumer, ZaE_GIDLp));
create table CDN.ZamPlat (ZaP_ID INTEGER PRIMARY KEY, ZaP_ZamNumer INTEGER, ZaP_Kwota DECIMAL(15,2), ZaP_Zaliczka INTEGER, ZaP_Waluta TEXT);
-- links of internal order lines (ZZ) to sales order lines (ZS)
create table CDN.ZamZamLinki (ZZL_ZZGidTyp INTEGER, ZZL_ZZGidFirma INTEGER, ZZL_ZZGidNumer INTEGER, ZZL_ZZGidLp INTEGER,
  ZZL_ZSGidTyp INTEGER, ZZL_ZSGidFirma INTEGER, ZZL_ZSGidNumer INTEGER, ZZL_ZSGidLp INTEGER, ZZL_RelTyp INTEGER, ZZL_Flagi INTEGER);

-- sales documents: 2033 invoice (FS), 2034 receipt (PA), 2037 export invoice (FSE),
-- 1824 advance invoice (FZAL), 1828 export advance invoice (FZE); TrN_Stan 1 draft, 2 approved
create table CDN.TraNag (TrN_GIDTyp INTEGER, TrN_GIDFirma INTEGER, TrN_GIDNumer INTEGER PRIMARY KEY, TrN_GIDLp INTEGER DEFAULT 0,
  TrN_TrNSeria TEXT, TrN_TrNNumer INTEGER, TrN_TrNRok INTEGER, TrN_Stan INTEGER, TrN_KntNumer INTEGER, TrN_Data2 INTEGER,
  TrN_Waluta TEXT DEFAULT 'PLN', TrN_FrsID INTEGER, TrN_OpeNumer INTEGER, TrN_ZamTyp INTEGER DEFAULT 0, TrN_ZamFirma INTEGER DEFAULT 0,
  TrN_ZamNumer INTEGER DEFAULT 0);
create table CDN.TraElem (TrE_GIDTyp INTEGER, TrE_GIDNumer INTEGER, TrE_GIDLp INTEGER, TrE_TwrNumer INTEGER, TrE_TwrKod TEXT,
  TrE_Ilosc DECIMAL(15,4), TrE_Cena DECIMAL(15,2), TrE_StawkaPod DECIMAL(5,2) DEFAULT 23);
create table CDN.TraVat (TrV_GIDNumer INTEGER, TrV_FlagaVat INTEGER, TrV_StawkaPod DECIMAL(5,2), TrV_Netto DECIMAL(15,2), TrV_Vat DECIMAL(15,2));
-- what a customer owes on each sales document, due on TrP_Termin
create table CDN.TraPlat (TrP_GIDTyp INTEGER, TrP_GIDNumer INTEGER, TrP_KntNumer INTEGER, TrP_Kwota DECIMAL(15,2), TrP_Pozostaje DECIMAL(15,2),
  TrP_Termin INTEGER, TrP_Waluta TEXT DEFAULT 'PLN');
-- warehouse documents: 1601 WM
create table CDN.MagNag (MaN_GIDTyp INTEGER, MaN_GIDFirma INTEGER, MaN_GIDNumer INTEGER PRIMARY KEY, MaN_Seria TEXT, MaN_Numer INTEGER,
  MaN_Rok INTEGER, MaN_Stan INTEGER, MaN_Magazyn TEXT, MaN_Data INTEGER, MaN_OpeNumer INTEGER);
