/*
 * Shows a borderless, top-most pop-up of past prices for one item and contractor and returns the
 * price the user picks. A caller runs pokazHistorie, which reloads the Historia table through
 * odswiezHistorie only when the query values changed, then blocks in ShowDialog. The grid is bound
 * to that table, and KolorujTabele shades its rows by similarity on each paint. The select
 * handlers write the chosen Cena to wartosc before closing. The query values live in public
 * fields, so the same instance keeps its rows between calls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using brilebex_lib;

namespace ZamowienieBlachy
{
    public partial class HistoriaCen : Form
    {
        public int KntGid = 0;
        public int Centrum = 0;
        /// <summary>
        /// Result handed back by pokazHistorie; the closing handlers set it, with 0 meaning no
        /// price was chosen.
        /// </summary>
        public decimal wartosc = 0.0M;
        public string waluta = String.Empty;
        /// <summary>
        /// Day window for the query; it also stands in when the caller passes 0 days.
        /// </summary>
        public int ileDni = 30;
        public string TwrKod = String.Empty;
        public string NB = String.Empty;

        public HistoriaCen()
        {
            InitializeComponent();
            // Overrides the designer's border so the window shows as a bare pop-up at the location
            // pokazHistorie sets.
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false ;
        }

        private void odswiezHistorie()
        {
            // Reads the rows from the SQL table function CDN.ZamHistTwr over the session
            // connection, with all five query fields bound as parameters.
            SqlDataAdapter daHist = new SqlDataAdapter("select * from CDN.ZamHistTwr(@KntGID ,@TwrKod ,@FrsID ,@ileDni ,@NB )", XLSession.XS.conn);
            SqlParameter spKntGid = new SqlParameter("@KntGID", System.Data.SqlDbType.Int);
            spKntGid.Value = KntGid;
            daHist.SelectCommand.Parameters.Add(spKntGid);
            SqlParameter spTWrkod = new SqlParameter("@TwrKod",TwrKod );
            daHist.SelectCommand.Parameters.Add(spTWrkod);
            SqlParameter spFrsID = new SqlParameter("@FrsID", System.Data.SqlDbType.Int);
            spFrsID.Value = Centrum;
            daHist.SelectCommand.Parameters.Add(spFrsID);
            SqlParameter spIleD = new SqlParameter("@ileDni", System.Data.SqlDbType.Int);
            spIleD.Value = ileDni;
            daHist.SelectCommand.Parameters.Add(spIleD);
            SqlParameter spNB = new SqlParameter("@NB", NB);
            daHist.SelectCommand.Parameters.Add(spNB);

            // Clearing first means Fill does not add the new rows to the previous result.
            this.historia1.Clear();
            daHist.Fill(this.historia1, "Historia");
        }

        private void KolorujTabele()
        {
            Historia.HistoriaRow r;
            foreach(DataGridViewRow dr in HistoraCenDGV.Rows)
            {
                 r = ((Historia.HistoriaRow)((DataRowView)dr.DataBoundItem).Row);
                 // Blue drops by 15 per similarity point, e.g. Podobienstwo 3 gives (255, 255,
                 // 210); Color.FromArgb needs 0..255, so Podobienstwo must stay within 0..17.
                 dr.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255 - 15 * r.Podobienstwo);
            } 
        }

        public decimal pokazHistorie(int KntGID, string TwrKod, int centrum, int iloscDni, string NB, Point location)
        {
            if (iloscDni==0)
            {
                iloscDni = ileDni;
            }
            this.Location = location;
            // Reload only when contractor, item, day count or centre changed; a new NB alone keeps
            // the loaded rows, and a repeat call with the same four values reopens without a
            // query.
            if (!(KntGid == KntGID && this.TwrKod.Equals(TwrKod) && ileDni == iloscDni) || Centrum != centrum)
            {
                KntGid = KntGID;
                this.TwrKod = TwrKod;
                ileDni = iloscDni;
                // Setting the control also fires ValueChanged, which writes the same value back to
                // ileDni; the value must lie within the control's 0..1000 range.
                this.numericUpDown1.Value = iloscDni;
                Centrum = centrum;
                this.NB = NB;
                odswiezHistorie();
            }
            // Close ends the modal loop. wartosc is then the result, and 0 means Zamknij or Escape.
            ShowDialog();
            return wartosc;
        }

        private void bZamknij_Click(object sender, EventArgs e)
        {
            wartosc = 0.0M;
            this.Close();
        }

        private void HistoriaCen_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                wartosc = 0.0M;
                this.Close();
            }
        }

        private void bOdswiez_Click(object sender, EventArgs e)
        {
            odswiezHistorie();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Only stores the new day count; the rows change on the next Odśwież click or
            // pokazHistorie reload.
            ileDni =(int) numericUpDown1.Value;
        }

        private void HistoriaCen_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            // A modal close goes through (so the windows it disabled take input again); the instance and its
            // loaded rows stay for the next pokazHistorie call.
            e.Cancel = !Modal;
        }

        private void HistoraCenDGV_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no data row behind it.
            if (e.RowIndex >= 0)
            {
                Historia.HistoriaRow r = ((Historia.HistoriaRow)((DataRowView)HistoraCenDGV.Rows[e.RowIndex].DataBoundItem).Row);
                wartosc = r.Cena ;
                this.Close();
            }
        }

        private void bUzyj_Click(object sender, EventArgs e)
        {
            // With no selected row SelectedRows[0] throws; the empty catch then leaves the form
            // open and wartosc unchanged.
            try
            {
                Historia.HistoriaRow r = ((Historia.HistoriaRow)((DataRowView)HistoraCenDGV.SelectedRows[0].DataBoundItem).Row);
                wartosc = r.Cena;
                this.Close();
            }catch(Exception)
            {}
        }

        private void bOtorz_Click(object sender, EventArgs e)
        {
            if (HistoraCenDGV.SelectedRows.Count == 0)
                return;
            Historia.HistoriaRow r = ((Historia.HistoriaRow)((DataRowView)HistoraCenDGV.SelectedRows[0].DataBoundItem).Row);
            // Opens the source document by its type and number, while the price pop-up stays open.
            XLSession.wybierzZkontrolki(r.TrE_GIDDTyp,r.TrE_GIDNumer);
       }

        private void HistoraCenDGV_Paint(object sender, PaintEventArgs e)
        {
            // Colouring runs on every paint, so it also reaches rows that appear after a reload or
            // a sort.
            KolorujTabele();
        }
    }
}
