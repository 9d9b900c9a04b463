/*
 * Draws a flat push button in colours taken from BtSkinManager.Instance, replacing the standard
 * button painting. OnCreateControl copies the skin colours, font and flat settings into the
 * control and its private properties. Mouse enter and leave toggle the Hover flag. OnPaint then
 * draws four layers in a fixed order: background, image, text and focus border. Each later layer
 * paints over the earlier ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaLin
{
    /// <summary>
    /// Standard Button with skin behavoir.
    /// </summary>
    public class BtButton : Button
    {
        /// <summary>
        /// Created by InitializeComponent and disposed only when Dispose runs with disposing true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hover effect indicator.
        /// </summary>
        private bool Hover { get; set; }

        /// <summary>
        /// Border width if focused.
        /// </summary>
        private int FocusedBorderWidth { get; set; }

        /// <summary>
        /// Border color if focused.
        /// </summary>
        private Color FocusedBorderColor { get; set; }

        /// <summary>
        /// Color if controls is disabled.
        /// </summary>
        private Color DisabledColor { get; set; }

        /// <summary>
        /// Text color if control is disabled.
        /// </summary>
        private Color DisabledTextColor { get; set; }
        /// <summary>
        /// Create control and init members.
        /// </summary>
        public BtButton()
        {
            // Only the component container is set up here. The skin values are applied later in
            // OnCreateControl, so colours or a font assigned before the control is created are
            // overwritten at that point.
            InitializeComponent();
        }

        // protected
        // Events

        /// <summary>
        /// Set standard button layout.
        /// </summary>
        protected override void OnCreateControl()
        {
            // Each skin value is read from BtSkinManager.Instance when the control's handle is
            // first created. Changing the skin afterwards does not update a button that already
            // exists.
            ForeColor = BtSkinManager.Instance.Colors.ButtonTextColor;
            BackColor = BtSkinManager.Instance.Colors.ButtonColor;
            Font = BtSkinManager.Instance.CustomFont;
            FlatStyle = FlatStyle.Flat;
            // The border is given the button's own colour, so the one-pixel flat border blends
            // into the fill. The visible focus frame comes only from DrawBorder.
            FlatAppearance.BorderColor = BtSkinManager.Instance.Colors.ButtonColor;
            FlatAppearance.BorderSize = 1;
            FlatAppearance.MouseOverBackColor = BtSkinManager.Instance.Colors.ButtonHoverColor;
            FocusedBorderWidth = 1;
            FocusedBorderColor = BtSkinManager.Instance.Colors.BackgroundColor;
            DisabledColor = BtSkinManager.Instance.Colors.ButtonDisabledColor;
            DisabledTextColor = BtSkinManager.Instance.Colors.ButtonDisabledTextColor;
            // UseVisualStyleBackColor must be false so the button uses BackColor rather than the
            // visual-style background.
            UseVisualStyleBackColor = false;
            base.OnCreateControl();
        }

        /// <summary>
        /// Mouse pointer entered control.
        /// </summary>
        /// <param name="e">Event parameters (unused).</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // DrawButton reads this flag on the next paint to choose the hover fill.
            Hover = true;
        }

        /// <summary>
        /// Mouse pointer left control.
        /// </summary>
        /// <param name="e">Event parameters (unused).</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Hover = false;
        }

        /// <summary>
        /// Paint button.
        /// </summary>
        /// <param name="e">The paint event parameters.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called, so the standard button face is not drawn and handlers of
            // the Paint event are not raised from here. The order matters: text and border must
            // come after the fill, or the fill would cover them.
            DrawButton(e.Graphics);
            DrawImage(e.Graphics);
            DrawText(e.Graphics);
            DrawBorder(e.Graphics);
        }

        /// <summary>
        /// Release used components.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // The container exists only after InitializeComponent. It is released on explicit
            // disposal, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region private helpers

        /// <summary>
        /// Create component container.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Paint button area.
        /// </summary>
        /// <param name="graphics">Paint interface.</param>
        private void DrawButton(Graphics graphics)
        {
            // A disabled button always uses DisabledColor, whatever the Hover flag says. An
            // enabled one uses MouseOverBackColor while the pointer is over it, and BackColor
            // otherwise.
            var brush = Enabled ? new SolidBrush(Hover ? FlatAppearance.MouseOverBackColor : BackColor) : new SolidBrush(DisabledColor);
            graphics.FillRectangle(brush, ClientRectangle);
            // The brush is created on every paint, so it is released straight after the fill.
            brush.Dispose();
        }

        /// <summary>
        /// Draw configured image.
        /// Use image list if selected.
        /// </summary>
        /// <param name="graphics">Paint interface.</param>
        private void DrawImage(Graphics graphics)
        {
            // Nothing is drawn unless Image is set, and this holds even when an ImageList is
            // assigned.
            if (Image == null) return;
            // A Point converts implicitly to a PointF, so the position starts at (0, 0) before the
            // switch sets it.
            PointF position = new Point();
            // Each edge alignment keeps a 5-pixel margin, and each centred axis uses half the free
            // space. For example, with a width of 100 and an image width of 32, TopCenter gives X
            // = 34 and TopRight gives X = 63.
            switch (ImageAlign)
            {
                case ContentAlignment.TopLeft:
                    position.X = 5;
                    position.Y = 5;
                    break;
                case ContentAlignment.TopCenter:
                    // The conversion to float keeps half pixels: a free width of 67 gives 33.5.
                    position.X = (Convert.ToSingle((Width - Image.Width)) / 2);
                    position.Y = 5;
                    break;
                case ContentAlignment.TopRight:
                    position.X = (Width - Image.Width - 5);
                    position.Y = 5;
                    break;
                case ContentAlignment.MiddleLeft:
                    position.X = 5;
                    position.Y = (Convert.ToSingle((Height - Image.Height)) / 2);
                    break;
                case ContentAlignment.MiddleCenter:
                    position.X = (Convert.ToSingle((Width - Image.Width)) / 2);
                    position.Y = (Convert.ToSingle((Height - Image.Height)) / 2);
                    break;
                case ContentAlignment.MiddleRight:
                    position.X = (Width - Image.Width - 5);
                    position.Y = (Convert.ToSingle((Height - Image.Height)) / 2);
                    break;
                case ContentAlignment.BottomLeft:
                    position.X = 5;
                    position.Y = (Height - Image.Height - 5);
                    break;
                case ContentAlignment.BottomCenter:
                    position.X = (Convert.ToSingle((Width - Image.Width)) / 2);
                    position.Y = (Height - Image.Height - 5);
                    break;
                // Covers BottomRight and any other value.
                default:
                    position.X = (Width - Image.Width - 5);
                    position.Y = (Height - Image.Height - 5);
                    break;
            }

            if (Enabled)
            {
                if (ImageList == null)
                {
                    graphics.DrawImage(Image, position.X, position.Y);
                }
                else
                {
                    // With an ImageList set, the list's image at ImageIndex is drawn at the
                    // rounded position instead of Image. Image still has to be non-null for the
                    // method to get this far.
                    ImageList.Draw(graphics, Point.Round(position), ImageIndex);
                }
            }
            else
            {
                // The disabled image is placed at the position truncated to whole pixels, and
                // BackColor is passed as the background colour, not DisabledColor.
                ControlPaint.DrawImageDisabled(graphics, Image, (int)position.X, (int)position.Y, BackColor);
            }
        }

        /// <summary>
        /// Paint button text.
        /// </summary>
        /// <param name="graphics">Paint interface.</param>
        private void DrawText(Graphics graphics)
        {
            // WordBreak is always kept, so long text wraps inside the client rectangle.
            TextFormatFlags textFormatFlags = TextFormatFlags.WordBreak;

            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                    // Default adds no bits, which leaves text at the top left.
                    textFormatFlags |= TextFormatFlags.Default;
                    break;
                case ContentAlignment.TopCenter:
                    textFormatFlags |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopRight:
                    textFormatFlags |= TextFormatFlags.Right;
                    break;
                case ContentAlignment.MiddleLeft:
                    textFormatFlags |= TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleCenter:
                    textFormatFlags |= (TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    break;
                case ContentAlignment.MiddleRight:
                    textFormatFlags |= (TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                    break;
                case ContentAlignment.BottomLeft:
                    textFormatFlags |= TextFormatFlags.Bottom;
                    break;
                case ContentAlignment.BottomCenter:
                    textFormatFlags |= (TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter);
                    break;
                case ContentAlignment.BottomRight:
                    textFormatFlags |= (TextFormatFlags.Bottom | TextFormatFlags.Right);
                    break;
                default:
                    // Any value outside the nine ContentAlignment members throws here and stops
                    // the paint.
                    throw new ArgumentOutOfRangeException();
            }
            Color color = Enabled ? ForeColor : DisabledTextColor;

            // The text uses the whole ClientRectangle, so it is aligned independently of the image
            // and can overlap it.
            TextRenderer.DrawText(graphics, Text, Font, ClientRectangle, color, textFormatFlags);

        }
        /// <summary>
        /// Draws the keyboard focus border if necessary.
        /// </summary>
        /// <param name="graphics">Paint interface.</param>
        private void DrawBorder(Graphics graphics)
        {
            // The frame is drawn only while the button has keyboard focus.
            if (Focused)
            {
                var pen = new Pen(FocusedBorderColor, FocusedBorderWidth);
                // The rectangle is shrunk by the pen width so the frame stays inside the control.
                // For example, a 100×30 button with width 1 gives (1, 1, 97, 27), covering x from
                // 1 to 98.
                var rectangle = new Rectangle(1, 1, Size.Width - 2 - FocusedBorderWidth, Size.Height - 2 - FocusedBorderWidth);
                graphics.DrawRectangle(pen, rectangle);
                pen.Dispose();
            }
        }

        #endregion
    }
}
