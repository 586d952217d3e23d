-- Stand-in sample data for the CDN database of XLSerwer: enough for every job of the program.
-- Dates are relative to the day the database file is created (temp.Dzis: D today, R year).
create temp table Dzis as select CAST(julianday('now','localtime') - julianday('1800-12-28') AS INTEGER) as D,
  CAST(strftime('%Y','now','localtime') AS INTEGER) as R;

insert into CDN.Firma values (1, 'Przykładowa Firma Dachowa Sp. z o.o.');

insert into CDN.OpeKarty values (1, 'ADMIN', 'Administrator', 'admin', 1, 0, 1);
insert into CDN.OpeKarty values (2, 'JNOWAK', 'Jan Nowak', 'nowak1', 0, 15, 2);

insert into CDN.FrmStruktura values (1, 'CENTRALA', 'MWG');
insert into CDN.FrmStruktura values (2, 'ODDZIAŁ KRAKÓW', 'KRK');
insert into CDN.FrmStruktura values (3, 'ODDZIAŁ WROCŁAW', 'WRO');

insert into CDN.Magazyny values (1, 'MWG', 'Magazyn główny', 1);
insert into CDN.Magazyny values (2, 'MBL', 'Magazyn blach', 1);
insert into CDN.Magazyny values (3, 'MPA', 'Magazyn parapetów', 1);
insert into CDN.Magazyny values (4, 'MOB', 'Magazyn obróbek', 1);
insert into CDN.Magazyny values (5, 'MTW', 'Magazyn towarów', 1);
insert into CDN.Magazyny values (6, 'MPL', 'Magazyn blachy płaskiej', 1);
insert into CDN.Magazyny values (7, 'MPM', 'Magazyn blachy płaskiej - małe ilości', 1);
insert into CDN.Magazyny values (8, 'KRK', 'Magazyn Kraków', 2);
insert into CDN.Magazyny values (9, 'WRO', 'Magazyn Wrocław', 3);

insert into CDN.Serie values (1, 'ZS', 'CEN', 1, 1);
insert into CDN.Serie values (2, 'ZS', 'CEUE', 1, 2);
insert into CDN.Serie values (3, 'ZS', 'CEXP', 1, 3);
insert into CDN.Serie values (4, 'ZS', 'KRK', 2, 1);
insert into CDN.Serie values (5, 'ZS', 'KRKE', 2, 2);
insert into CDN.Serie values (6, 'ZS', 'WRO', 3, 1);
insert into CDN.Serie values (7, 'ZW', 'ZWB', 0, 1);
insert into CDN.Serie values (8, 'ZW', 'ZWP', 0, 1);
insert into CDN.Serie values (9, 'ZW', 'ZWT', 0, 1);
insert into CDN.Serie values (10, 'ZW', 'ZWO', 0, 1);
insert into CDN.Serie values (11, 'ZW', 'ZWS', 0, 1);
insert into CDN.Serie values (12, 'ZW', 'ZWK', 0, 1);
insert into CDN.Serie values (13, 'FS', 'CEN', 1, 1);
insert into CDN.Serie values (14, 'FS', 'KRK', 2, 1);
insert into CDN.Serie values (15, 'FS', 'WRO', 3, 1);
insert into CDN.Serie values (16, 'WM', 'MAG', 0, 1);

insert into CDN.Waluty values ('PLN', 'Złoty polski', 1);
insert into CDN.Waluty values ('EUR', 'Euro', 4.3);
insert into CDN.Waluty values ('USD', 'Dolar amerykański', 4.0);

insert into CDN.FormyPl values (10, 'gotówka');
insert into CDN.FormyPl values (20, 'przelew');
insert into CDN.FormyPl values (30, 'karta');

