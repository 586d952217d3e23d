/*
 * Builds a fixed-size startup window in code. Its progress bar and status label are public fields,
 * so the loading code can update them directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Okno startowe pokazywane podczas wczytywania list: nazwa programu, pasek postępu i opis etapu.
    /// </summary>
    public class SplaschScreen : Form
    {
        public ProgressBar progressBar1 = new ProgressBar();
        public Label label1 = new Label();

        public SplaschScreen()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // With no control box the window has no close button and has to be closed by code.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 150);
            this.Text = "Zamówienie Dachu";
            Label tytul = new Label();
            tytul.Text = "Zamówienie Dachu";
            tytul.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            tytul.TextAlign = ContentAlignment.MiddleCenter;
            // Controls are placed at absolute coordinates inside the 420 x 150 client area, each
            // 400 wide with a 10 pixel left margin.
            tytul.SetBounds(10, 15, 400, 45);
            progressBar1.SetBounds(10, 75, 400, 22);
            label1.SetBounds(10, 105, 400, 30);
            label1.Text = "Wczytywanie danych...";
            this.Controls.Add(tytul);
            this.Controls.Add(progressBar1);
            this.Controls.Add(label1);
        }
    }
}
