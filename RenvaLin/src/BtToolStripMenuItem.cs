/*
 * Menu item that can carry a second image for the hovered state, which
 * BtToolStripProfessionalRenderer draws in place of a recolored copy of the normal image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtToolStripMenuItem : ToolStripMenuItem
    {
        private Image _imageSelected;

        /// <summary>
        /// Null means no hover image, and the renderer then builds a recolored copy of Image.
        /// </summary>
        [Description("Image used if mouse hover on menu item")]
        [Category("Appearance")]
        [DefaultValue(typeof(Image))]
        public Image ImageSelected
        {
            get { return _imageSelected; }
            set { _imageSelected = value; }
        }

        public BtToolStripMenuItem()
        {
            InitializeComponent();
        }

        public BtToolStripMenuItem(string text, Image image, EventHandler onClick)
            : base(text, image, onClick)
        {
            InitializeComponent();
        }

        /// <summary>
        /// True unless the parent is a drop-down, which includes the case with no parent at all.
        /// </summary>
        internal bool IsTopLevel
        {
            get
            {
                return Parent as ToolStripDropDown == null;
            }
        }

        /// <summary>
        /// Adds no drawing of its own; text and images come from the strip's renderer.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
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