insert into CDN.KntKarty (Knt_GIDFirma, Knt_GIDNumer, Knt_Akronim, Knt_Nazwa1, Knt_Nazwa2, Knt_Miasto, Knt_Ulica, Knt_Kraj, Knt_NipE, Knt_Status, Knt_ExpoKraj, Knt_Symbol, Knt_FormaPl, Knt_LimitOkres, Knt_Archiwalny) values
 (1, 1, 'DACHBUD', 'DACHBUD Sp. z o.o.', 'Usługi dekarskie', 'Kraków', 'ul. Długa 5', 'PL', '677-100-20-30', 1, 1, 'PLN', 20, 14, 0),
 (1, 2, 'KOWALSKI', 'Jan Kowalski', '', 'Wieliczka', 'ul. Polna 2', 'PL', '', 2, 1, 'PLN', 10, 0, 0),
 (1, 3, 'BLACHTEAM', 'Blachteam s.c.', '', 'Wrocław', 'ul. Krótka 12', 'PL', '897-200-30-40', 1, 1, 'PLN', 20, 30, 0),
 (1, 4, 'DACH-DE', 'Dachdecker Müller GmbH', '', 'Dresden', 'Hauptstraße 7', 'DE', 'DE123456789', 1, 2, 'EUR', 20, 30, 0),
 (1, 5, 'ROOF-UA', 'Roof Service LLC', '', 'Lwów', 'vul. Zelena 3', 'UA', 'UA40112233', 1, 3, 'EUR', 20, 21, 0),
 (1, 6, 'NOWICKA', 'Anna Nowicka', '', 'Kraków', 'ul. Lipowa 8', 'PL', '', 2, 1, 'PLN', 30, 0, 0),
 (1, 7, 'ARCHIWUM', 'Stara Firma', '', 'Tarnów', 'ul. Zamknięta 1', 'PL', '', 1, 1, 'PLN', 20, 14, 1);

insert into CDN.TypyTowarow values ('BL.PS.', 'S'), ('BL.', 'B'), ('PA.', 'P'), ('OB.', 'O'), ('KR.', 'K');

insert into CDN.TwrKarty (Twr_GIDFirma, Twr_GIDNumer, Twr_Kod, Twr_Nazwa, Twr_Jm, Twr_Waga, Twr_Archiwalny) values
 (1, 101, 'BL.T18K.RAL8017', 'Blacha trapezowa T18 RAL8017', 'm2', 4.3, 0),
 (1, 102, 'BL.W.DACH.RAL3011', 'Blachodachówka RAL3011', 'm2', 4.4, 0),
 (1, 103, 'BL.T08K.RAL9002', 'Blacha elewacyjna T08 RAL9002', 'm2', 4.1, 0),
 (1, 104, 'BL.T35.MAT.8017', 'Blacha trapezowa T35 mat 8017', 'm2', 4.5, 0),
 (1, 105, 'BL.DFIM.RR32', 'Blacha DFIM RR32', 'kg', 4.7, 0),
 (1, 106, 'BL.T12K.RAL7016', 'Blacha trapezowa T12 RAL7016', 'm2', 4.3, 0),
 (1, 111, 'PA.250.RAL8017', 'Parapet 250 RAL8017', 'mb', 1.0, 0),
 (1, 112, 'PA.300.RAL9010', 'Parapet 300 RAL9010', 'mb', 1.2, 0),
 (1, 121, 'BL.PS.05.RAL8017', 'Blacha płaska 0,5 RAL8017 1250x2000', 'szt', 10.8, 0),
 (1, 131, 'OB.GASIOR.RAL8017', 'Gąsior trapezowy RAL8017', 'szt', 1.5, 0),
 (1, 132, 'OB.PAS.RAL8017', 'Pas nadrynnowy RAL8017', 'szt', 0.9, 0),
 (1, 141, 'KR.RAL8017.05', 'Krąg RAL8017 0,5 mm', 'kg', 1, 0),
 (1, 142, 'KR.RAL3011.05', 'Krąg RAL3011 0,5 mm', 'kg', 1, 0),
 (1, 143, 'KR.RAL9002.05', 'Krąg RAL9002 0,5 mm', 'kg', 1, 0),
 (1, 144, 'KR.RAL7016.05', 'Krąg RAL7016 0,5 mm', 'kg', 1, 0),
 (1, 145, 'KR.RR32.05', 'Krąg RR32 0,5 mm', 'kg', 1, 0),
 (1, 146, 'KR.RAL9010.05', 'Krąg RAL9010 0,5 mm', 'kg', 1, 0),
 (1, 151, 'TW.WKRET.48X35', 'Wkręt farmerski 4,8x35', 'szt', 0.01, 0),
 (1, 152, 'TW.RYNNA.125', 'Rynna 125 mm 4 m', 'szt', 2.8, 0),
 (1, 153, 'TW.MEMBRANA', 'Membrana dachowa 75 m2', 'rol', 11, 0),
 (1, 161, 'FO.FILC', 'Dopłata do filcu', 'm2', 0, 0),
 (1, 162, 'FO.MAT', 'Dopłata do folii MAT', 'm2', 0, 0),
 (1, 163, 'FO.RAL', 'Dopłata do folii RAL', 'm2', 0, 0),
 (1, 170, 'TW.STARY', 'Towar wycofany', 'szt', 0, 1);

