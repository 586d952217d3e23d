/*
 * Keeps numeric values keyed by a text code in one table and looks them up with a DataTable filter
 * expression.
 */
using System;
using System.Data;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Tablica ustawień liczbowych z bazy (dopłaty FO.* z cennika DETAL), wypełniana przez Blacha.setDoplaty.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsSettings : DataSet
    {
        private SettingsDataTable tableSettings;

        public dsSettings()
        {
            this.DataSetName = "dsSettings";
            this.tableSettings = new SettingsDataTable();
            base.Tables.Add(this.tableSettings);
        }

        public SettingsDataTable Settings
        {
            get { return this.tableSettings; }
        }

        /// <summary>
        /// Wartość dla kodu; 0 gdy kodu nie ma.
        /// </summary>
        public decimal getDecimalValue(string kod)
        {
            // Single quotes are doubled so the code stays one literal in the filter, e.g. A'B
            // becomes KOD = 'A''B'. A null kod throws.
            DataRow[] wiersze = tableSettings.Select("KOD = '" + kod.Replace("'", "''") + "'");
            // The table has no key, so when codes repeat the first match wins; a DBNull value also
            // reads as 0 through pole.
            return wiersze.Length == 0 ? 0 : ((SettingsRow)wiersze[0]).WartoscDecimal;
        }

        public partial class SettingsDataTable : TabelaTypowana<SettingsRow>
        {
            public SettingsDataTable() : base("Settings")
            {
                // No defaults and no primary key, so codes are not forced to be unique.
                kolumna("KOD", typeof(string));
                kolumna("WartoscDecimal", typeof(decimal));
            }
        }

        public partial class SettingsRow : WierszTypowany
        {
            internal SettingsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public decimal WartoscDecimal { get { return pole<decimal>("WartoscDecimal"); } }
        }
    }
}
