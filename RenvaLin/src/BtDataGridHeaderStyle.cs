/*
 * A grid header-cell style with the skin's header back and text colours, the custom font and
 * centred alignment.
 */
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtDataGridHeaderStyle : DataGridViewCellStyle
    {
        public BtDataGridHeaderStyle()
        {
            BackColor = BtSkinManager.Instance.Colors.TableHeaderColor;
            ForeColor = BtSkinManager.Instance.Colors.TableHeaderTextColor;
            Font = BtSkinManager.Instance.CustomFont;
            Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
    }
}
