/*
 * Handles part of the main form: picking a delivery for the current order position, starting the
 * invoice payment check, and releasing the form's components. A chosen delivery's id, lot label,
 * warehouse name and warehouse id are copied onto the current position.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using PulpitLogistyka;

namespace ZamowienieBlachy
{
    /// <summary>
    /// okno glowne programu
    /// </summary>
    public partial class OknoGlowne : Form
    {

        /// <summary>
        /// wybor dostawy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bDostawa_Click(object sender, EventArgs e)
        {
            // The picker gets the position's goods number and the warehouse filter setting; a null
            // row means no choice was made, and the position is left unchanged.
            dsDostawy.DostawyRow row = WybierzDostaweForm.WybierzDostawe(this.currentPosition.TwrGIDNumer, Properties.Settings.Default.MagFIltr);
            if (row != null)
            {
                this.currentPosition.Dostawa = row.DstId;
                this.currentPosition.Cecha = row.Dostawa;
                this.currentPosition.MagDst = row.Magazyn;
                this.currentPosition.MagDstId = row.MagId;

                // Quantity is only filled when it is still zero, so a value already typed is kept;
                // for example, 5 stays 5, while 0 becomes the delivery's quantity.
                if (this.currentPosition.Ilosc == 0)
                {
                    this.currentPosition.Ilosc = row.Ilosc;
                }
            }
        }

        /// <summary>
        /// skantrolowanie platnosci faktur do zamkniecia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            SprawdzPlatnosci();
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only when disposal is explicit, and before the base
            // form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
