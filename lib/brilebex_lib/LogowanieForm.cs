/*
 * A fixed-size login dialog. The operator, password and mode controls are public, for the caller
 * to read after ShowDialog. Zaloguj, or Enter, closes it with OK; Anuluj, or Escape, closes it
 * with Cancel. Mode indexes 0, 1 and 2 are XL, Light and Off-line, and 0 is selected at start.
 */
using System.Drawing;
using System.Windows.Forms;

namespace brilebex_lib
{
    /// <summary>
    /// Okno logowania: operator, hasło i tryb pracy (XL, light, off-line).
    /// </summary>
    public class LogowanieForm : Form
    {
        public TextBox tOperator = new TextBox();
        public TextBox tHaslo = new TextBox();
        public ComboBox cbTryb = new ComboBox();

        public LogowanieForm()
        {
            Text = "Logowanie do XL";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 150);
            tHaslo.UseSystemPasswordChar = true;
            cbTryb.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTryb.Items.AddRange(new object[] { "XL", "Light (tylko SQL)", "Off-line" });
            cbTryb.SelectedIndex = 0;
            Dodaj("Operator", tOperator, 15);
            Dodaj("Hasło", tHaslo, 45);
            Dodaj("Tryb", cbTryb, 75);
            Button ok = new Button();
            ok.Text = "Zaloguj";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(110, 110, 85, 27);
            Button anuluj = new Button();
            anuluj.Text = "Anuluj";
            anuluj.DialogResult = DialogResult.Cancel;
            anuluj.SetBounds(200, 110, 85, 27);
            Controls.Add(ok);
            Controls.Add(anuluj);
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        private void Dodaj(string opis, Control kontrolka, int y)
        {
            Label l = new Label();
            l.Text = opis;
            // Each label sits 3 px lower than its control, at the same y row, with the control
            // starting at x 110.
            l.SetBounds(15, y + 3, 90, 20);
            kontrolka.SetBounds(110, y, 175, 22);
            Controls.Add(l);
            Controls.Add(kontrolka);
        }
    }
}
