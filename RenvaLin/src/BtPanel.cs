using System.Windows.Forms;

namespace RenvaLin
{
    /// <summary>
    /// Panel used as a plain container on the skinned dialogs; its owner sets the colours.
    /// </summary>
    public class BtPanel : Panel
    {
    }
}
