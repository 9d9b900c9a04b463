/*
 * Tool strip text box that takes the skin's custom font at construction when not in the designer,
 * and releases its designer container on dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtToolStripTextBox : ToolStripTextBox
    {
        public BtToolStripTextBox()
        {
            // The font is set before InitializeComponent, which only creates the empty container.
            if (!DesignMode)
            {
                Font = BtSkinManager.Instance.CustomFont;
            }

            InitializeComponent();
        }

        #region Designer

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
