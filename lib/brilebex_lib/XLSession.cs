/*
 * Holds the program's connection state in one shared object and moves it between three login
 * modes: full XL (operator checked in SQL plus a cdn_api session), light (SQL only) and off-line.
 * login shows the dialog and dispatches to logujXL, logujLight or logujOffLine. The first two
 * share zalogujSQL, which reopens the main connection, loads operator and centre, and keeps the
 * password for zalogujAPI and later silent logins. Successful mode or centre changes raise
 * LoginChanged. Queries run on conn after polaczSQL reopens it, StartXLOperation and
 * StopXLOperation bracket API work, and static helpers format document numbers, convert Clarion
 * days and manage reservations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace brilebex_lib
{
    /// <summary>
    /// Połączenie programu z systemem XL: logowanie (XL, light - tylko SQL, off-line), operator, centrum,
    /// połączenia SQL i wywołania API cdn_api. Jedna wspólna instancja XS.
    /// </summary>
    public class XLSession
    {
        public static XLSession XS = new XLSession();

        /// <summary>
        /// ApiWersja is written into the Wersja field of every cdn_api info structure built here;
        /// ZSAPITyp selects the order-header query in numerPelny.
        /// </summary>
        public const int ApiWersja = 20;
        public const int TwrAPITyp = 16;
        public const int KntAPITyp = 32;
        public const int ZSAPITyp = 960;

        public const int BF_NowyDokumentZam = cdn_api.cdn_api.BF_NowyDokumentZam;
        public const int BF_DodajPozycjeZam = cdn_api.cdn_api.BF_DodajPozycjeZam;
        public const int BF_ZamknijDokumentZam = cdn_api.cdn_api.BF_ZamknijDokumentZam;
        public const int BF_DodajPlatnosc = cdn_api.cdn_api.BF_DodajPlatnoscZam;

        public delegate void LoginEventHandler(object sender, LoginChangeEventArgs e);
        /// <summary>
        /// Raised by zmianaLogowania after each successful logujXL, logujLight, logujOffLine and
        /// zmienCentrum; the arguments carry nothing, so handlers read the new state from XS.
        /// </summary>
        public event LoginEventHandler LoginChanged;

        public class LoginChangeEventArgs : EventArgs
        {
        }

        public class Baza
        {
            public string Nazwa = string.Empty;
        }

        /// <summary>
        /// Filled by ustawCentrum from CDN.FrmStruktura; GIDNumer is the FRS_ID that pobierzSerie
        /// filters series by, and Magazyn goes into new warehouse documents.
        /// </summary>
        public class Centrum
        {
            public int GIDNumer;
            public string Nazwa = string.Empty;
            public string Magazyn = string.Empty;
        }

        public class Struktura
        {
            public Centrum currentCentrum = new Centrum();
        }

        /// <summary>
        /// Filled in full by zalogujSQL; an off-line login sets only KOD and Nazwisko, both to the
        /// operator code.
        /// </summary>
        public class Uzytkownik
        {
            public int GIDNumer;
            public string KOD = string.Empty;
            public string Nazwisko = string.Empty;
            public int CenyZ;
            public int TrybOszczedny;
        }

        public class Uzytkownicy
        {
            public Uzytkownik currentUser = new Uzytkownik();
        }

        /// <summary>sesja API XL; 0 gdy brak</summary>
        public int sesja = 0;
        /// <summary>pełne logowanie do XL</summary>
        public bool XLlogin = false;
        /// <summary>połączenie z bazą SQL (XL lub light)</summary>
        public bool online = false;
        public Baza currentBaza = new Baza();
        public Struktura struktura = new Struktura();
        /// <summary>
        /// Stays null until the first login; while it or haslo is null, the parameterless logujXL
        /// and logujLight fall back to the dialog.
        /// </summary>
        public Uzytkownicy uzytkownicy = null;

        /// <summary>
        /// The main connection used by the query helpers; it is created by zalogujSQL or lazily by
        /// polaczSQL, and both keep connList[0] pointing at it.
        /// </summary>
        public SqlConnection conn = null;
        /// <summary>pozycja 0 to conn; kolejne tworzy createConnection</summary>
        public List<SqlConnection> connList = new List<SqlConnection>();

        /// <summary>hasło ostatniego logowania do bazy; null, gdy nieznane (start lub logowanie off-line)</summary>
        private string haslo = null;
        /// <summary>
        /// True only while StartXLOperation holds an API session opened for a single operation in
        /// light mode; StopXLOperation ends the session only then, and wylogujAPI clears the flag.
        /// </summary>
        private bool logowanieTymczasowe = false;

        private XLSession()
        {
            // Slot 0 is reserved for conn before it exists, so numbers from createConnection start
            // at 1.
            connList.Add(null);
        }

        public string connectionString()
        {
            Properties.Settings s = Properties.Settings.Default;
            // Settings are read on every call, so new connection details apply to connections
            // created afterwards; with pooling off, Close ends the physical connection.
            return "Data Source=" + s.SerwerSQL + ";Initial Catalog=" + s.BazaSQL + ";User ID=" + s.UzytkownikSQL + ";Password=" + s.HasloSQL + ";Pooling=false";
        }

        private void zmianaLogowania()
        {
            if (LoginChanged != null)
                LoginChanged(this, new LoginChangeEventArgs());
        }

        /// <summary>
        /// Okno logowania (operator, hasło, tryb: domyślnie ostatni); powtarza je aż do udanego logowania albo rezygnacji.
        /// </summary>
        public bool login(int tryb = -1)
        {
            LogowanieForm f = new LogowanieForm();
            f.tOperator.Text = Properties.Settings.Default.Operator;
            // A negative tryb reuses the last saved mode; index 0 is XL, 1 is light and 2 is
            // off-line, as dispatched below.
            f.cbTryb.SelectedIndex = tryb < 0 ? Properties.Settings.Default.TrybLogowania : tryb;
            // A failed attempt clears the password and reopens the dialog, and Cancel returns
            // false; operator and mode are saved only after a successful login.
            while (f.ShowDialog() == DialogResult.OK)
            {
                bool ok;
                if (f.cbTryb.SelectedIndex == 2)
                    ok = logujOffLine(f.tOperator.Text);
                else if (f.cbTryb.SelectedIndex == 1)
                    ok = logujLight(f.tOperator.Text, f.tHaslo.Text);
                else
                    ok = logujXL(f.tOperator.Text, f.tHaslo.Text);
                if (ok)
                {
                    Properties.Settings.Default.Operator = f.tOperator.Text;
                    Properties.Settings.Default.TrybLogowania = f.cbTryb.SelectedIndex;
                    Properties.Settings.Default.Save();
                    return true;
                }
                f.tHaslo.Text = string.Empty;
            }
            return false;
        }

        /// <summary>
        /// Sprawdza operatora i hasło w bazie i ustawia użytkownika oraz jego centrum.
        /// </summary>
        private bool zalogujSQL(string operatorKod, string hasloOperatora)
        {
            try
            {
                // All connections, including extra ones from createConnection, are closed, and a
                // fresh main connection replaces the old one before the operator is checked.
                rozlaczSQL();
                conn = new SqlConnection(connectionString());
                connList[0] = conn;
                conn.Open();
                SqlCommand cmd = new SqlCommand("select Ope_GIDNumer, Ope_Nazwisko, Ope_CenyZ, Ope_TrybOszczedny, Ope_FrsID from CDN.OpeKarty where Ope_Ident = @Ident and Ope_Haslo = @Haslo", conn);
                cmd.Parameters.AddWithValue("@Ident", operatorKod);
                cmd.Parameters.AddWithValue("@Haslo", hasloOperatora);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                // No matching row means a wrong operator or password; the new connection stays
                // open, but no user state changes.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Nieprawidłowy operator lub hasło.", "Logowanie");
                    return false;
                }
                DataRow r = dt.Rows[0];
                Uzytkownik u = new Uzytkownik();
                u.GIDNumer = Convert.ToInt32(r["Ope_GIDNumer"]);
                u.KOD = operatorKod;
                u.Nazwisko = r["Ope_Nazwisko"].ToString();
                u.CenyZ = Convert.ToInt32(r["Ope_CenyZ"]);
                u.TrybOszczedny = Convert.ToInt32(r["Ope_TrybOszczedny"]);
                uzytkownicy = new Uzytkownicy();
                uzytkownicy.currentUser = u;
                // The password is kept so zalogujAPI and the parameterless logins can reuse it
                // without asking again.
                haslo = hasloOperatora;
                currentBaza.Nazwa = Properties.Settings.Default.BazaSQL;
                online = true;
                // Login succeeds whether or not the operator's centre exists; when ustawCentrum
                // finds no row, the previous centre stays current.
                ustawCentrum(Convert.ToInt32(r["Ope_FrsID"]));
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Brak połączenia z bazą " + Properties.Settings.Default.SerwerSQL + ": " + ex.Message, "Logowanie");
                return false;
            }
        }

        /// <summary>
        /// Uses the operator code and password left by a successful zalogujSQL, so it has to run
        /// after it. On a non-zero result the error text comes from wyswietlblad, and sesja keeps
        /// its previous value.
        /// </summary>
        private bool zalogujAPI(bool wsadowo = false)
        {
            cdn_api.XLLoginInfo_20170 info = new cdn_api.XLLoginInfo_20170();
            info.Wersja = ApiWersja;
            info.ProgramID = "ZamowienieBlachy";
            info.Serwer = Properties.Settings.Default.SerwerSQL;
            info.Baza = Properties.Settings.Default.BazaSQL;
            info.OpeIdent = uzytkownicy.currentUser.KOD;
            info.OpeHaslo = haslo;
            info.TrybWsadowy = wsadowo ? 1 : 0;
            int nowaSesja = 0;
            int wynik = cdn_api.cdn_api.XLLogin(info, ref nowaSesja);
            if (wynik != 0)
            {
                MessageBox.Show(wyswietlblad(wynik, cdn_api.cdn_api.BF_Login), "Logowanie do XL");
                return false;
            }
            sesja = nowaSesja;
            return true;
        }

        /// <summary>
        /// Logs out only when a session exists, and resets the session and the temporary flag in
        /// every case, so a second call does nothing further.
        /// </summary>
        private void wylogujAPI()
        {
            if (sesja != 0)
                cdn_api.cdn_api.XLLogout(sesja);
            sesja = 0;
            logowanieTymczasowe = false;
        }

        /// <summary>
        /// Connections are closed but kept in connList, so polaczSQL can reopen them by number; the
        /// empty slot 0 before the first login is skipped.
        /// </summary>
        private void rozlaczSQL()
        {
            for (int i = 0; i < connList.Count; i++)
            {
                if (connList[i] != null)
                    connList[i].Close();
            }
        }

        /// <summary>
        /// Without a stored user and password (at start, or after going off-line as another
        /// operator) the dialog opens preset to XL mode.
        /// </summary>
        public bool logujXL()
        {
            if (uzytkownicy == null || haslo == null)
                return login(0);
            return logujXL(uzytkownicy.currentUser.KOD, haslo);
        }

        public bool logujXL(string operatorKod, string hasloOperatora)
        {
            wylogujAPI();
            // The API login runs only after the SQL login succeeds. If SQL succeeds but the API
            // fails, online stays true and XLlogin false, as in light mode, but LoginChanged is
            // not raised.
            bool ok = zalogujSQL(operatorKod, hasloOperatora) && zalogujAPI();
            XLlogin = ok;
            if (ok)
                zmianaLogowania();
            return ok;
        }

        public bool logujLight()
        {
            if (uzytkownicy == null || haslo == null)
                return login(1);
            return logujLight(uzytkownicy.currentUser.KOD, haslo);
        }

        public bool logujLight(string operatorKod, string hasloOperatora)
        {
            wylogujAPI();
            // XLlogin is cleared before the SQL attempt, so a failed light login leaves no
            // full-login flag behind.
            XLlogin = false;
            bool ok = zalogujSQL(operatorKod, hasloOperatora);
            if (ok)
                zmianaLogowania();
            return ok;
        }

        public bool logujOffLine()
        {
            // Without a logged-in user, the operator saved in settings is used.
            return logujOffLine(uzytkownicy == null ? Properties.Settings.Default.Operator : uzytkownicy.currentUser.KOD);
        }

        /// <summary>
        /// Praca bez XL i bez bazy: listy pochodzą z pamięci podręcznej XML.
        /// </summary>
        public bool logujOffLine(string operatorKod)
        {
            wylogujAPI();
            rozlaczSQL();
            XLlogin = false;
            online = false;
            // The same operator keeps the user record and password, so a later logujXL() or
            // logujLight() reconnects without the dialog; another operator gets a bare record and
            // a cleared password, which forces the dialog.
            if (uzytkownicy == null || uzytkownicy.currentUser.KOD != operatorKod)
            {
                uzytkownicy = new Uzytkownicy();
                uzytkownicy.currentUser.KOD = operatorKod;
                uzytkownicy.currentUser.Nazwisko = operatorKod;
                haslo = null;
            }
            zmianaLogowania();
            return true;
        }

        public bool StartXLOperation()
        {
            return StartXLOperation(true, false);
        }

        /// <summary>
        /// Przygotowuje sesję API przed operacją w XL. W trybie light loguje do XL na czas operacji,
        /// off-line proponuje zalogowanie; wsadowo: logowanie API w trybie wsadowym (zapis dokumentów).
        /// </summary>
        public bool StartXLOperation(bool okna, bool wsadowo)
        {
            // A full XL login or an already open session, temporary ones included, needs no new
            // login.
            if (XLlogin || sesja != 0)
                return true;
            if (!online)
            {
                // After a successful login the check runs again against the new state.
                if (MessageBox.Show("Operacja wymaga połączenia z systemem XL. Czy zalogować się teraz?", "Praca off-line", MessageBoxButtons.YesNo) == DialogResult.Yes && login())
                    return StartXLOperation(okna, wsadowo);
                return false;
            }
            if (!zalogujAPI(wsadowo))
                return false;
            // In light mode the session is opened just for this operation and marked temporary;
            // StopXLOperation logs out only such a session, while a full XL session stays open.
            logowanieTymczasowe = true;
            return true;
        }

        public void StopXLOperation()
        {
            if (logowanieTymczasowe)
                wylogujAPI();
        }

        /// <summary>
        /// Zmiana centrum; 0 pokazuje listę centrów do wyboru. Zwraca 0 po udanej zmianie.
        /// </summary>
        public int zmienCentrum(int centrum)
        {
            if (!online)
            {
                MessageBox.Show("Zmiana centrum wymaga połączenia z bazą.");
                // Every failure or cancellation returns 1; only a completed change returns 0.
                return 1;
            }
            if (centrum == 0)
            {
                DataTable dt = pobierzTabele(new SqlCommand("select FRS_ID, FRS_Nazwa from CDN.FrmStruktura order by FRS_ID"));
                Form f = new Form();
                f.Text = "Wybierz centrum";
                f.StartPosition = FormStartPosition.CenterParent;
                f.Size = new System.Drawing.Size(320, 260);
                ListBox lista = new ListBox();
                lista.Dock = DockStyle.Fill;
                lista.DataSource = dt;
                lista.DisplayMember = "FRS_Nazwa";
                lista.ValueMember = "FRS_ID";
                // A double click accepts the highlighted centre, like the OK button.
                lista.DoubleClick += delegate { f.DialogResult = DialogResult.OK; };
                Button ok = new Button();
                ok.Text = "OK";
                ok.Dock = DockStyle.Bottom;
                ok.DialogResult = DialogResult.OK;
                f.Controls.Add(lista);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                // SelectedValue is null when the list is empty or nothing is selected.
                if (f.ShowDialog() != DialogResult.OK || lista.SelectedValue == null)
                    return 1;
                centrum = Convert.ToInt32(lista.SelectedValue);
            }
            // An id with no CDN.FrmStruktura row is rejected, and the current centre is kept.
            if (!ustawCentrum(centrum))
                return 1;
            zmianaLogowania();
            return 0;
        }

        private bool ustawCentrum(int centrum)
        {
            SqlCommand cmd = new SqlCommand("select FRS_ID, FRS_Nazwa, FRS_Magazyn from CDN.FrmStruktura where FRS_ID = @Id");
            cmd.Parameters.AddWithValue("@Id", centrum);
            DataTable dt = pobierzTabele(cmd);
            if (dt.Rows.Count == 0)
                return false;
            Centrum c = new Centrum();
            c.GIDNumer = centrum;
            c.Nazwa = dt.Rows[0]["FRS_Nazwa"].ToString();
            c.Magazyn = dt.Rows[0]["FRS_Magazyn"].ToString();
            struktura.currentCentrum = c;
            return true;
        }

        public bool polaczSQL()
        {
            return polaczSQL(0);
        }

        public bool polaczSQL(int idPolaczenia)
        {
            // idPolaczenia has to be 0 or a number returned by createConnection; the main
            // connection is created on first use.
            if (idPolaczenia == 0 && conn == null)
            {
                conn = new SqlConnection(connectionString());
                connList[0] = conn;
            }
            SqlConnection c = connList[idPolaczenia];
            try
            {
                // A broken connection is closed first because Open needs a closed one. An open
                // failure returns false instead of throwing, and pobierzTabele ignores that
                // result, so its query then reports the error.
                if (c.State == ConnectionState.Broken)
                    c.Close();
                if (c.State == ConnectionState.Closed)
                    c.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Osobne połączenie (np. dla zapytań w tle); zwraca jego numer w connList.
        /// </summary>
        public int createConnection()
        {
            // The new connection is not opened here; polaczSQL with the returned number opens it.
            connList.Add(new SqlConnection(connectionString()));
            return connList.Count - 1;
        }

        public DataTable pobierzTabele(SqlCommand cmd)
        {
            // Every query goes through the main connection, opened on demand; setting
            // cmd.Connection here lets callers build commands without one. Errors from Fill reach
            // the caller.
            polaczSQL();
            cmd.Connection = conn;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // The text goes to the clipboard before Fill, so it is there even when the query
            // fails.
            kopiujQueryDoSchowka(da);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Pierwsza wartość wyniku zapytania jako tekst; pusty tekst gdy brak wartości lub błąd.
        /// </summary>
        public string getSqlSingleValue(string zapytanie)
        {
            try
            {
                polaczSQL();
                object o = new SqlCommand(zapytanie, conn).ExecuteScalar();
                // No row gives null and a NULL value gives DBNull; both are returned as empty
                // text, as is any error.
                return (o == null || o == DBNull.Value) ? string.Empty : o.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Kopiuje tekst zapytania z parametrami do schowka (gdy włączone w ustawieniach), do podglądu przy
        /// szukaniu błędów.
        /// </summary>
        public void kopiujQueryDoSchowka(SqlDataAdapter da)
        {
            // The clipboard can only be used from an STA thread, so calls from other threads skip
            // the copy.
            if (!Properties.Settings.Default.KopiujZapytania || Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
                return;
            string tekst = da.SelectCommand.CommandText;
            foreach (SqlParameter p in da.SelectCommand.Parameters)
                tekst = "declare " + p.ParameterName + " " + p.SqlDbType + " = '" + p.Value + "'\r\n" + tekst;
            Clipboard.SetText(tekst);
        }

        public int getGIDFirma()
        {
            int firma;
            // If the query fails or returns no number, TryParse leaves firma at 0.
            int.TryParse(getSqlSingleValue("select CDN.GIDFirma()"), out firma);
            return firma;
        }

        public decimal pobierzAtrybutDecimal(string nazwa, int typ, long numer, int lp)
        {
            SqlCommand cmd = new SqlCommand("select CDN.AtrWartoscDecimal(@Typ, CDN.GIDFirma(), @Numer, @Lp, 0, @Nazwa, 1, 0)");
            cmd.Parameters.AddWithValue("@Typ", typ);
            cmd.Parameters.AddWithValue("@Numer", numer);
            cmd.Parameters.AddWithValue("@Lp", lp);
            cmd.Parameters.AddWithValue("@Nazwa", nazwa);
            DataTable dt = pobierzTabele(cmd);
            // No row or a NULL attribute value reads as 0.
            return (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) ? 0 : Convert.ToDecimal(dt.Rows[0][0]);
        }

        /// <summary>
        /// Serie dokumentów danego typu w aktualnym centrum.
        /// </summary>
        public Serie pobierzSerie(string typ)
        {
            Serie serie = new Serie();
            // Off-line the result is an empty Serie, which UstalSerie turns into an empty name.
            if (!online)
                return serie;
            // The aliases match the SerieDataTable columns so Fill writes into them; ordering by
            // Ser_ID decides which series UstalSerie falls back to.
            SqlCommand cmd = new SqlCommand("select Ser_Nazwa as Nazwa, Ser_ExpoKraj as ExpoKraj from CDN.Serie where Ser_DokTyp = @Typ and Ser_FrsID = @Frs order by Ser_ID");
            cmd.Parameters.AddWithValue("@Typ", typ);
            cmd.Parameters.AddWithValue("@Frs", struktura.currentCentrum.GIDNumer);
            polaczSQL();
            cmd.Connection = conn;
            new SqlDataAdapter(cmd).Fill(serie._Serie);
            return serie;
        }

        /// <summary>
        /// Seria dla dokumentu: przy eksporcie seria centrum dla kraju kontrahenta, w pozostałych przypadkach
        /// krajowa; pierwsza seria centrum gdy takiej nie ma.
        /// </summary>
        public string UstalSerie(string typ, bool eksport, int kraj)
        {
            Serie serie = pobierzSerie(typ);
            if (serie._Serie.Count == 0)
                return string.Empty;
            // Example: an export for country 5 takes the first series with ExpoKraj 5, or the
            // centre's first series if there is none; a domestic document looks for ExpoKraj 1,
            // which a NULL code also matches.
            int szukany = eksport ? kraj : 1;
            foreach (Serie.SerieRow r in serie._Serie)
            {
                if (r.ExpoKraj == szukany)
                    return r.Nazwa;
            }
            return serie._Serie[0].Nazwa;
        }

        /// <summary>
        /// Nowy dokument sprzedaży w XL pokazany w oknie XL; zostaje w buforze.
        /// </summary>
        public void TworzDokument(int typ)
        {
            cdn_api.XLDokumentNagInfo_20170 info = new cdn_api.XLDokumentNagInfo_20170();
            info.Wersja = ApiWersja;
            info.Typ = typ;
            info.Tryb = 2;
            int id = 0;
            // Runs in the current API session, so logujXL or StartXLOperation has to have opened
            // one; on error nothing is shown or closed.
            int wynik = cdn_api.cdn_api.XLNowyDokument(sesja, ref id, info);
            if (wynik != 0)
            {
                MessageBox.Show(wyswietlblad(wynik, cdn_api.cdn_api.BF_NowyDokument));
                return;
            }
            // Opens the XL window for the GIDNumer the API put into info, then closes the document
            // with only Wersja set in the closing structure.
            wybierzZkontrolki(typ, info.GIDNumer);
            cdn_api.XLZamkniecieDokumentuInfo_20170 zamkniecie = new cdn_api.XLZamkniecieDokumentuInfo_20170();
            zamkniecie.Wersja = ApiWersja;
            cdn_api.cdn_api.XLZamknijDokument(id, zamkniecie);
        }

        /// <summary>
        /// Nowy dokument magazynowy w XL (magazyn aktualnego centrum) pokazany w oknie XL; zostaje w buforze.
        /// </summary>
        public void TworzDokumentMag(int typ)
        {
            cdn_api.XLDokumentMagNagInfo_20170 info = new cdn_api.XLDokumentMagNagInfo_20170();
            info.Wersja = ApiWersja;
            info.Typ = typ;
            info.Tryb = 2;
            // The warehouse comes from the current centre set by ustawCentrum.
            info.Magazyn = struktura.currentCentrum.Magazyn;
            int id = 0;
            int wynik = cdn_api.cdn_api.XLNowyDokumentMag(sesja, ref id, info);
            if (wynik != 0)
            {
                MessageBox.Show(wyswietlblad(wynik, cdn_api.cdn_api.BF_NowyDokumentMag));
                return;
            }
            wybierzZkontrolki(typ, info.GIDNumer);
            cdn_api.XLZamkniecieDokumentuMagInfo_20170 zamkniecie = new cdn_api.XLZamkniecieDokumentuMagInfo_20170();
            zamkniecie.Wersja = ApiWersja;
            cdn_api.cdn_api.XLZamknijDokumentMag(id, zamkniecie);
        }

        /// <summary>
        /// Lista XL danego typu w trybie wyboru; zwraca wybrany GID (Numer 0 gdy nic nie wybrano).
        /// </summary>
        public static GID wybierzZkontrolki(int typ)
        {
            return wybierzZkontrolki(typ, -1);
        }

        /// <summary>
        /// Okno XL z rekordem o podanym numerze (-1: lista do wyboru).
        /// </summary>
        public static GID wybierzZkontrolki(int typ, int numer)
        {
            cdn_api.XLGIDGrupaInfo_20170 info = new cdn_api.XLGIDGrupaInfo_20170();
            info.Wersja = ApiWersja;
            info.GIDTyp = typ;
            info.GIDNumer = numer;
            int wynik = cdn_api.cdn_api.XLUruchomFormatkeWgGID(info);
            GID gid = new GID();
            if (wynik != 0)
            {
                MessageBox.Show(wyswietlblad(wynik, cdn_api.cdn_api.BF_UruchomFormatkeWgGID));
                return gid;
            }
            gid.Typ = info.GIDTyp;
            gid.Firma = info.GIDFirma;
            // A non-positive number, such as -1 if it comes back unchanged from list mode, becomes
            // 0, so callers test Numer for a choice; on an API error the GID is returned as newly
            // constructed.
            gid.Numer = info.GIDNumer > 0 ? info.GIDNumer : 0;
            gid.Lp = info.GIDLp;
            return gid;
        }

        public static string wyswietlblad(int kod, int funkcja)
        {
            cdn_api.XLKomunikatInfo_20170 info = new cdn_api.XLKomunikatInfo_20170();
            info.Wersja = ApiWersja;
            info.Funkcja = funkcja;
            info.Blad = kod;
            // The API writes the description of error kod for function funkcja into OpisBledu,
            // which is then returned.
            cdn_api.cdn_api.XLOpisBledu(info);
            return info.OpisBledu;
        }

        /// <summary>
        /// Numer dokumentu w postaci XL, np. ZS-12/26/CEN; typ/numer dla nieznanych typów.
        /// </summary>
        public static string numerPelny(int firma, int numer, int lp, int typ)
        {
            // Number 0 means no document and gives empty text.
            if (numer == 0)
                return string.Empty;
            SqlCommand cmd;
            // Orders (ZSAPITyp) are read from ZamNag by number alone, anything else from TraNag by
            // number and type; the header's own type then picks the symbol, e.g. 1152 gives ZW.
            if (typ == ZSAPITyp)
                cmd = new SqlCommand("select ZaN_ZamTyp as Typ, ZaN_ZamNumer as Numer, ZaN_ZamRok as Rok, ZaN_ZamSeria as Seria from CDN.ZamNag where ZaN_GIDNumer = @Numer");
            else
                cmd = new SqlCommand("select TrN_GIDTyp as Typ, TrN_TrNNumer as Numer, TrN_TrNRok as Rok, TrN_TrNSeria as Seria from CDN.TraNag where TrN_GIDNumer = @Numer and TrN_GIDTyp = @Typ");
            cmd.Parameters.AddWithValue("@Numer", numer);
            cmd.Parameters.AddWithValue("@Typ", typ);
            DataTable dt;
            try
            {
                dt = XS.pobierzTabele(cmd);
            }
            catch (Exception)
            {
                dt = new DataTable();
            }
            // A failed query and a missing row both give the plain form, e.g. 2033/15.
            if (dt.Rows.Count == 0)
                return typ + "/" + numer;
            DataRow r = dt.Rows[0];
            // The year keeps its last two digits, padded, so a remainder of 7 prints as 07.
            return symbolDokumentu(Convert.ToInt32(r["Typ"])) + "-" + r["Numer"] + "/" + (Convert.ToInt32(r["Rok"]) % 100).ToString("00") + "/" + r["Seria"];
        }

        public static string symbolDokumentu(int typ)
        {
            switch (typ)
            {
                case 1280: return "ZS";
                case 1152: return "ZW";
                case 2033: return "FS";
                case 2034: return "PA";
                case 2037: return "FSE";
                case 1824: return "FZAL";
                case 1828: return "FZE";
                default: return typ.ToString();
            }
        }

        /// <summary>
        /// Data w postaci XL: liczba dni od 28.12.1800.
        /// </summary>
        public static int GETClarionDateTime(DateTime data)
        {
            // Date drops the time of day, so any moment of a day gives the same number;
            // DataZClarion(0) is the base day and DataZClarion(n) the n-th day after it.
            return (data.Date - DataZClarion(0)).Days;
        }

        public static DateTime DataZClarion(int dni)
        {
            return new DateTime(1800, 12, 28).AddDays(dni);
        }

        /// <summary>
        /// Włącza (1) lub wyłącza (0) rezerwację pozycji zamówienia; gdy pozycja nie ma rezerwacji, a ma być
        /// rezerwowana, rezerwuje jej ilość w jej magazynie.
        /// </summary>
        public static void UstawRezerwacje(int zamNumer, int zamLp, int rezerwuj)
        {
            // Runs on XS.conn with no error handling, so database errors reach the caller.
            XS.polaczSQL();
            SqlCommand cmd = new SqlCommand("update CDN.Rezerwacje set Rez_Aktywna = @Rez where Rez_ZamNumer = @Numer and Rez_ZamLp = @Lp", XS.conn);
            cmd.Parameters.AddWithValue("@Rez", rezerwuj);
            cmd.Parameters.AddWithValue("@Numer", zamNumer);
            cmd.Parameters.AddWithValue("@Lp", zamLp);
            // The update runs first; a row is inserted only when the update touched nothing and
            // reservation is wanted, so turning off a missing reservation does nothing.
            if (cmd.ExecuteNonQuery() == 0 && rezerwuj == 1)
            {
                // The new Rez_ID is the current maximum plus one, or 1 for an empty table. The
                // warehouse is looked up by the line's code and becomes 0 when none matches. If
                // the order line does not exist, nothing is inserted.
                cmd.CommandText = "insert into CDN.Rezerwacje (Rez_ID, Rez_ZamNumer, Rez_ZamLp, Rez_TwrNumer, Rez_DstId, Rez_MagNumer, Rez_Ilosc, Rez_Aktywna) " +
                    "select (select ISNULL(max(Rez_ID), 0) + 1 from CDN.Rezerwacje), ZaE_GIDNumer, ZaE_GIDLp, ZaE_TwrNumer, 0, ISNULL(MAG_GIDNumer, 0), ZaE_Ilosc, 1 " +
                    "from CDN.ZamElem left outer join CDN.Magazyny on MAG_Kod = ZaE_Magazyn where ZaE_GIDNumer = @Numer and ZaE_GIDLp = @Lp";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Usuwa pliki z katalogu (np. pamięci podręcznej list).
        /// </summary>
        public static void CzyscKatalog(DirectoryInfo katalog)
        {
            // A missing directory is left alone; only files directly inside are deleted, and
            // subdirectories stay.
            if (!katalog.Exists)
                return;
            foreach (FileInfo plik in katalog.GetFiles())
            {
                try
                {
                    plik.Delete();
                }
                catch (Exception ex)
                {
                    // A file that cannot be deleted is reported, and the loop goes on with the
                    // rest.
                    MessageBox.Show("Nie można usunąć pliku " + plik.Name + ": " + ex.Message);
                }
            }
        }
    }
}
