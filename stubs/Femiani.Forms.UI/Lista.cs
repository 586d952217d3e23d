// Replacement for the third-party Femiani.Forms.UI list of codes and names, written from its callers.
using System;
using System.Data;

namespace Femiani.Forms.UI
{
    /// <summary>
    /// The code list a CoolTextBox offers: one table "Lista" with GID, Kod, Nazwa1 and Nazwa2.
    /// </summary>
    public class Lista : DataSet
    {
        public Lista()
        {
            DataSetName = "Lista";
            DataTable t = new DataTable("Lista");
            t.Columns.Add("GID", typeof(UInt64));
            t.Columns.Add("Kod", typeof(string));
            t.Columns.Add("Nazwa1", typeof(string));
            t.Columns.Add("Nazwa2", typeof(string));
            Tables.Add(t);
        }

        public void Dodaj(ulong gid, string kod, string nazwa1, string nazwa2)
        {
            Tables["Lista"].Rows.Add(gid, kod, nazwa1, nazwa2);
        }
    }
}
