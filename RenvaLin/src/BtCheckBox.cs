using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaLin
{
    /// <summary>
    /// CheckBox with skin styling behavoir.
    /// </summary>
    public class BtCheckBox : CheckBox
    {
        private Image _checkImage;
        private Image _disabledCheckImage;
        private bool _over;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Background color of rectangular box.
        /// </summary>
        [System.ComponentModel.Description("Background color of rectangular box.")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(typeof(Color))]
        public Color BoxColor { get; set; }

        /// <summary>
        /// Color of rectangular box frame.
        /// </summary>
        [System.ComponentModel.Description("Color of rectangular box frame.")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(typeof(Color))]
        public Color BoxFrameColor { get; set; }

        /// <summary>
        /// Background color of box if disabled
        /// </summary>
        [System.ComponentModel.Description("Background color of box if disabled")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(typeof(Color))]
        public Color DisabledBoxColor { get; set; }

        /// <summary>
        /// Caption's text color if box is disabled
        /// </summary>
        [System.ComponentModel.Description("Caption's text color if box is disabled")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(typeof(Color))]
        public Color DisabledTextColor { get; set; }

        /// <summary>
        /// Offset between check box and text
        /// </summary>
        [System.ComponentModel.Description("Offset between check box and text")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(typeof(Size), "15;1")]
        public Size TextOffset { get; set; }

        /// <summary>
        /// Hover effect color.
        /// </summary>
        [System.ComponentModel.Description("Hover effect color.")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(typeof(Color))]
        public Color BoxMouseOverColor { get; set; }

        /// <summary>
        /// Create control and init members.
        /// </summary>
        public BtCheckBox()
        {
            // OnPaint draws the check mark only when both images are non-null.
            _checkImage = BtResource.blue_check;
            _disabledCheckImage = BtResource.gray_check;
            // The offset starts at 0×0, so the caption follows the box directly after
            // Padding.Left.
            TextOffset = new Size(0, 0);
            InitializeComponent();
            // SupportsTransparentBackColor must be set before OnCreateControl assigns
            // Color.Transparent, because Windows Forms rejects a transparent BackColor otherwise.
            // UserPaint routes all drawing through OnPaint.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Set skin layout when Control is created.
        /// </summary>
        protected override void OnCreateControl()
        {
            // This overwrites designer-set colours and font on creation, the same way BtButton
            // does.
            Font = BtSkinManager.Instance.CustomFont;
            ForeColor = BtSkinManager.Instance.Colors.MainTextColor;
            DisabledTextColor = BtSkinManager.Instance.Colors.MainDisabledTextColor;
            BackColor = Color.Transparent;
            BoxFrameColor = BtSkinManager.Instance.Colors.CheckBoxFrameColor;
            BoxColor = BtSkinManager.Instance.Colors.CheckBoxBackground;
            DisabledBoxColor = BtSkinManager.Instance.Colors.CheckBoxDisabledBackground;
            BoxMouseOverColor = BtSkinManager.Instance.Colors.SelectFrameColor;
            base.OnCreateControl();
        }

        /// <summary>
        /// Paints checkbox.
        /// </summary>
        /// <param name="e">The paint event parameters.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The parent background is painted first so the transparent control shows what lies
            // behind it.
            CheckBoxRenderer.DrawParentBackground(e.Graphics, e.ClipRectangle, this);

            // measure text font of caption
            Size textSize = TextRenderer.MeasureText(e.Graphics, Text, Font);

            // create brush for box paint
            SolidBrush brush = Enabled ? new SolidBrush(BoxColor) : new SolidBrush(DisabledBoxColor);
            Pen pen = _over ? new Pen(BoxMouseOverColor, 1f) : new Pen(BoxFrameColor, 1f);

            // calculate rectangle area for check box
            Rectangle box = new Rectangle(
                Padding.Left,
                (ClientRectangle.Height - textSize.Height) / 2,
                textSize.Height,
                textSize.Height
            );
            // The box is a square as tall as the caption text, vertically centred. For example, a
            // client height of 30 and a text height of 20 give a 20×20 box at Y 5, starting at
            // Padding.Left.
            e.Graphics.FillRectangle(brush, box);
            e.Graphics.DrawRectangle(pen, box);
            brush.Dispose();
            pen.Dispose();

            // drow image if checked is set
            if (Checked && _checkImage != null && _disabledCheckImage != null)
            {
                // The check image is inset 5 pixels on each side, so a 20-pixel box shows it at
                // 10×10.
                var offset = 5;
                Rectangle rectangle = new Rectangle(
                    box.X + offset,
                    box.Y + offset,
                    box.Width - 2 * offset,
                    box.Height - 2 * offset
                );

                e.Graphics.DrawImage(Enabled ? _checkImage : _disabledCheckImage, rectangle);
            }

            // calculate paint area for text next to check box and paint text
            var textPositionY = (ClientRectangle.Height - textSize.Height) / 2;
            Point textLocation = ClientRectangle.Location;
            // Text X is the client X plus TextOffset.Width plus the box width plus Padding.Left.
            // With Padding.Left 10, a 20-pixel box and offset 0, the text starts at 30.
            textLocation.Offset(TextOffset.Width + box.Width + Padding.Left, textPositionY);
            TextRenderer.DrawText(
                e.Graphics, 
                Text, 
                Font, 
                textLocation, 
                Enabled ? ForeColor : DisabledTextColor
            );
        }

        /// <summary>
        /// Repaint control if mouse pointer moved.
        /// </summary>
        /// <param name="e">Mosue position parameters.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            var previousState = _over;
            // true if mouse pointer is over client rectangle
            _over = DisplayRectangle.Contains(e.Location);

            // if paint was changed due pointe position we invalidate component to refresh
            if (_over != previousState)
            {
                // A repaint happens only when _over differs from previousState, not on every move.
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Repaint control if mouse ponter left client area.
        /// </summary>
        /// <param name="eventargs">Event parameters (unused).</param>
        protected override void OnMouseLeave(EventArgs eventargs)
        {
            // Leaving always clears the hover frame and repaints, even if it was already off.
            _over = false;
            Invalidate();
            base.OnMouseLeave(eventargs);
        }

        /// <summary>
        /// Release used components.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create component container.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
