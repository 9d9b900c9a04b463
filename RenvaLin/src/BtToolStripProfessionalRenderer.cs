/*
 * Professional tool strip renderer driven by a BtColorTable. It sizes drop-down items, chooses
 * text colors by item kind and state, draws text itself including rotated text, and swaps item
 * images on hover. The base class receives the same table for its own backgrounds and borders,
 * while a typed copy gives access to the extra colors. On hover, the image comes from a
 * BtToolStripMenuItem's ImageSelected or else is recolored from the normal image, and any image
 * built for a single draw is disposed once drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace RenvaLin
{
    class BtToolStripProfessionalRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// The same instance handed to the base constructor, kept with its own type so the custom
        /// color properties can be read.
        /// </summary>
        private readonly BtColorTable _btColorTable;

        public BtToolStripProfessionalRenderer(BtColorTable colorTable)
          : base(colorTable)
        {
            _btColorTable = colorTable;
        }

        protected override void InitializeItem(ToolStripItem item)
        {
            // Drop-down items other than separators lose AutoSize and take the owner's current
            // width and a fixed height of 40 pixels before the base sets them up.
            if (item.Owner is ToolStripDropDown && !(item is ToolStripSeparator))
            {
                var width = item.Owner.Size.Width;
                item.AutoSize = false;
                item.Size = new Size(width, 40);
            }

            base.InitializeItem(item);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (e.Item.IsOnDropDown)
            {
                // Disabled drop-down items keep SubMenuTextColor even when selected; RenderText
                // grays them anyway.
                e.TextColor = e.Item.Selected && e.Item.Enabled ? _btColorTable.SubMenuSelectedTextColor : _btColorTable.SubMenuTextColor;
            }
            else
            {
                if (e.Item is ToolStripButton)
                    e.TextColor = e.Item.Selected || e.Item.Pressed ? _btColorTable.ButtonHoverTextColor : _btColorTable.ButtonTextColor;
                else
                    e.TextColor = e.Item.Selected || e.Item.Pressed ? _btColorTable.MainMenuSelectedTextColor : _btColorTable.MainMenuTextColor;

                // Labels are checked last, so their color replaces the one chosen above.
                if (e.Item is ToolStripLabel)
                    e.TextColor = _btColorTable.MainTextColor;
            }

            RenderText(e);
        }

        /// <summary>
        /// Size is a value type, so swapping on the parameter leaves the caller's value unchanged.
        /// </summary>
        public static Size FlipSize(Size size)
        {
            var width = size.Width;
            size.Width = size.Height;
            size.Height = width;
            return size;
        }



        private void RenderText(ToolStripItemTextRenderEventArgs e)
        {
            ToolStripItem item = e.Item;

            Graphics graphics = e.Graphics;
            Color color = e.TextColor;
            Font font = e.TextFont;
            string text = e.Text;
            TextFormatFlags flags = e.TextFormat;

            // Disabled items always use the system gray text color.
            color = item.Enabled ? color : SystemColors.GrayText;

            Rectangle rectangle = e.TextRectangle;

            if (item.IsOnDropDown)
            {
                // Drop-down text is moved down by half the spare height: a 40-pixel item with a
                // 15-pixel font gives 12.5, and the int cast makes the shift 12.
                float yDifference = item.Height - font.Height;
                yDifference /= 2;

                rectangle.Y += (int)yDifference;
            }


            // Vertical text is drawn horizontally into a bitmap with width and height swapped,
            // then rotated 90 or 270 degrees and drawn into the text rectangle. Empty rectangles
            // fall back to the direct draw, since a bitmap cannot have a zero size.
            if (e.TextDirection != ToolStripTextDirection.Horizontal && rectangle.Width > 0
                && rectangle.Height > 0)
            {
                Size bounds = FlipSize(rectangle.Size);
                using (Bitmap stringBitmap = new
                    Bitmap(
                    bounds.Width,
                    bounds.Height,
                    System.Drawing.Imaging.PixelFormat.Format32bppPArgb
                    ))
                using (Graphics stringGraphics = Graphics.FromImage(stringBitmap))
                {
                    stringGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    TextRenderer.DrawText(stringGraphics, text, font,
                        new Rectangle(Point.Empty, bounds), color,
                        flags);
                    stringBitmap.RotateFlip(e.TextDirection == ToolStripTextDirection.Vertical90 ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
                    graphics.DrawImage(stringBitmap, rectangle);
                }
            }
            else
                TextRenderer.DrawText(graphics, text, font, rectangle, color, flags);
        }

        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
            var imageRectangle = e.ImageRectangle;
            Image image = null;
            Image recolored = null;
            // Hovered items prefer ImageSelected; otherwise a fresh copy swaps MainColor pixels
            // for SubMenuColor, and recolored tracks that copy so it can be disposed at the end.
            if (e.Item.Selected)
            {
                if (e.Item is BtToolStripMenuItem)
                    image = (e.Item as BtToolStripMenuItem).ImageSelected;

                if (image == null)
                    image = recolored = ReplaceColorsInImage(e.Image, _btColorTable.MainColor, _btColorTable.SubMenuColor);
            }
            else
            {
                image = e.Image;
            }

            // Nothing is drawn when the item has no image area or no image.
            if (imageRectangle != Rectangle.Empty && image != null)
            {
                var flag = false;

                // If the item is pressed, shift the image a bit
                if (e.Item.Pressed)
                    imageRectangle.X += 1;

                if (!e.Item.Enabled)
                {
                    // The disabled image is a new object, so flag marks it for disposal right
                    // after drawing.
                    image = CreateDisabledImage(image);
                    flag = true;
                }

                // Without scaling, the top-left part of the image that fits the rectangle is drawn
                // at its own pixel size; otherwise the image is stretched to the rectangle.
                if (e.Item.ImageScaling == ToolStripItemImageScaling.None)
                    e.Graphics.DrawImage(image, imageRectangle, new Rectangle(Point.Empty, imageRectangle.Size), GraphicsUnit.Pixel);
                else
                    e.Graphics.DrawImage(image, imageRectangle);

                if (flag)
                    image.Dispose();
            }

            if (recolored != null)
                recolored.Dispose();
        }

        /// <summary>
        /// Returns a copy with each RGB channel inverted and alpha forced to 255, one pixel at a
        /// time.
        /// </summary>
        private Image InvertImage(Image srcImage)
        {
            var newBitmap = new Bitmap(srcImage);
            for (var i = 0; i <= newBitmap.Height - 1; i++)
            {
                for (var j = 0; j <= newBitmap.Width - 1; j++)
                {
                    var pixel = newBitmap.GetPixel(j, i);
                    pixel = Color.FromArgb(255, 255 - pixel.R, 255 - pixel.G, 255 - pixel.B);
                    newBitmap.SetPixel(j, i, pixel);
                }
            }
            return newBitmap;
        }

        /// <summary>
        /// Returns a copy in which pixels equal to oldColor become newColor, leaving the source
        /// unchanged. The test is exact, so anti-aliased pixels near oldColor keep their color.
        /// </summary>
        private Image ReplaceColorsInImage(Image srcImage, Color oldColor, Color newColor)
        {
            var newBitmap = new Bitmap(srcImage);
            for (var i = 0; i <= newBitmap.Height - 1; i++)
            {
                for (var j = 0; j <= newBitmap.Width - 1; j++)
                {
                    var pixel = newBitmap.GetPixel(j, i);
                    if (pixel == oldColor)
                        pixel = newColor;
                    newBitmap.SetPixel(j, i, pixel);
                }
            }
            return newBitmap;
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Only the hover state is custom; every other state uses the base professional
            // background.
            if (!e.Item.Selected)
            {
                base.OnRenderButtonBackground(e);
                return;
            }

            // The rectangle is one pixel smaller in each direction because DrawRectangle draws one
            // pixel past the given width and height, which keeps the outline inside the item.
            var rc = new Rectangle(0, 0, e.Item.Size.Width - 1, e.Item.Size.Height - 1);
            using (var brush = new SolidBrush(_btColorTable.ButtonHoverColor))
                e.Graphics.FillRectangle(brush, rc);
            using (var pen = new Pen(_btColorTable.MainColor))
                e.Graphics.DrawRectangle(pen, rc);
        }
    }
}
