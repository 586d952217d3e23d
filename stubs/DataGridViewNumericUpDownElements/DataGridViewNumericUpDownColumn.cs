// Replacement for the third-party sample DataGridViewNumericUpDownElements (a NumericUpDown grid column),
// written from its callers.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    /// <summary>
    /// A grid column whose cells show a number with DecimalPlaces decimals and are edited with a NumericUpDown.
    /// </summary>
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is DataGridViewNumericUpDownCell))
                    throw new InvalidCastException("CellTemplate must be a DataGridViewNumericUpDownCell");
                base.CellTemplate = value;
            }
        }

        [DefaultValue(2)]
        public int DecimalPlaces
        {
            get
            {
                DataGridViewNumericUpDownCell c = CellTemplate as DataGridViewNumericUpDownCell;
                return c == null ? 2 : c.DecimalPlaces;
            }
            set
            {
                DataGridViewNumericUpDownCell c = CellTemplate as DataGridViewNumericUpDownCell;
                if (c != null) c.DecimalPlaces = value;
                if (DataGridView == null) return;
                foreach (DataGridViewRow r in DataGridView.Rows)
                {
                    // Unshares the row; fine for the small grids this column is used in.
                    DataGridViewNumericUpDownCell k = r.Cells[Index] as DataGridViewNumericUpDownCell;
                    if (k != null) k.DecimalPlaces = value;
                }
                DataGridView.InvalidateColumn(Index);
            }
        }
    }

    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        internal static readonly bool naMono = Type.GetType("Mono.Runtime") != null;

        public DataGridViewNumericUpDownCell()
        {
            DecimalPlaces = 2;
        }

        public int DecimalPlaces { get; set; }

        public override Type EditType
        {
            get { return typeof(DataGridViewNumericUpDownEditingControl); }
        }

        public override Type ValueType
        {
            get { return base.ValueType ?? typeof(decimal); }
        }

        public override object DefaultNewRowValue
        {
            get { return decimal.Zero; }
        }

        public override object Clone()
        {
            DataGridViewNumericUpDownCell c = (DataGridViewNumericUpDownCell)base.Clone();
            c.DecimalPlaces = DecimalPlaces;
            return c;
        }

        internal static decimal naDecimal(object o)
        {
            if (o == null || o == DBNull.Value) return 0m;
            if (o is string) return string.IsNullOrWhiteSpace((string)o) ? 0m : decimal.Parse((string)o, NumberStyles.Number, CultureInfo.CurrentCulture);
            return Convert.ToDecimal(o, CultureInfo.CurrentCulture);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's DataGridViewTextBoxCell puts its own TextBox in place of (and disposes) the editing
            // control the grid made from EditType, so there the base is left out; .NET needs it.
            if (!naMono) base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewNumericUpDownEditingControl n = DataGridView.EditingControl as DataGridViewNumericUpDownEditingControl;
            if (n == null) return;
            n.EditingControlDataGridView = DataGridView;
            n.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            decimal v;
            try { v = naDecimal(GetValue(rowIndex)); }
            catch (FormatException) { v = 0m; }
            n.Ustaw(v, DecimalPlaces);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            try { return naDecimal(value).ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture); }
            catch (FormatException) { return value.ToString(); }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return naDecimal(formattedValue);
        }
    }

    public class DataGridViewNumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        bool zmieniony, ustawianie, dotkniety;
        decimal poczatkowa;

        public DataGridViewNumericUpDownEditingControl()
        {
            Minimum = -1000000m;
            Maximum = 1000000m;
            DecimalPlaces = 2;
            TabStop = false;
        }

        /// <summary>Loads the cell's value without marking the cell dirty.</summary>
        internal void Ustaw(decimal v, int decimalPlaces)
        {
            ustawianie = true;
            try
            {
                // The stub fixes the range at -1,000,000 to 1,000,000 and has no Increment or
                // ThousandsSeparator. In the sample, the cell and column carry Minimum, Maximum,
                // Increment and ThousandsSeparator properties that set these on the editing
                // control.
                Minimum = -1000000m;
                Maximum = 1000000m;
                DecimalPlaces = decimalPlaces;
                TextAlign = HorizontalAlignment.Right;
                Value = Math.Max(Minimum, Math.Min(Maximum, v));
                poczatkowa = Value;
            }
            finally { ustawianie = false; }
            zmieniony = dotkniety = false;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged
        {
            get { return zmieniony; }
            set { zmieniony = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set
            {
                try { Value = Math.Max(Minimum, Math.Min(Maximum, DataGridViewNumericUpDownCell.naDecimal(value))); }
                catch (FormatException) { }
            }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // Text typed but not yet accepted by the control is taken in first; an untouched value goes
            // back as it was, not rounded to DecimalPlaces.
            if (!dotkniety) return poczatkowa.ToString(CultureInfo.CurrentCulture);
            ValidateEditText();
            return Value.ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture);
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Up:
                case Keys.Down:
                case Keys.Delete:
                case Keys.Back:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll) Select(0, Text.Length);
            // Mono's grid keeps the focus while editing and handles Up/Down itself (changing rows):
            // the control takes the focus once shown, so the keys reach it.
            if (DataGridViewNumericUpDownCell.naMono && IsHandleCreated)
                BeginInvoke((MethodInvoker)delegate { if (Visible && !Focused) Focus(); });
        }

        // Up/Down step the value here and go no further: Mono's grid would also take them to change rows.
        protected override bool ProcessKeyPreview(ref Message m)
        {
            const int WM_KEYDOWN = 0x100;
            if (m.Msg == WM_KEYDOWN && ModifierKeys == Keys.None)
            {
                Keys k = (Keys)(int)m.WParam & Keys.KeyCode;
                if (k == Keys.Up) { UpButton(); return true; }
                if (k == Keys.Down) { DownButton(); return true; }
            }
            return base.ProcessKeyPreview(ref m);
        }

        // Mono takes the editing control out of the grid at the end of an edit; holding the focus then,
        // it hands it back to the grid.
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            DataGridView g = EditingControlDataGridView;
            if (Parent == null && DataGridViewNumericUpDownCell.naMono && g != null && ContainsFocus && g.CanFocus) g.Focus();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            zglosZmiane();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            zglosZmiane();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            zglosZmiane();
        }

        void zglosZmiane()
        {
            if (ustawianie) return;
            dotkniety = true;
            if (EditingControlDataGridView == null || zmieniony) return;
            zmieniony = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
