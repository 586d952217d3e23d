/*
 * Reconciles an order header with a contractor row: it copies the contractor's pricing basis,
 * payment form, payment term, transaction type and currency onto the same ZamNaglowek object the
 * caller passed in. Callers use aktualizujNaglowek. When the header has no contractor yet (KntGID
 * 0), the constructor fills it straight from the row and sets closed, so no dialog is shown.
 * Otherwise the form lists current and new values side by side with a checkbox per field.
 * FormClosing copies every checked field from the row into the header, and the caller gets that
 * header back.
 */
using ZamowienieBlachy;
using System;
using System.Windows.Forms;

namespace ZamowienieBlachy
{
    public partial class AktualizacjaNaglowkaForm1 : Form
    {
        /// <summary>
        /// Shared with the caller by reference, so every change made here is visible to it.
        /// </summary>
        public ZamNaglowek naglowek;
        public dsNaglowek.KontrahenciRow currrentKntRow;
        /// <summary>
        /// Set only when the header was filled without user input; aktualizujNaglowek then skips
        /// ShowDialog.
        /// </summary>
        bool closed = false;
        public AktualizacjaNaglowkaForm1(ZamNaglowek naglowek, dsNaglowek.KontrahenciRow currrentKntRow)
        {
            InitializeComponent();
            this.naglowek = naglowek;
            this.currrentKntRow = currrentKntRow;
            if (naglowek != null)
            {
                // A header with KntGID 0 has no contractor yet, so each field is taken from the
                // row without asking the user.
                if (naglowek.KntGID == 0)
                {
                    // Knt_Status 1 gives "N"; any other status gives "B".
                    if (currrentKntRow.Knt_Status == 1)
                    {
                        naglowek.NB = "N"; //netto
                    }
                    else naglowek.NB = "B";//brutto
                    


                    naglowek.PlatnoscForma = currrentKntRow.Knt_FormaPlatnosci;
                    naglowek.PlatnoscId = currrentKntRow.Knt_FormaPl;
                    naglowek.PlatnoscTermin = currrentKntRow.Knt_LimitOkres;


                    naglowek.statusKraj = currrentKntRow.Knt_ExpoKraj;

                    naglowek.waluta = currrentKntRow.Knt_Symbol;
                    // For example, "EUR" sets pozycjeWaluta to true, while "PLN" or an empty
                    // symbol sets it to false.
                    if ((naglowek.waluta != "PLN") && (naglowek.waluta != ""))
                    {
                        naglowek.pozycjeWaluta = true;
                    }
                    else naglowek.pozycjeWaluta = false;


                    naglowek.KntGID = currrentKntRow.Knt_GIDNumer;
                    naglowek.KntKod = currrentKntRow.Knt_Akronim;
                    this.Close();
                    closed = true ;
                }
                else
                {
                    if (naglowek.NB.StartsWith("N"))
                    {
                        tLiczonyAkt.Text = "NETTO"; //netto
                    }
                    else if (naglowek.NB.StartsWith("B"))
                    {
                        tLiczonyAkt.Text = "BRUTTO"; //brutto
                    }

                    if (currrentKntRow.Knt_Status == 1)
                    {
                        tLiczonyNowy.Text = "NETTO";
                    }
                    else if (currrentKntRow.Knt_Status == 2) tLiczonyNowy.Text = "BRUTTO";


                    // This box stays checked and cannot be changed here, so on closing NB always
                    // becomes the first letter of tLiczonyNowy.
                    cbLiczonyOd.Checked = true;
                    if (currrentKntRow.Knt_Status == 2)
                    {
                        cbLiczonyOd.Enabled = false;
                    }
                    else cbLiczonyOd.Enabled = false;

                    tTerminAkt.Text = naglowek.PlatnoscTermin.ToString();
                    tTerminNowy.Text = currrentKntRow.Knt_LimitOkres.ToString();

                    // The term is always proposed for copying, but the user may uncheck it.
                    cbTerminPlatnosci.Checked = true;
                    cbTerminPlatnosci.Enabled = true;

                    tFormaPlatnosciAkt.Text = naglowek.PlatnoscForma;
                    tFormaPlatnosciNowy.Text = currrentKntRow.Knt_FormaPlatnosci;
                    // Payment forms are compared by PlatnoscId rather than by their display text,
                    // and the box is only editable when the ids differ.
                    if (naglowek.PlatnoscId != currrentKntRow.Knt_FormaPl)
                    {
                        cbFormaPlatnosci.Checked = true ;
                        cbFormaPlatnosci.Enabled = true;
                    }
                    else
                    {
                        cbFormaPlatnosci.Checked = false;
                        cbFormaPlatnosci.Enabled = false;
                    }

                    // statusKraj and Knt_ExpoKraj use the same codes: 1 is Krajowa, 2 is Unijna
                    // and 3 is Pozaunijna.
                    if (naglowek.statusKraj == 1)
                    {
                        tTransakcjaAkt.Text = "Krajowa";
                    }
                    else if (naglowek.statusKraj == 2) tTransakcjaAkt.Text = "Unijna";

                    if (naglowek.statusKraj == 3)
                    {
                        tTransakcjaAkt.Text = "Pozaunijna";
                    }

                    if (currrentKntRow.Knt_ExpoKraj == 1)
                    {
                        tTransakcjaNowy.Text = "Krajowa";
                    }
                    else if (currrentKntRow.Knt_ExpoKraj == 2) tTransakcjaNowy.Text = "Unijna";

                    if (currrentKntRow.Knt_ExpoKraj == 3)
                    {
                        tTransakcjaNowy.Text = "Pozaunijna";
                    }
                    if (currrentKntRow.Knt_ExpoKraj != naglowek.statusKraj)
                    {
                        cbTransakcja.Checked = true;
                    }
                    else cbTransakcja.Checked = false;
                    // The box is disabled, so a differing transaction type is always copied and
                    // the user cannot keep the old one.
                    cbTransakcja.Enabled = false ;

                    tWalutaAkt.Text = naglowek.waluta;
                    tWalutaNowy.Text = currrentKntRow.Knt_Symbol;
                    if (!(currrentKntRow.Knt_Symbol.Equals(naglowek.waluta)))
                    {
                        cbWaluta.Checked = true;
                        cbWaluta.Enabled = true;
                    }
                    else
                    {
                        cbWaluta.Checked = false;
                        cbWaluta.Enabled = false;
                    }

                    // The contractor id and code are taken from the row before the dialog opens,
                    // whatever the user later chooses in the checkboxes.
                    naglowek.KntGID = currrentKntRow.Knt_GIDNumer;
                    naglowek.KntKod = currrentKntRow.Knt_Akronim;
                }
                     
            }
            button1.Focus();
        }

