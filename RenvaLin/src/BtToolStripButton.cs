/*
 * Tool strip button that takes the skin's button colors and font at construction when not in the
 * designer, and releases its designer container on dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtToolStripButton : ToolStripButton
    {
        public BtToolStripButton()
        {
            // These are the idle colors; on a strip drawn by BtToolStripProfessionalRenderer, the
            // text color is chosen by the renderer from its color table instead.
            if (!DesignMode)
            {
                ForeColor = BtSkinManager.Instance.Colors.ButtonTextColor;
                BackColor = BtSkinManager.Instance.Colors.ButtonColor;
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
