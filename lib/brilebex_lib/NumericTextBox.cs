using System;
using System.Globalization;
using System.Windows.Forms;

namespace brilebex_lib
{
    /// <summary>
    /// A text box for numbers: digits, the current culture's decimal separator (a '.' typed becomes it),
    /// a minus sign at the start, control keys, and space when AllowSpace. Pasted text is not filtered.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public bool AllowSpace { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled) return;
            char c = e.KeyChar;
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            string separator = nf.NumberDecimalSeparator;
            if (char.IsDigit(c) || char.IsControl(c) || (c == ' ' && AllowSpace)) return;
            if (c.ToString() == separator || (c == '.' && separator == ","))
            {
                e.Handled = true;
                // One separator: the selection may replace the one there is.
                string reszta = Text.Remove(SelectionStart, SelectionLength);
                if (!reszta.Contains(separator)) SelectedText = separator;
                return;
            }
            if (c.ToString() == nf.NegativeSign && SelectionStart == 0)
            {
                string reszta = Text.Remove(SelectionStart, SelectionLength);
                if (!reszta.StartsWith(nf.NegativeSign)) return;
            }
            e.Handled = true;
        }
    }
}