        /// <summary>
        /// Returns the same object it was given, updated in place. The form is disposed before
        /// returning.
        /// </summary>
        public static ZamNaglowek aktualizujNaglowek(ZamNaglowek naglowek, dsNaglowek.KontrahenciRow currrentKntRow)
        {
            AktualizacjaNaglowkaForm1 f = new AktualizacjaNaglowkaForm1(naglowek, currrentKntRow);
            if (!f.closed)
            {
                f.ShowDialog();
            }
            f.Dispose();
            return (naglowek);
        }

      

        /// <summary>
        /// Runs on every close, whether from OK or from the window's close button, so the checked
        /// choices are applied in both cases.
        /// </summary>
        private void AktualizacjaNaglowkaForm1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cbLiczonyOd .Checked ==true )
                {
                    // For example, "NETTO" gives "N" and "BRUTTO" gives "B", which is the format
                    // the constructor tests with StartsWith.
                    naglowek.NB=tLiczonyNowy .Text .Substring (0,1);
                }
            if(cbFormaPlatnosci .Checked ==true)
            {
                naglowek.PlatnoscForma = currrentKntRow.Knt_FormaPlatnosci;
                naglowek.PlatnoscId = currrentKntRow.Knt_FormaPl;
            }
            
            if(cbTerminPlatnosci.Checked ==true )
            {
                naglowek.PlatnoscTermin = currrentKntRow.Knt_LimitOkres;
            }
            if (cbTransakcja.Checked == true)
            {
                naglowek.statusKraj = currrentKntRow.Knt_ExpoKraj;
            }
            if (cbWaluta.Checked == true)
            {
                naglowek.waluta = currrentKntRow.Knt_Symbol;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, and that handler is where the header actually gets
            // updated.
            Close();
        }
    }
}
