/*
 * Supplies the base classes behind every typed table and row here. TabelaTypowana creates rows of
 * its type parameter and enumerates Rows directly, while WierszTypowany reads fields with DBNull
 * mapped to defaults.
 */
using System;
using System.Collections;
using System.Data;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Wspólna część wierszy typowanych zbiorów danych programu: pole puste daje wartość domyślną typu ("" dla tekstu).
    /// </summary>
    public class WierszTypowany : DataRow
    {
        protected internal WierszTypowany(DataRowBuilder rb) : base(rb)
        {
        }

        protected T pole<T>(string kolumna)
        {
            object o = this[kolumna];
            if (o == DBNull.Value)
                return typeof(T) == typeof(string) ? (T)(object)string.Empty : default(T);
            // Convert.ChangeType also converts between compatible types, so a value stored as int
            // can be read as decimal.
            return (T)Convert.ChangeType(o, typeof(T));
        }
    }

    /// <summary>
    /// Wspólna część tabel typowanych: wiersze danego typu i wyliczanie (foreach).
    /// </summary>
    public class TabelaTypowana<W> : DataTable, IEnumerable where W : WierszTypowany
    {
        public TabelaTypowana(string nazwa)
        {
            this.TableName = nazwa;
        }

        public int Count
        {
            get { return this.Rows.Count; }
        }

        public W this[int index]
        {
            get { return (W)this.Rows[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            // Rows are enumerated as they are, deleted ones included, which is why callers check
            // RowState.
            return this.Rows.GetEnumerator();
        }

        protected DataColumn kolumna(string nazwa, Type typ, object domyslna = null)
        {
            DataColumn c = this.Columns.Add(nazwa, typ);
            // Without a default, new rows get DBNull in this column. The column is returned so a
            // constructor can make it the primary key in the same call.
            if (domyslna != null)
                c.DefaultValue = domyslna;
            return c;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Row constructors are internal, so the reflection lookup has to include non-public
            // members.
            return (DataRow)Activator.CreateInstance(typeof(W), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new object[] { builder }, null);
        }

        protected override Type GetRowType()
        {
            return typeof(W);
        }
    }
}
