/*
 * Holds a single Historia table of document price entries, built on TabelaTypowana and
 * WierszTypowany. The table constructor registers nine columns by name and type. HistoriaRow gives
 * read-only typed access to four of them through pole.
 */
using System;
using System.Data;

namespace ZamowienieBlachy
{
    /// <summary>
    /// Historia cen sprzedaży towaru (CDN.ZamHistTwr) dla okna HistoriaCen.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class Historia : DataSet
    {
        private HistoriaDataTable tableHistoria;

        public Historia()
        {
            this.DataSetName = "Historia";
            this.tableHistoria = new HistoriaDataTable();
            base.Tables.Add(this.tableHistoria);
        }

        public HistoriaDataTable _Historia
        {
            get { return this.tableHistoria; }
        }

        public partial class HistoriaDataTable : TabelaTypowana<HistoriaRow>
        {
            /// <summary>
            /// The table name goes to the base constructor, and each kolumna call registers one
            /// column in the order listed, so this is also the column order of the table.
            /// </summary>
            public HistoriaDataTable() : base("Historia")
            {
                kolumna("TrE_GIDNumer", typeof(int));
                kolumna("TrE_GIDDTyp", typeof(int));
                kolumna("TrE_GIDLp", typeof(int));
                kolumna("NumerDokumentu", typeof(string));
                kolumna("Cena", typeof(decimal));
                kolumna("Kod", typeof(string));
                kolumna("Waluta", typeof(string));
                kolumna("Podobienstwo", typeof(int));
                kolumna("Operator", typeof(string));
            }
        }

        public partial class HistoriaRow : WierszTypowany
        {
            internal HistoriaRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Only these four columns have typed getters; the others, such as NumerDokumentu or
            /// Operator, are read by column name.
            /// </summary>
            public int TrE_GIDNumer { get { return pole<int>("TrE_GIDNumer"); } }
            public int TrE_GIDDTyp { get { return pole<int>("TrE_GIDDTyp"); } }
            public decimal Cena { get { return pole<decimal>("Cena"); } }
            public int Podobienstwo { get { return pole<int>("Podobienstwo"); } }
        }
    }
}
