/*
 * Records a change log as rows of a single Zmiany table. Dodaj stamps each entry with the current
 * time and the user's KOD and Nazwisko, then appends it, and ostatniaModyfikacja reads back the
 * last row. ZmianyDataTable defines the eleven columns and, through NewRowFromBuilder and
 * GetRowType, makes the table's rows ZmianyRow objects, whose properties read and write those
 * columns by name.
 */
using System;
using System.Collections;
using System.Data;

namespace brilebex_lib
{
    /// <summary>
    /// Historia zmian dokumentu: kto, kiedy i co zmienił (opis, stara i nowa wartość, kontrolka, dach, wiersz, kolumna).
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsHistoriaZmian : DataSet
    {
        /// <summary>czas ostatniej operacji użytkownika</summary>
        public static DateTime ostatniaOperacja = DateTime.Now;

        /// <summary>
        /// The only table of the set. It is created once in the constructor, and Zmiany returns
        /// this same instance.
        /// </summary>
        private ZmianyDataTable tableZmiany;

        public dsHistoriaZmian()
        {
            this.DataSetName = "dsHistoriaZmian";
            this.tableZmiany = new ZmianyDataTable();
            base.Tables.Add(this.tableZmiany);
        }

        public ZmianyDataTable Zmiany
        {
            get { return this.tableZmiany; }
        }


        /// <summary>
        /// Optional text fields default to empty strings and positions default to 0, so a call with
        /// only a user and a description stores empty strings and zeros, not DBNull. The timestamp
        /// is the local clock at the moment of the call.
        /// </summary>
        public void Dodaj(XLSession.Uzytkownik uzytkownik, string opis, string staraWartosc = "", string nowaWartosc = "",
            string kontrolka = "", string typKontrolki = "", int dach = 0, int wiersz = 0, int kolumna = 0)
        {
            // NewRow yields a ZmianyRow because of the NewRowFromBuilder override. The row stays
            // detached until Rows.Add at the end, so a failure while filling it leaves the table
            // unchanged.
            ZmianyRow r = (ZmianyRow)this.tableZmiany.NewRow();
            r.Data = DateTime.Now;
            r.OpeKod = uzytkownik.KOD;
            r.OpeNazwa = uzytkownik.Nazwisko;
            r.Opis = opis;
            r.StaraWartosc = staraWartosc;
            r.NowaWartosc = nowaWartosc;
            r.Kontrolka = kontrolka;
            r.TypKontrolki = typKontrolki;
            r.Dach = dach;
            r.Wiersz = wiersz;
            r.Kolumna = kolumna;
            this.tableZmiany.Rows.Add(r);
        }

        /// <summary>
        /// Precondition: the table holds at least one row; when it is empty the index is -1 and the
        /// indexer throws. "Last" means last in Rows order, which for rows added by Dodaj is the
        /// order of the calls.
        /// </summary>
        public ZmianyRow ostatniaModyfikacja()
        {
            return (ZmianyRow)this.tableZmiany.Rows[this.tableZmiany.Rows.Count - 1];
        }

        public partial class ZmianyDataTable : DataTable, IEnumerable
        {
            public ZmianyDataTable()
            {
                this.TableName = "Zmiany";
                this.Columns.Add("Data", typeof(DateTime));
                this.Columns.Add("OpeKod", typeof(string));
                this.Columns.Add("OpeNazwa", typeof(string));
                this.Columns.Add("Opis", typeof(string));
                this.Columns.Add("StaraWartosc", typeof(string));
                this.Columns.Add("NowaWartosc", typeof(string));
                this.Columns.Add("Kontrolka", typeof(string));
                this.Columns.Add("TypKontrolki", typeof(string));
                this.Columns.Add("Dach", typeof(int));
                this.Columns.Add("Wiersz", typeof(int));
                this.Columns.Add("Kolumna", typeof(int));
            }

            /// <summary>
            /// Yields the rows as plain objects, so callers cast each one to ZmianyRow.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Paired with GetRowType, this makes NewRow and loaded data create ZmianyRow
            /// instances, which makes the casts in Dodaj and ostatniaModyfikacja valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ZmianyRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ZmianyRow);
            }
        }

        public partial class ZmianyRow : DataRow
        {
            internal ZmianyRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The DateTime and int getters unbox directly and throw on DBNull; the string getters
            /// turn DBNull into an empty string through the as-cast.
            /// </summary>
            public DateTime Data { get { return (DateTime)this["Data"]; } set { this["Data"] = value; } }
            public string OpeKod { get { return this["OpeKod"] as string ?? string.Empty; } set { this["OpeKod"] = value; } }
            public string OpeNazwa { get { return this["OpeNazwa"] as string ?? string.Empty; } set { this["OpeNazwa"] = value; } }
            public string Opis { get { return this["Opis"] as string ?? string.Empty; } set { this["Opis"] = value; } }
            public string StaraWartosc { get { return this["StaraWartosc"] as string ?? string.Empty; } set { this["StaraWartosc"] = value; } }
            public string NowaWartosc { get { return this["NowaWartosc"] as string ?? string.Empty; } set { this["NowaWartosc"] = value; } }
            public string Kontrolka { get { return this["Kontrolka"] as string ?? string.Empty; } set { this["Kontrolka"] = value; } }
            public string TypKontrolki { get { return this["TypKontrolki"] as string ?? string.Empty; } set { this["TypKontrolki"] = value; } }
            public int Dach { get { return (int)this["Dach"]; } set { this["Dach"] = value; } }
            public int Wiersz { get { return (int)this["Wiersz"]; } set { this["Wiersz"] = value; } }
            public int Kolumna { get { return (int)this["Kolumna"]; } set { this["Kolumna"] = value; } }
        }
    }
}