insert into CDN.Nazwy values (64, 1, 'DETAL'), (64, 2, 'ZAKUP');
insert into CDN.TwrCeny (TwC_TwrNumer, TwC_TwrLp, TwC_Wartosc) values
 (101, 1, 32.50), (102, 1, 39.90), (103, 1, 28.90), (104, 1, 41.00), (105, 1, 45.00), (106, 1, 30.50),
 (111, 1, 24.60), (112, 1, 29.52), (121, 1, 110.70), (131, 1, 36.90), (132, 1, 19.68),
 (141, 1, 9.84), (142, 1, 9.84), (143, 1, 9.84), (144, 1, 9.84), (145, 1, 10.46), (146, 1, 9.84),
 (151, 1, 0.37), (152, 1, 61.50), (153, 1, 369.00), (161, 1, 6.15), (162, 1, 3.69), (163, 1, 2.46),
 (101, 2, 20.00), (102, 2, 24.00), (103, 2, 18.50), (104, 2, 26.00), (105, 2, 6.10), (106, 2, 19.00),
 (111, 2, 15.00), (112, 2, 18.00), (121, 2, 60.00), (131, 2, 18.00), (132, 2, 9.00),
 (141, 2, 5.20), (142, 2, 5.30), (143, 2, 5.10), (144, 2, 5.25), (145, 2, 6.10), (146, 2, 5.15),
 (151, 2, 0.18), (152, 2, 35.00), (153, 2, 210.00);

insert into CDN.Wyroby values
 (101, 1180, 1100, 0, 0, 12, 'PE25', 'PE10', 'S250', 4.3, 'm2', 'R8017', 141),
 (102, 1180, 1100, 0, 0, 6, 'PE25', 'PE10', 'S250', 4.4, 'm2', 'R3011', 142),
 (103, 1150, 1090, 1180, 1130, 8, 'PE25', 'PE10', 'S250', 4.1, 'm2', 'R9002', 143),
 (104, 1130, 1035, 0, 0, 12, 'MAT35', 'PE10', 'S320', 4.5, 'm2', 'R8017', 141),
 (105, 1200, 1150, 0, 0, 10, 'PURMAT', 'PE10', 'S350', 4.7, 'kg', 'RR32', 145),
 (106, 1180, 1100, 0, 0, 12, 'PE25', 'PE10', 'S250', 4.3, 'm2', 'R7016', 144),
 (111, 250, 0, 0, 0, 3, 'PE25', 'PE10', 'S250', 1.0, 'mb', 'R8017', 141),
 (112, 300, 0, 0, 0, 3, 'PE25', 'PE10', 'S250', 1.2, 'mb', 'R9010', 146);

insert into CDN.Kolory values ('R8017', 'brąz czekoladowy'), ('R3011', 'wiśnia'), ('R9002', 'biel szara'), ('R7016', 'antracyt'),
 ('R9010', 'biel'), ('RR32', 'ciemny brąz'), ('RAL9005', 'czerń');

