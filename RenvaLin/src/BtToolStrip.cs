/*
 * Tool strip that draws through BtToolStripProfessionalRenderer with a new BtColorTable, so its
 * items get the renderer's skin text colors, hover backgrounds and image handling; the designer
 * container is released on dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtToolStrip : ToolStrip
    {
        public BtToolStrip()
        {
            InitializeComponent();

            RenderMode = ToolStripRenderMode.Professional;
            Renderer = new BtToolStripProfessionalRenderer(new BtColorTable());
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
