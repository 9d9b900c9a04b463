/*
 * Tab control whose headers are drawn entirely by its own code. The constructor takes sizes and
 * skin colors and makes the native tab strip reserve room for fixed-size headers. OnPaint fills
 * the background and then draws each header through DrawTabContent. InflatedRect is shared by
 * drawing and by hit-testing, so the area that lights up on hover is the same area that is
 * painted. OnMouseMove stores the hovered header in MouseOverTabIndex, the mouse-leave handler
 * clears it, and DrawTabContent reads it to pick hover colors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtTabControl : TabControl
    {
        private const int TCM_FIRST = 0x1300;
        private const int TCM_HITTEST = TCM_FIRST + 13;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hwnd, int msg, IntPtr wParam, ref TCHITTESTINFO lParam);

        private struct TCHITTESTINFO
        {
            public Point pt;
            public TCHITTESTFLAGS flags;

            public TCHITTESTINFO(int x, int y)
            {
                pt = new Point(x, y);
                flags = TCHITTESTFLAGS.TCHT_NOWHERE;
            }
        }

        [Flags]
        private enum TCHITTESTFLAGS
        {
            TCHT_NOWHERE = 1,
            TCHT_ONITEMICON = 2,
            TCHT_ONITEMLABEL = 4,
            TCHT_ONITEM = TCHT_ONITEMICON | TCHT_ONITEMLABEL
        }

        /// <summary>
        /// Index of the tab under the mouse, or -1 when the mouse is over none; DrawTabContent
        /// reads it only for tabs that are not selected.
        /// </summary>
        private int MouseOverTabIndex { get; set; }

        public Color BackgroundColor { get; set; }
        public Color TabColor { get; set; }
        public Color TabColorText { get; set; }
        public Color ActiveTabColor { get; set; }
        public Color ActiveTabColorText { get; set; }
        public Color TabHoverColor { get; set; }
        public Color TabHoverColorText { get; set; }

        [Description("Offset to border of first tab item")]
        [Category("Appearance")]
        [DefaultValue(10)]
        public int TabLeftOffset { get; set; }

        [Description("Desired height of tab")]
        [Category("Appearance")]
        [DefaultValue(50)]
        public int TabHeight { get; set; }

        [Description("Desired width of tab")]
        [Category("Appearance")]
        [DefaultValue(70)]
        public int TabWidth { get; set; }

        [Description("Distance between bottom of tab and its main part.")]
        [Category("Appearance")]
        [DefaultValue(20)]
        public int TabVertDistance { get; set; }

        [Description("Distance between tabs.")]
        [Category("Appearance")]
        [DefaultValue(5)]
        public int TabHorzDistance { get; set; }

        bool _over;

        /// <summary>
        /// Layout values are set before ItemSize and Padding are derived from them; these are plain
        /// auto-properties, so changing one later does not resize the headers until ItemSize is
        /// assigned again.
        /// </summary>
        public BtTabControl()
        {
            // Default values in case of designer usage
            TabLeftOffset = 10;
            TabHeight = 30;
            TabWidth = 40;
            TabVertDistance = 20;
            TabHorzDistance = 0;

            if (!DesignMode)
            {
                // Skin colors and the font come from the shared BtSkinManager, and only outside
                // the designer.
                BackgroundColor = BtSkinManager.Instance.Colors.WorkareaBackgroundColor;

                TabColor = BtSkinManager.Instance.Colors.TabColor;
                TabColorText = BtSkinManager.Instance.Colors.TabColorText;
                ActiveTabColor = BtSkinManager.Instance.Colors.TabActiveColor;
                ActiveTabColorText = BtSkinManager.Instance.Colors.TabActiveColorText;

                TabHoverColor = BtSkinManager.Instance.Colors.TabHoverColor;
                TabHoverColorText = BtSkinManager.Instance.Colors.TabHoverColorText;

                Font = BtSkinManager.Instance.CustomFont;
            }

            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint routes all drawing through OnPaint, and double
            // buffering keeps the repaint requested on each hover change from flickering.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // From designer
            ItemSize = new Size(TabWidth, TabHeight + TabVertDistance);
            // ItemSize above makes each header TabHeight + TabVertDistance tall, e.g. 30 + 20 = 50
            // with these defaults. Point(int) splits its value into low and high 16-bit words, so
            // Padding becomes (TabWidth, 0).
            Padding = new Point(TabWidth);
            // Fixed owner-draw keeps every header the size given by ItemSize.
            DrawMode = TabDrawMode.OwnerDrawFixed;

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var gfx = e.Graphics;
            // Only the clip rectangle is cleared; the headers are then drawn over it in index
            // order.
            using (var brush = new SolidBrush(BackgroundColor))
                gfx.FillRectangle(brush, e.ClipRectangle);

            for (var i = 0; i < TabCount; i++)
            {
                DrawTabContent(gfx, i);
            }
        }

        /// <summary>
        /// Returns the painted and hit-tested area of a header: the native tab rectangle, with the
        /// first tab moved right by TabLeftOffset, TabHorzDistance cut from its width and
        /// TabVertDistance cut from its height. For example, a first tab at (2, 2, 40, 50) with
        /// offset 10, horizontal distance 0 and vertical distance 20 yields (12, 2, 40, 30); the
        /// cut-off lower strip stays as a gap.
        /// </summary>
        private Rectangle InflatedRect(int id)
        {
            var inflated = GetTabRect(id);

            if (id == 0)
                inflated.X += TabLeftOffset;

            return new Rectangle(inflated.X, inflated.Y, inflated.Width - TabHorzDistance, inflated.Height - TabVertDistance);
        }

        private void DrawTabContent(Graphics g, int id)
        {
            var selected = id == SelectedIndex;

            var inflated = InflatedRect(id);

            Brush colBrush;
            Brush txtBrush;

            // Selection wins over hover, so a selected tab under the mouse keeps the active
            // colors.
            if (selected)
            {
                colBrush = new SolidBrush(ActiveTabColor);
                txtBrush = new SolidBrush(ActiveTabColorText);
            }
            else
            {
                colBrush = MouseOverTabIndex == id ? new SolidBrush(TabHoverColor) : new SolidBrush(TabColor);
                txtBrush = MouseOverTabIndex == id ? new SolidBrush(TabHoverColorText) : new SolidBrush(TabColorText);
            }

            g.FillRectangle(colBrush, inflated);

            var sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            // The label is centered both ways; for the first tab the rectangle is first moved back
            // by TabLeftOffset, so the label is centered on the tab's native position while its
            // fill is shifted right.
            if (id == 0)
                inflated.X -= TabLeftOffset;
            g.DrawString(TabPages[id].Text, Font, txtBrush, inflated, sf);
            colBrush.Dispose();
            txtBrush.Dispose();
        }

        protected override void OnMouseHover(EventArgs e)
        {
            // Hover only requests a repaint; OnMouseMove keeps the hovered index current.
            Invalidate();
            base.OnMouseHover(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // -1 matches no tab index, so no header keeps the hover colors after the mouse leaves.
            MouseOverTabIndex = -1;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // The index is reset first so that a move off every header leaves -1; the loop stops
            // at the first hit and only then requests a repaint.
            MouseOverTabIndex = -1;
            // A 1x1 rectangle at the cursor lets IntersectsWith test against the same rectangles
            // DrawTabContent fills, so the gap below a header does not count as hovering it.
            var curPos = new Rectangle(e.X, e.Y, 1, 1);

            for (var i = 0; i < TabCount; i++)
            {
                if (InflatedRect(i).IntersectsWith(curPos))
                {
                    MouseOverTabIndex = i;
                    Invalidate();
                    break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent before the base control is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
