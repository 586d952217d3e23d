/*
 * Drives the program's main window from tests as a user would. The constructor shows it inside
 * Srodowisko.ZOknami, so the login form is filled in and other modal forms get an answer. It then
 * pumps messages until the window's private pierwszyRaz field turns false. Private fields and
 * methods of OknoGlowne are reached by reflection through Pole and Wywolaj, and the helpers for a
 * new order, goods and roofs are built on those two. Any helper that may raise a dialog runs
 * inside ZOknami, because an unanswered modal form would block the test thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using brilebex_lib;

namespace ZamowienieBlachy.Tests
{
    /// <summary>
    /// Okno główne programu uruchomione jak przez użytkownika (logowanie ADMIN w oknie logowania, listy ładowane
    /// w tle), z dostępem do jego kontrolek i metod; okna dialogowe zamyka odpowiedź z funkcji.
    /// </summary>
    public class Okno : IDisposable
    {
        /// <summary>
        /// Includes non-public members; it is used both for OknoGlowne's fields and methods and for
        /// the DataGridView's internal key handler.
        /// </summary>
        const BindingFlags F = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public OknoGlowne O = new OknoGlowne();
        /// <summary>
        /// Holds the texts of the dialogs answered during start-up, as ZOknami returned them.
        /// </summary>
        public List<string> Okna = new List<string>();

        public Okno(string pierwszeHaslo = null)
        {
            Okna = Srodowisko.ZOknami(() =>
            {
                O.Show();
                Czekaj(() => !Pole<bool>("pierwszyRaz"));
            }, f =>
            {
                LogowanieForm l = f as LogowanieForm;
                if (l != null)
                {
                    l.tOperator.Text = "ADMIN";
                    l.tHaslo.Text = pierwszeHaslo ?? "admin";
                    // The given first password is used only once; a second login form gets
                    // "admin", so a test can pass a wrong password and still get in at the next
                    // prompt.
                    pierwszeHaslo = null;
                    return DialogResult.OK;
                }
                // The splash screen gets None and is left open. Another form titled "Logowanie" is
                // accepted, and every other dialog is answered No.
                return f is SplaschScreen ? DialogResult.None : f.Text == "Logowanie" ? DialogResult.OK : DialogResult.No;
            });
        }

        public static void Czekaj(Func<bool> warunek)
        {
            // Waits at most 60 seconds and returns silently on timeout, so it is the caller's next
            // assertion that fails.
            DateTime koniec = DateTime.Now.AddSeconds(60);
            // DoEvents keeps the message loop running, which lets the lists loading in the
            // background finish and lets the ZOknami timer tick.
            while (!warunek() && DateTime.Now < koniec)
                Application.DoEvents();
        }

        public T Pole<T>(string nazwa)
        {
            return (T)typeof(OknoGlowne).GetField(nazwa, F).GetValue(O);
        }

        public object Wywolaj(string metoda, params object[] argumenty)
        {
            MethodInfo m = typeof(OknoGlowne).GetMethod(metoda, F);
            // A two-parameter method called with no arguments gets two nulls, so event handlers
            // such as bNowyDach_Click can be invoked without a sender or event args.
            return m.Invoke(O, m.GetParameters().Length == 2 && argumenty.Length == 0 ? new object[2] : argumenty);
        }

        /// <summary>Metoda z odpowiedziami na okna, które otworzy; zwraca ich teksty.</summary>
        public List<string> Wywolaj(Func<Form, DialogResult> odpowiedz, string metoda, params object[] argumenty)
        {
            return Srodowisko.ZOknami(() => Wywolaj(metoda, argumenty), odpowiedz);
        }

        public Zamowienie Zamowienie
        {
            get { return Pole<Zamowienie>("zamowienie"); }
        }

        public Pozycje.PozycjeRow[] Pozycje
        {
            // Deleted rows are skipped, because reading their columns would throw.
            get { return Pole<Pozycje>("pozycje1")._Pozycje.Rows.Cast<Pozycje.PozycjeRow>().Where(r => r.RowState != DataRowState.Deleted).ToArray(); }
        }

        public DachPanel Dach(int numer)
        {
            // Roof tabs come after the first two pages, so roof 0 is page 2 and roof 1 is page 3.
            // The panel must be the first control on its page.
            return (DachPanel)Pole<TabControl>("tabControl1").TabPages[numer + 2].Controls[0];
        }

        /// <summary>Nowe zamówienie z kontrahentem o numerze GID (okno płatności: odpowiedź Kontynuuj).</summary>
        public void NoweZamowienie(int kontrahent)
        {
            Wywolaj(f => DialogResult.No, "ShowNewForm");
            Srodowisko.ZOknami(() => Pole<Femiani.Forms.UI.Input.CoolTextBox>("kntKod").setGid((ulong)kontrahent), f => DialogResult.Yes);
        }

        public void DodajTowar(int gid, decimal ilosc)
        {
            Srodowisko.ZOknami(() => Pole<Femiani.Forms.UI.Input.CoolTextBox>("pozycjaKod").setGid((ulong)gid), f => DialogResult.OK);
            // Setting the GID appends a row, so the last live row is the one just added, and its
            // quantity is set afterwards.
            Pozycje.Last().Ilosc = ilosc;
            Wywolaj("wyswietlPodsumy");
        }

        public DachPanel DodajDach(int numer, int blacha, params decimal[] wiersze)
        {
            // Roof 0 already exists on a new order; only the later roofs are created with the
            // button.
            if (numer > 0)
                Wywolaj("bNowyDach_Click");
            DachPanel dp = Dach(numer);
            Pole<TabControl>("tabControl1").SelectedIndex = numer + 2;
            dp.blKod.setGid((ulong)blacha);
            // wiersze is read in pairs of sheet count and length. For example, 10, 4.5m, 2, 13
            // enters two rows.
            for (int i = 0; i < wiersze.Length; i += 2)
                Wpisz(dp.WymiaryDGV, (int)wiersze[i], wiersze[i + 1]);
            dp.wymiary.Wymiary.przeliczWszystko();
            Wywolaj("przeliczNaglowek");
            return dp;
        }

        /// <summary>
        /// Wiersz wpisany w linii nowego wiersza jak z klawiatury: klawisz zaczyna edycję arkuszy, potem długość.
        /// </summary>
        static void Wpisz(DataGridView g, int arkusze, decimal dlugosc)
        {
            g.CurrentCell = g.Rows[g.NewRowIndex].Cells[1];
            // Feeding a key press through the grid's own handler starts editing on the new-row
            // line as typing would, and the editor's text is then replaced.
            object[] klawisz = { Message.Create(g.Handle, 0x100, (IntPtr)Keys.D1, IntPtr.Zero) };
            typeof(DataGridView).GetMethod("ProcessKeyEventArgs", F).Invoke(g, klawisz);
            g.EditingControl.Text = arkusze.ToString();
            g.EndEdit();
            // After EndEdit the current row is the committed one, so moving to column 2 stays in
            // the same row.
            g.CurrentCell = g.CurrentRow.Cells[2];
            g.BeginEdit(true);
            g.EditingControl.Text = dlugosc.ToString();
            g.EndEdit();
        }

        /// <summary>Kontrolka okna lub panelu wyszukana po nazwie.</summary>
        public static T Kontrolka<T>(Control c, string nazwa) where T : Control
        {
            // Searches nested controls too and returns the first match. It throws if nothing has
            // that name.
            return (T)c.Controls.Find(nazwa, true)[0];
        }

        public string Tekst(string kontrolka)
        {
            return Pole<Control>(kontrolka).Text;
        }

        public void Dispose()
        {
            // Any question raised while closing is answered No.
            Srodowisko.ZOknami(() => { O.Close(); O.Dispose(); }, f => DialogResult.No);
        }
    }
}
