/*
 * A dialog that edits every property of an ApplicationSettingsBase as text in a grid, plus a
 * static SettingsSaving handler. The constructor builds the grid and calls wczytaj, which lists
 * the properties sorted by name and records each starting text in poczatkowe. Zapisz converts only
 * the rows whose text changed and assigns them only after every conversion succeeds, then saves.
 * PrzypiszWszystkie does not depend on the dialog and is hooked into the Settings constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace brilebex_lib
{
    /// <summary>
    /// Editor of every setting of an ApplicationSettingsBase: name, value as text, type. Zapisz converts the
    /// edited values to their types, assigns them and saves; a value that does not convert stops the save.
    /// </summary>
    public class Ustawienia : Form
    {
        readonly ApplicationSettingsBase settings;
        readonly DataGridView dgv = new DataGridView();
        /// <summary>
        /// Text of each setting as first shown, keyed by name; bZapisz_Click compares against it to
        /// skip rows that were not edited.
        /// </summary>
        readonly Dictionary<string, string> poczatkowe = new Dictionary<string, string>();

        public Ustawienia(ApplicationSettingsBase settings)
        {
            this.settings = settings;
            Text = "Ustawienia";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 480);
            MinimumSize = new Size(400, 250);

            dgv.Dock = DockStyle.Fill;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.Columns.Add("Nazwa", "Nazwa");
            dgv.Columns.Add("Wartosc", "Wartość");
            dgv.Columns.Add("Typ", "Typ");
            dgv.Columns["Nazwa"].ReadOnly = true;
            dgv.Columns["Typ"].ReadOnly = true;
            dgv.Columns["Nazwa"].FillWeight = 35;
            dgv.Columns["Wartosc"].FillWeight = 45;
            dgv.Columns["Typ"].FillWeight = 20;
            dgv.Columns["Nazwa"].DefaultCellStyle.BackColor = SystemColors.Control;
            dgv.Columns["Typ"].DefaultCellStyle.BackColor = SystemColors.Control;

            Button bZapisz = new Button();
            bZapisz.Text = "Zapisz";
            bZapisz.Size = new Size(90, 27);
            bZapisz.Click += bZapisz_Click;
            Button bAnuluj = new Button();
            bAnuluj.Text = "Anuluj";
            bAnuluj.Size = new Size(90, 27);
            bAnuluj.Click += delegate { Close(); };
            FlowLayoutPanel dol = new FlowLayoutPanel();
            dol.Dock = DockStyle.Bottom;
            dol.FlowDirection = FlowDirection.RightToLeft;
            dol.Padding = new Padding(4);
            dol.Height = 40;
            dol.Controls.Add(bAnuluj);
            // With RightToLeft, Anuluj sits at the right edge and Zapisz to its left.
            dol.Controls.Add(bZapisz);
            // The fill-docked grid is added first so it docks last and takes the space above the
            // button strip.
            Controls.Add(dgv);
            Controls.Add(dol);
            CancelButton = bAnuluj;

            wczytaj();
        }

        void wczytaj()
        {
            List<SettingsProperty> lista = new List<SettingsProperty>();
            foreach (SettingsProperty p in settings.Properties) lista.Add(p);
            // Rows are sorted case-insensitively by name, whatever the order of the properties in
            // settings.
            lista.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
            foreach (SettingsProperty p in lista)
            {
                TypeConverter conv = TypeDescriptor.GetConverter(p.PropertyType);
                object v = settings[p.Name];
                // The current culture is used both here and when parsing back, so a number typed
                // in the locale's format converts the same way it was shown.
                string txt = v == null ? string.Empty : conv.ConvertToString(null, CultureInfo.CurrentCulture, v);
                poczatkowe[p.Name] = txt;
                int i = dgv.Rows.Add(p.Name, txt, p.PropertyType.Name);
                // A type that cannot be read back from text (collections) is shown but not edited.
                if (!conv.CanConvertFrom(typeof(string)))
                {
                    dgv.Rows[i].Cells["Wartosc"].ReadOnly = true;
                    dgv.Rows[i].Cells["Wartosc"].Style.BackColor = SystemColors.Control;
                }
            }
        }

        /// <summary>
        /// SettingsSaving handler: every setting is assigned its own value before the save, because Mono's settings
        /// provider writes a setting never assigned in this run as an empty value.
        /// </summary>
        public static void PrzypiszWszystkie(object sender, CancelEventArgs e)
        {
            // The cast holds when the handler is attached to an ApplicationSettingsBase's
            // SettingsSaving, as the Settings constructor does. Reading each value (its default if
            // never set) and assigning it back marks every setting as set for the provider.
            ApplicationSettingsBase s = (ApplicationSettingsBase)sender;
            foreach (SettingsProperty ustawienie in s.Properties)
                s[ustawienie.Name] = s[ustawienie.Name];
        }

        void bZapisz_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited; otherwise its new text would not be in
            // Value yet.
            dgv.EndEdit();
            Dictionary<string, object> nowe = new Dictionary<string, object>();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                string nazwa = (string)r.Cells["Nazwa"].Value;
                string txt = Convert.ToString(r.Cells["Wartosc"].Value) ?? string.Empty;
                // Untouched rows are not converted again, which also leaves read-only collection
                // values alone.
                if (txt == poczatkowe[nazwa]) continue;
                Type typ = settings.Properties[nazwa].PropertyType;
                try
                {
                    nowe[nazwa] = TypeDescriptor.GetConverter(typ).ConvertFromString(null, CultureInfo.CurrentCulture, txt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Nieprawidłowa wartość ustawienia " + nazwa + " (" + typ.Name + "): " + txt + "\n" + ex.Message,
                        "Ustawienia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Focus moves to the bad cell and nothing is assigned, because assignments
                    // happen only after the loop.
                    dgv.CurrentCell = r.Cells["Wartosc"];
                    return;
                }
            }
            foreach (KeyValuePair<string, object> n in nowe)
                settings[n.Key] = n.Value;
            // Save raises SettingsSaving, so when the edited object is a Properties.Settings
            // instance, PrzypiszWszystkie runs at this point.
            settings.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
