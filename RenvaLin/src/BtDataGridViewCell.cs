using System.Windows.Forms;

namespace RenvaLin
{
    /// <summary>
    /// Template cell of BtGridViewCellColumn: a text cell with the skin's cell style; BtDataGridView
    /// paints it.
    /// </summary>
    public class BtDataGridViewCell : DataGridViewTextBoxCell
    {
        public BtDataGridViewCell()
        {
            Style = new BtDataGridCellStyle();
        }
    }
}
