using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenvaLin
{
    /// <summary>
    /// RadioButton with skin styling behavoir, drawn like BtCheckBox with a round box.
    /// </summary>
    public class BtRadioButton : RadioButton
    {
        private Color _boxColor;
        private Color _boxFrameColor;
        private Color _disabledBoxColor;
        private Color _disabledTextColor;
        private Color _boxMouseOverColor;
        private Color _dotColor;
        private bool _over;

        /// <summary>
        /// Create control.
        /// </summary>
        public BtRadioButton()
        {
            // UserPaint routes all drawing through OnPaint; a transparent BackColor needs
            // SupportsTransparentBackColor before OnCreateControl sets it.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Set skin layout when Control is created, the same way BtCheckBox does.
        /// </summary>
        protected override void OnCreateControl()
        {
            Font = BtSkinManager.Instance.CustomFont;
            ForeColor = BtSkinManager.Instance.Colors.MainTextColor;
            BackColor = Color.Transparent;
            _disabledTextColor = BtSkinManager.Instance.Colors.MainDisabledTextColor;
            _boxFrameColor = BtSkinManager.Instance.Colors.CheckBoxFrameColor;
            _boxColor = BtSkinManager.Instance.Colors.CheckBoxBackground;
            _disabledBoxColor = BtSkinManager.Instance.Colors.CheckBoxDisabledBackground;
            _boxMouseOverColor = BtSkinManager.Instance.Colors.SelectFrameColor;
            _dotColor = BtSkinManager.Instance.Colors.MainColor;
            base.OnCreateControl();
        }

        /// <summary>
        /// Paints a round box as tall as the caption, a dot in it when checked, and the caption.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            ButtonRenderer.DrawParentBackground(e.Graphics, ClientRectangle, this);

            Size textSize = TextRenderer.MeasureText(e.Graphics, Text, Font);

            Rectangle box = new Rectangle(
                Padding.Left,
                (ClientRectangle.Height - textSize.Height) / 2,
                textSize.Height,
                textSize.Height
            );

            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            using (var brush = new SolidBrush(Enabled ? _boxColor : _disabledBoxColor))
                e.Graphics.FillEllipse(brush, box);
            using (var pen = new Pen(_over ? _boxMouseOverColor : _boxFrameColor, 1f))
                e.Graphics.DrawEllipse(pen, box);

            if (Checked)
            {
                // The dot is inset 5 pixels on each side, like the check image of BtCheckBox.
                var offset = 5;
                Rectangle dot = new Rectangle(box.X + offset, box.Y + offset, box.Width - 2 * offset, box.Height - 2 * offset);
                using (var brush = new SolidBrush(Enabled ? _dotColor : _disabledTextColor))
                    e.Graphics.FillEllipse(brush, dot);
            }

            Point textLocation = new Point(box.Width + Padding.Left, (ClientRectangle.Height - textSize.Height) / 2);
            TextRenderer.DrawText(e.Graphics, Text, Font, textLocation, Enabled ? ForeColor : _disabledTextColor);
        }

        /// <summary>
        /// Repaint control if mouse pointer entered client area.
        /// </summary>
        protected override void OnMouseEnter(EventArgs eventargs)
        {
            _over = true;
            Invalidate();
            base.OnMouseEnter(eventargs);
        }

        /// <summary>
        /// Repaint control if mouse ponter left client area.
        /// </summary>
        protected override void OnMouseLeave(EventArgs eventargs)
        {
            _over = false;
            Invalidate();
            base.OnMouseLeave(eventargs);
        }
    }
}
