using System.Drawing;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    public static class DataGridViewCellExtensions
    {
        /// <summary>
        /// Greys a cell the way the read-only grids are greyed.
        /// </summary>
        public static void setDisabledAppearance(this DataGridViewCell cell)
        {
            cell.Style.BackColor = SystemColors.Control;
            cell.Style.ForeColor = SystemColors.GrayText;
        }
    }
}
