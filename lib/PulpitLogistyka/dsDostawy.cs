/*
 * A hand-written typed DataSet with one table of stock lots. Its six columns back the typed
 * properties of DostawyRow. The table creates its rows as DostawyRow, so rows from NewRow, or
 * taken from a grid's DataRowView, can be cast to that type. Getters map a null cell to 0, an
 * empty string or DateTime.MinValue instead of throwing.
 */
using System;
using System.Data;

namespace PulpitLogistyka
{
    /// <summary>
    /// Dostawy (partie) towaru w magazynach z ilością wolną od aktywnych rezerwacji (WybierzDostaweForm).
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsDostawy : DataSet
    {
        private DostawyDataTable tableDostawy;

        public dsDostawy()
        {
            this.DataSetName = "dsDostawy";
            // The table is created once here; the Dostawy property always returns this same
            // instance.
            this.tableDostawy = new DostawyDataTable();
            base.Tables.Add(this.tableDostawy);
        }

        public DostawyDataTable Dostawy
        {
            get { return this.tableDostawy; }
        }

        public partial class DostawyDataTable : DataTable
        {
            public DostawyDataTable()
            {
                this.TableName = "Dostawy";
                this.Columns.Add("DstId", typeof(int));
                this.Columns.Add("Dostawa", typeof(string));
                this.Columns.Add("Magazyn", typeof(string));
                this.Columns.Add("MagId", typeof(int));
                this.Columns.Add("Ilosc", typeof(decimal));
                this.Columns.Add("Data", typeof(DateTime));
            }

            public int Count
            {
                // The number of rows, including any whose state is Deleted.
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// Every column is set before Rows.Add, and the added row is returned to the caller.
            /// </summary>
            public DostawyRow AddDostawyRow(int DstId, string Dostawa, string Magazyn, int MagId, decimal Ilosc, DateTime Data)
            {
                DostawyRow row = (DostawyRow)this.NewRow();
                row.DstId = DstId;
                row.Dostawa = Dostawa;
                row.Magazyn = Magazyn;
                row.MagId = MagId;
                row.Ilosc = Ilosc;
                row.Data = Data;
                this.Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow return DostawyRow, which the cast in AddDostawyRow relies on.
                return new DostawyRow(builder);
            }

            protected override Type GetRowType()
            {
                // Reports the typed row class to DataTable for rows it builds.
                return typeof(DostawyRow);
            }
        }

        public partial class DostawyRow : DataRow
        {
            /// <summary>
            /// Internal, so rows come from the table's NewRow rather than from outside code.
            /// </summary>
            internal DostawyRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>TwZ_ID</summary>
            public int DstId
            {
                get { return this.IsNull("DstId") ? 0 : (int)this["DstId"]; }
                set { this["DstId"] = value; }
            }

            /// <summary>partia (TwZ_Cecha)</summary>
            public string Dostawa
            {
                get { return this.IsNull("Dostawa") ? string.Empty : (string)this["Dostawa"]; }
                set { this["Dostawa"] = value; }
            }

            /// <summary>MAG_Kod</summary>
            public string Magazyn
            {
                get { return this.IsNull("Magazyn") ? string.Empty : (string)this["Magazyn"]; }
                set { this["Magazyn"] = value; }
            }

            /// <summary>MAG_GIDNumer</summary>
            public int MagId
            {
                get { return this.IsNull("MagId") ? 0 : (int)this["MagId"]; }
                set { this["MagId"] = value; }
            }

            /// <summary>ilość wolna: zasób minus aktywne rezerwacje dostawy</summary>
            public decimal Ilosc
            {
                get { return this.IsNull("Ilosc") ? 0 : (decimal)this["Ilosc"]; }
                set { this["Ilosc"] = value; }
            }

            /// <summary>data dostawy (TwZ_Data)</summary>
            public DateTime Data
            {
                // A null date reads as DateTime.MinValue.
                get { return this.IsNull("Data") ? DateTime.MinValue : (DateTime)this["Data"]; }
                set { this["Data"] = value; }
            }
        }
    }
}