insert into CDN.TwrZasoby (TwZ_TwrNumer, TwZ_MagNumer, TwZ_Cecha, TwZ_Ilosc, TwZ_Data) values
 (141, 2, 'KR-0001', 2500, (select D from temp.Dzis) - 40),
 (141, 8, 'KR-0007', 1800, (select D from temp.Dzis) - 12),
 (142, 2, 'KR-0002', 3000, (select D from temp.Dzis) - 35),
 (143, 2, 'KR-0003', 1200, (select D from temp.Dzis) - 30),
 (144, 1, 'KR-0004', 2100, (select D from temp.Dzis) - 20),
 (145, 2, 'KR-0005', 1500, (select D from temp.Dzis) - 15),
 (146, 2, 'KR-0006', 900, (select D from temp.Dzis) - 10),
 (151, 5, 'TW-0001', 5000, (select D from temp.Dzis) - 50),
 (151, 8, 'TW-0002', 800, (select D from temp.Dzis) - 25),
 (152, 5, 'TW-0003', 120, (select D from temp.Dzis) - 45),
 (152, 8, 'TW-0004', 15, (select D from temp.Dzis) - 5),
 (153, 5, 'TW-0005', 40, (select D from temp.Dzis) - 60),
 (131, 4, 'OB-0001', 60, (select D from temp.Dzis) - 14),
 (132, 4, 'OB-0002', 80, (select D from temp.Dzis) - 14),
 (121, 6, 'PS-0001', 200, (select D from temp.Dzis) - 21),
 (121, 7, 'PS-0002', 12, (select D from temp.Dzis) - 21);

insert into CDN.AtrybutyKlasy values (1, 'il.arkuszy'), (2, 'długość'), (3, 'foliować'), (4, 'Filc'), (5, 'StronaDach'),
 (6, 'MiejsceDostawy'), (7, 'kolor'), (8, 'nr.dachu'), (9, 'MagazynZamowien');
insert into CDN.Atrybuty (Atr_ObiTyp, Atr_ObiFirma, Atr_ObiNumer, Atr_ObiLp, Atr_AtkId, Atr_Wartosc) values (16, 1, 152, 0, 9, 'MWG');

-- ZS 1: DACHBUD, unconfirmed, one roof of two rows and screws; ZS 2: KOWALSKI, confirmed, sills and a ridge
insert into CDN.ZamNag (ZaN_GIDFirma, ZaN_GIDNumer, ZaN_ZamTyp, ZaN_ZamSeria, ZaN_ZamNumer, ZaN_ZamRok, ZaN_Stan, ZaN_KntTyp, ZaN_KntFirma, ZaN_KntNumer,
  ZaN_DataWystawienia, ZaN_DataRealizacji, ZaN_FlagaNB, ZaN_FormaNr, ZaN_TerminPlatnosci, ZaN_FrsID, ZaN_MagZ, ZaN_OpeNumer) values
 (1, 1, 1280, 'CEN', 1, (select R from temp.Dzis), 2, 32, 1, 1, (select D from temp.Dzis) - 2, (select D from temp.Dzis) + 5, 'N', 20, 14, 1, 'MWG', 1),
 (1, 2, 1280, 'CEN', 2, (select R from temp.Dzis), 3, 32, 1, 2, (select D from temp.Dzis) - 1, (select D from temp.Dzis) + 3, 'B', 10, 0, 1, 'MWG', 1);
insert into CDN.ZamElem (ZaE_GIDFirma, ZaE_GIDNumer, ZaE_GIDLp, ZaE_Pozycja, ZaE_TwrNumer, ZaE_TwrKod, ZaE_TwrNazwa, ZaE_Ilosc, ZaE_Jm,
  ZaE_CenaKatalogowa, ZaE_CenaUzgodniona, ZaE_Rabat, ZaE_Wartosc, ZaE_Waluta, ZaE_Magazyn, ZaE_Cecha, ZaE_GrupaVAT) values
 (1, 1, 1, 1, 101, 'BL.T18K.RAL8017', 'Blacha trapezowa T18 RAL8017', 53.1, 'm2', 26.42, 25.10, 5, 1332.81, 'PLN', 'MBL', '4,5', 'A'),
 (1, 1, 2, 2, 101, 'BL.T18K.RAL8017', 'Blacha trapezowa T18 RAL8017', 22.656, 'm2', 26.42, 25.10, 5, 568.67, 'PLN', 'MBL', '3,2', 'A'),
 (1, 1, 3, 3, 151, 'TW.WKRET.48X35', 'Wkręt farmerski 4,8x35', 200, 'szt', 0.30, 0.30, 0, 60.00, 'PLN', 'MTW', '', 'A'),
 (1, 2, 1, 1, 111, 'PA.250.RAL8017', 'Parapet 250 RAL8017', 4.8, 'm2', 24.60, 24.60, 0, 118.08, 'PLN', 'MPA', '1,2', 'A'),
 (1, 2, 2, 2, 131, 'OB.GASIOR.RAL8017', 'Gąsior trapezowy RAL8017', 6, 'szt', 36.90, 36.90, 0, 221.40, 'PLN', 'MOB', '', 'A');
