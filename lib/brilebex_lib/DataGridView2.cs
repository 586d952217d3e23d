using System.Drawing;
using System.Windows.Forms;

namespace brilebex_lib
{
    /// <summary>
    /// A DataGridView with the summary-row and remembered-layout settings its designers set; the program's grids
    /// keep the summary row hidden and the layout text empty.
    /// </summary>
    public class DataGridView2 : DataGridView
    {
        public bool DisplaySumRowHeader { get; set; }
        public bool PamietajUstawienia { get; set; }
        public string[] SummaryColumns { get; set; }
        public string SumRowHeaderText { get; set; }
        public bool SumRowHeaderTextBold { get; set; }
        public Color SummaryRowBackColor { get; set; }
        public int SummaryRowSpace { get; set; }
        public bool SummaryRowVisible { get; set; }
        public string UstawieniaTxt { get; set; }
    }
}
