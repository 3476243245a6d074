using System.Drawing;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    public static class DataGridViewCellExtensions
    {
        /// <summary>
        /// Greys a cell the user may not edit, in the colours FormWithGrid gives read-only grids.
        /// </summary>
        public static void setDisabledAppearance(this DataGridViewCell cell)
        {
            cell.Style.ForeColor = SystemColors.GrayText;
            cell.Style.BackColor = SystemColors.Control;
        }
    }
}
