/*
 * A column whose cell template is a BtDataGridViewCell, so new rows use that cell type.
 */
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtGridViewCellColumn : DataGridViewColumn
    {
        public BtGridViewCellColumn()
            : base(new BtDataGridViewCell())
        {
        }
    }
}
