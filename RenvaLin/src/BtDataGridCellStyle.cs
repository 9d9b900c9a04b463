/*
 * A grid body-cell style whose back colour, text colour, font and centred alignment come from the
 * shared skin manager.
 */
using System.Windows.Forms;

namespace RenvaLin
{
   

    public class BtDataGridCellStyle : DataGridViewCellStyle
    {
        public  BtDataGridCellStyle()
        {
            BackColor = BtSkinManager.Instance.Colors.TableCellColor;
            ForeColor = BtSkinManager.Instance.Colors.TableCellTextColor;
            Font = BtSkinManager.Instance.CustomFont;
            Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
    }
}
