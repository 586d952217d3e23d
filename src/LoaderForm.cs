/*
 * Shows save progress as a bar, a list of messages and a summary line. update adds each stateInfo
 * message, moves the bar and counts errors. The owner-drawn list paints BLAD messages in red.
 * Podsumowanie fills the bar, shows the message and error counts and enables the close button,
 * which stays disabled until then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Postęp zapisu zamówienia w XL: pasek, lista komunikatów (błędy na czerwono) i podsumowanie.
    /// </summary>
    public class LoaderForm : Form
    {
        /// <summary>
        /// Komunikat o stanie zapisu.
        /// </summary>
        public class stateInfo
        {
            public enum stateValues { INFORMACJA, BLAD }

            public string tekst;
            public stateValues stan;

            public stateInfo(string tekst, stateValues stan)
            {
                this.tekst = tekst;
                this.stan = stan;
            }

            public override string ToString()
            {
                return tekst;
            }
        }

        private ProgressBar pasek = new ProgressBar();
        private ListBox komunikaty = new ListBox();
        private Label podsumowanie = new Label();
        private Button zamknij = new Button();
        private int bledy = 0;

        public LoaderForm()
        {
            this.Text = "Zapis zamówienia w XL";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(560, 320);
            pasek.Dock = DockStyle.Top;
            komunikaty.Dock = DockStyle.Fill;
            komunikaty.DrawMode = DrawMode.OwnerDrawFixed;
            komunikaty.DrawItem += new DrawItemEventHandler(komunikaty_DrawItem);
            podsumowanie.Dock = DockStyle.Bottom;
            podsumowanie.Text = "Zapisywanie...";
            zamknij.Dock = DockStyle.Bottom;
            zamknij.Text = "Zamknij";
            zamknij.Enabled = false;
            zamknij.Click += delegate { this.Close(); };
            // The list is added first so that, by WinForms docking order, the bar, summary and
            // button take their edges before the Fill list gets the remaining space.
            this.Controls.Add(komunikaty);
            this.Controls.Add(pasek);
            this.Controls.Add(podsumowanie);
            this.Controls.Add(zamknij);
        }

        private void komunikaty_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            stateInfo s = (stateInfo)komunikaty.Items[e.Index];
            e.DrawBackground();
            // Items are stateInfo objects, and only their tekst is drawn, in red for BLAD and in
            // the default colour otherwise.
            TextRenderer.DrawText(e.Graphics, s.tekst, e.Font, e.Bounds, s.stan == stateInfo.stateValues.BLAD ? Color.Red : e.ForeColor, TextFormatFlags.Left);
        }

        public void update(stateInfo komunikat, int procent)
        {
            // The value is clamped to the bar's range, so with the default 0 to 100, 130 shows as
            // 100 and -5 as 0. TopIndex then scrolls the list to the newest message.
            pasek.Value = Math.Max(pasek.Minimum, Math.Min(pasek.Maximum, procent));
            komunikaty.Items.Add(komunikat);
            komunikaty.TopIndex = komunikaty.Items.Count - 1;
            if (komunikat.stan == stateInfo.stateValues.BLAD)
                bledy++;
        }

        /// <summary>
        /// Koniec zapisu: liczba komunikatów i błędów, okno można zamknąć.
        /// </summary>
        public void Podsumowanie()
        {
            // The bar is filled whatever the last percentage was, and the summary turns red if any
            // BLAD message was counted.
            pasek.Value = pasek.Maximum;
            podsumowanie.Text = "Zakończono. Komunikatów: " + komunikaty.Items.Count + ", błędów: " + bledy;
            podsumowanie.ForeColor = bledy > 0 ? Color.Red : Color.DarkGreen;
            zamknij.Enabled = true;
        }
    }
}
