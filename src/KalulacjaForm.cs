/*
 * Shows a fixed dialog with four label pairs: purchase value, value, margin and margin as a
 * percentage of value. The values come already computed from the caller; only the percentage is
 * derived here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Kalkulacja: wartość zakupu, wartość sprzedaży, marża i marża w procentach wartości.
    /// </summary>
    public class KalulacjaForm : Form
    {
        public KalulacjaForm(decimal wartoscZakupu, decimal wartosc, decimal marza)
        {
            this.Text = "Kalkulacja";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(280, 150);
            // Margin 50 on value 200 gives 25 %. A value of 0 shows "-", which avoids dividing by
            // zero.
            string procent = wartosc != 0 ? Math.Round(marza / wartosc * 100, 2) + " %" : "-";
            dodaj("Wartość zakupu", Math.Round(wartoscZakupu, 2).ToString(), 10);
            dodaj("Wartość", Math.Round(wartosc, 2).ToString(), 35);
            dodaj("Marża", Math.Round(marza, 2).ToString(), 60);
            dodaj("Marża %", procent, 85);
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(185, 115, 85, 27);
            this.Controls.Add(ok);
            this.AcceptButton = ok;
        }

        /// <summary>
        /// Adds a caption on the left and a right-aligned bold value at the same height; calls use
        /// rows 25 pixels apart.
        /// </summary>
        private void dodaj(string opis, string wartosc, int y)
        {
            Label l = new Label();
            l.Text = opis;
            l.SetBounds(10, y, 120, 20);
            Label w = new Label();
            w.Text = wartosc;
            w.TextAlign = ContentAlignment.MiddleRight;
            w.Font = new Font(this.Font, FontStyle.Bold);
            w.SetBounds(130, y, 140, 20);
            this.Controls.Add(l);
            this.Controls.Add(w);
        }
    }
}
