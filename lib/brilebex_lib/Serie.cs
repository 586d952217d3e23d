/*
 * Hand-written typed DataSet with a single Serie table of series names and export-country codes,
 * filled by XLSession.pobierzSerie and read by UstalSerie. Overriding the row factory makes every
 * row a SerieRow, and IListSource lets the whole DataSet be bound as if it were that table.
 */
using System;
using System.Collections;
using System.Data;

namespace brilebex_lib
{
    /// <summary>
    /// Serie dokumentów (XLSession.pobierzSerie).
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class Serie : DataSet, System.ComponentModel.IListSource
    {
        private SerieDataTable tableSerie;

        public Serie()
        {
            this.DataSetName = "Serie";
            this.tableSerie = new SerieDataTable();
            base.Tables.Add(this.tableSerie);
        }

        public SerieDataTable _Serie
        {
            get { return this.tableSerie; }
        }

        /// <summary>
        /// Lista do wiązania (np. ComboBox.DataSource = serie) to wiersze tabeli Serie.
        /// </summary>
        bool System.ComponentModel.IListSource.ContainsListCollection
        {
            get { return false; }
        }

        IList System.ComponentModel.IListSource.GetList()
        {
            // Returning DefaultView means a sort or filter set on that view also applies to bound
            // controls.
            return this.tableSerie.DefaultView;
        }


        public partial class SerieDataTable : DataTable, IEnumerable
        {
            public SerieDataTable()
            {
                this.TableName = "Serie";
                this.Columns.Add("Nazwa", typeof(string));
                this.Columns.Add("ExpoKraj", typeof(int));
            }

            public int Count
            {
                get { return this.Rows.Count; }
            }

            public SerieRow this[int index]
            {
                get { return (SerieRow)this.Rows[index]; }
            }

            /// <summary>
            /// Makes the table itself enumerable over its rows, so UstalSerie can foreach over
            /// _Serie with SerieRow as the loop type.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// These two overrides make NewRow and DataAdapter.Fill create SerieRow objects, which
            /// the indexer's cast and the typed foreach rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SerieRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SerieRow);
            }
        }

        public partial class SerieRow : DataRow
        {
            internal SerieRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string Nazwa
            {
                get { return this.IsNull("Nazwa") ? string.Empty : (string)this["Nazwa"]; }
                set { this["Nazwa"] = value; }
            }

            public int ExpoKraj
            {
                // A NULL export country reads as 1, the value UstalSerie looks for when the
                // document is not an export.
                get { return this.IsNull("ExpoKraj") ? 1 : (int)this["ExpoKraj"]; }
                set { this["ExpoKraj"] = value; }
            }
        }
    }
}
