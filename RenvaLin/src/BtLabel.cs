using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaLin
{
    /// <summary>
    /// Label with skin font and colours; its text is drawn with DisabledTextColor when disabled.
    /// </summary>
    public class BtLabel : Label
    {
        /// <summary>
        /// Caption's text color if label is disabled
        /// </summary>
        [Description("Caption's text color if label is disabled")]
        [Category("Appearance")]
        [DefaultValue(typeof(Color))]
        public Color DisabledTextColor { get; set; }

        public BtLabel()
        {
            // Set before the designer code runs, so values set there win.
            ForeColor = BtSkinManager.Instance.Colors.MainTextColor;
            DisabledTextColor = BtSkinManager.Instance.Colors.MainDisabledTextColor;
            Font = BtSkinManager.Instance.CustomFont;
        }

        /// <summary>
        /// Enabled labels paint as usual; disabled ones draw their text in DisabledTextColor
        /// instead of the system's grey, keeping TextAlign.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Enabled)
            {
                base.OnPaint(e);
                return;
            }

            TextFormatFlags flags = TextFormatFlags.WordBreak;
            if ((TextAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                flags |= TextFormatFlags.HorizontalCenter;
            else if ((TextAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                flags |= TextFormatFlags.Right;
            if ((TextAlign & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
                flags |= TextFormatFlags.VerticalCenter;
            else if ((TextAlign & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                flags |= TextFormatFlags.Bottom;

            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, DisabledTextColor, flags);
        }
    }
}
