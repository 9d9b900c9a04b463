/*
 * A context menu that takes its renderer, font and text and back colours from the shared
 * BtSkinManager when its control is created, not when it is constructed. Both constructors run the
 * empty CommonConstruct and then InitializeComponent, which creates the components container that
 * Dispose later releases.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtContextMenuStrip : ContextMenuStrip
    {
        private IContainer components;

        private void CommonConstruct()
        {
        }

        public BtContextMenuStrip()
        {
            CommonConstruct();
            InitializeComponent();
        }

        public BtContextMenuStrip(IContainer container)
            : base(container)
        {
            CommonConstruct();
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            // The Professional render mode comes before the custom renderer so that the renderer
            // assigned next is the one used to draw the items.
            RenderMode = ToolStripRenderMode.Professional;
            Renderer = new BtToolStripProfessionalRenderer(BtSkinManager.Instance.Colors);
            Font = BtSkinManager.Instance.CustomFont;
            ForeColor = BtSkinManager.Instance.Colors.SubMenuTextColor;
            BackColor = BtSkinManager.Instance.Colors.SubMenuColor;

            // Styling is applied before the base call, so the base creation step already sees the
            // skin values.
            base.OnCreateControl();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
