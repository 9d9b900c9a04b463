/*
 * A group box that paints itself without a border. It fills its client area with a skin colour, or
 * with a separate colour while disabled, and draws the caption text at a configurable offset. The
 * skin colours and font are applied in the constructor, and the paint handler is attached there as
 * well.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtGroupBox : GroupBox
    {
        /// <summary>
        /// The caption position, in pixels from the top-left of the client area; it defaults to
        /// (0,0).
        /// </summary>
        private Size _captionOffset;
        private IContainer components;


        [Description("Background color of box if disabled.")]
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "")]
        public Color DisabledColor { get; set; }


        [Description("Caption's text color if box is disabled.")]
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "")]
        public Color DisabledTextColor { get; set; }


        [Description("Caption offset to left upper corner.")]
        [Category("Appearance")]
        [DefaultValue(typeof (Size), "0,0")]
        public Size CaptionOffset
        {
            get { return _captionOffset; }
            set { _captionOffset = value; }
        }

        public BtGroupBox()
        {
            // The offset is reset before InitializeComponent and the skin values are applied.
            _captionOffset = new Size(0, 0);

            InitializeComponent();

            ForeColor = BtSkinManager.Instance.Colors.MainTextColor;
            BackColor = BtSkinManager.Instance.Colors.PanelBackgroundColor;
            DisabledColor = BtSkinManager.Instance.Colors.DisabledPanelBackgroundColor;
            DisabledTextColor = BtSkinManager.Instance.Colors.MainDisabledTextColor;

            Font = BtSkinManager.Instance.CustomFont;


            // This handler runs on every Paint event and draws the whole box itself.
            Paint += PaintBorderlessGroupBox;
        }


        private void PaintBorderlessGroupBox(object sender, PaintEventArgs e)
        {
            // Sender is cast to GroupBox, so the handler expects to be attached only to a
            // GroupBox.
            var grpBox = (GroupBox) sender;

            // Clearing old border line
            e.Graphics.Clear(grpBox.Parent.BackColor);

            // Fill background
            Brush backColor = Enabled
                ? new SolidBrush(BackColor)
                : new SolidBrush(DisabledColor);
            // Parent must be non-null at paint time, because its BackColor is used first to clear
            // the surface. The fill then covers the whole client rectangle, which hides the usual
            // frame line.
            e.Graphics.FillRectangle(backColor, ClientRectangle);
            backColor.Dispose();

            // Draw group box caption
            using (var foreBrush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(grpBox.Text, grpBox.Font, foreBrush,
                    _captionOffset.Width, _captionOffset.Height);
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