insert into CDN.Atrybuty (Atr_ObiTyp, Atr_ObiFirma, Atr_ObiNumer, Atr_ObiLp, Atr_AtkId, Atr_Wartosc) values
 (960, 1, 1, 1, 1, '10'), (960, 1, 1, 1, 2, '4,5'), (960, 1, 1, 1, 3, 'Tak'), (960, 1, 1, 1, 4, 'Nie'), (960, 1, 1, 1, 5, 'Dach'),
 (960, 1, 1, 1, 6, 'Kraków,ul. Długa 5'), (960, 1, 1, 1, 8, '0'),
 (960, 1, 1, 2, 1, '6'), (960, 1, 1, 2, 2, '3,2'), (960, 1, 1, 2, 3, 'Tak'), (960, 1, 1, 2, 4, 'Nie'), (960, 1, 1, 2, 5, 'Dach'),
 (960, 1, 1, 2, 6, 'Kraków,ul. Długa 5'), (960, 1, 1, 2, 8, '0'),
 (960, 1, 1, 3, 6, 'Kraków,ul. Długa 5'),
 (960, 1, 2, 1, 1, '4'), (960, 1, 2, 1, 2, '1,2'), (960, 1, 2, 1, 3, 'Nie'), (960, 1, 2, 1, 4, 'Nie'), (960, 1, 2, 1, 5, 'Dach'),
 (960, 1, 2, 1, 6, 'Wieliczka,ul. Polna 2'), (960, 1, 2, 1, 8, '0'),
 (960, 1, 2, 2, 6, 'Wieliczka,ul. Polna 2');
insert into CDN.ZaNOpisy values (960, 1, 'Dach hali magazynowej');

-- past sales for the price history, and one overdue invoice (DACHBUD)
insert into CDN.TraNag (TrN_GIDTyp, TrN_GIDFirma, TrN_GIDNumer, TrN_TrNSeria, TrN_TrNNumer, TrN_TrNRok, TrN_Stan, TrN_KntNumer, TrN_Data2, TrN_FrsID, TrN_OpeNumer) values
 (2033, 1, 1, 'CEN', 1, (select R from temp.Dzis), 2, 1, (select D from temp.Dzis) - 20, 1, 1),
 (2034, 1, 2, 'CEN', 1, (select R from temp.Dzis), 2, 2, (select D from temp.Dzis) - 10, 1, 1),
 (2033, 1, 3, 'KRK', 1, (select R from temp.Dzis), 2, 3, (select D from temp.Dzis) - 5, 2, 2),
 (2033, 1, 4, 'CEN', 2, (select R from temp.Dzis), 2, 1, (select D from temp.Dzis) - 60, 1, 1);
insert into CDN.TraElem values
 (2033, 1, 1, 101, 'BL.T18K.RAL8017', 53.1, 25.20, 23), (2033, 1, 2, 151, 'TW.WKRET.48X35', 200, 0.29, 23),
 (2034, 2, 1, 101, 'BL.T18K.RAL8017', 30, 26.02, 23),
 (2033, 3, 1, 101, 'BL.T18K.RAL8017', 100, 24.39, 23), (2033, 3, 2, 106, 'BL.T12K.RAL7016', 40, 23.50, 23),
 (2033, 4, 1, 101, 'BL.T18K.RAL8017', 80, 22.00, 23);
insert into CDN.TraPlat values
 (2033, 1, 1, 1704.08, 1704.08, (select D from temp.Dzis) - 6, 'PLN'),
 (2034, 2, 2, 960.14, 0, (select D from temp.Dzis) - 10, 'PLN'),
 (2033, 3, 3, 3157.52, 0, (select D from temp.Dzis) + 25, 'PLN'),
 (2033, 4, 1, 2164.80, 0, (select D from temp.Dzis) - 46, 'PLN');

drop table temp.Dzis;
