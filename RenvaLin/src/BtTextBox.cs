/*
 * Text box styled from BtSkinManager that centers its text vertically, adds side margins, paints
 * its own background and frame, and shows a cue banner. WndProc shrinks the proposed client area
 * during non-client size calculation through NcCalcSizeForVerticalTextCenter. It fills the
 * background before the default paint and draws a colored frame over the default non-client
 * border. The frame color depends on _over, which the mouse-enter, mouse-leave and lost-focus
 * handlers set before invalidating the box and, through ForceNcRepaint, the parent area under it.
 * The Watermark setter and a HandleCreated handler together send the cue banner to the native edit
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtTextBox : TextBox
    {
        [Flags]
        private enum RedrawWindowFlags : uint
        {
            Invalidate = 0x1,
            InternalPaint = 0x2,
            Erase = 0x4,
            Validate = 0x8,
            NoInternalPaint = 0x10,
            NoErase = 0x20,

            NoChildren = 0x40,
            AllChildren = 0x80,

            UpdateNow = 0x100,
            EraseNow = 0x200,
            Frame = 0x400,
            NoFrame = 0x800
        }

        /// <summary>
        /// Overridden to expose it in the designer; the constructor turns it off so that Height can
        /// be set freely.
        /// </summary>
        [Description("Set to false to allow height adjustment of TextBox.")]
        [Category("Layout")]
        [DefaultValue(false)]
        [Browsable(true)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        /// <summary>
        /// Applied to Height only in the constructor; later changes do not resize the box.
        /// </summary>
        [Description("Our default height for the textbox to use (AutoSize=false!)")]
        [Category("Layout")]
        [DefaultValue(30)]
        [Browsable(true)]
        public int DefaultHeight { get; set; }

        /// <summary>
        /// True while the mouse is over the box; it makes the frame paint use FrameMouseOverColor
        /// instead of BackColor.
        /// </summary>
        private bool _over;

        private const uint ECM_FIRST = 0x1500;
        private const uint EM_SETCUEBANNER = ECM_FIRST + 1;
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, uint wParam,
        [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        [DllImport("user32.dll", EntryPoint = "RedrawWindow")]
        static extern bool RedrawWindow(IntPtr hWnd, IntPtr lprcUpdate, IntPtr hrgnUpdate, RedrawWindowFlags flags);

        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// Set once the Watermark setter has sent the cue banner, so the HandleCreated handler does
        /// not send it again.
        /// </summary>
        private bool _watermarkInit;
        private string _watermark;
        [Description("Cue banner for textbox displayed in light gray.")]
        [Category("Appearance")]
        [Browsable(true)]
        public string Watermark
        {
            get
            {
                return _watermark;
            }
            set
            {
                _watermark = value;
                // Without a handle the message cannot be sent yet; the value is kept and the
                // HandleCreated handler sends it once the handle exists.
                if (IsHandleCreated)
                {
                    SendMessage(Handle, EM_SETCUEBANNER, 0, _watermark);
                    _watermarkInit = true;
                }
            }
        }

        private Color _frameMouseOverColor;
        /// <summary>
        /// The default attribute says Gray, but outside the designer OnCreateControl replaces the
        /// value with the skin's SelectFrameColor.
        /// </summary>
        [Description("Color of frame when if mouse is over combo box.")]
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Gray")]
        public Color FrameMouseOverColor
        {
            get { return _frameMouseOverColor; }
            set { _frameMouseOverColor = value; }
        }

        /// <summary>
        /// Pixels taken from each side of the client area by NcCalcSizeForVerticalTextCenter.
        /// </summary>
        public int LeftRightTextMargin { get; set; }
        /// <summary>
        /// Thickness in pixels of the frame drawn over the non-client border.
        /// </summary>
        public int SelectionBorderWidth { get; set; }

        public BtTextBox()
        {
            // Default values in case of designer usage
            AutoSize = false;
            // AutoSize is switched off before Height is assigned, so the assigned height is not
            // replaced by one derived from the font.
            DefaultHeight = 30;
            Height = DefaultHeight;
            LeftRightTextMargin = 5;
            SelectionBorderWidth = 1;

            InitializeComponent();

            Font = BtSkinManager.Instance.CustomFont;

            ForeColor = BtSkinManager.Instance.Colors.MainTextColor;

            // Covers a Watermark assigned before the handle existed; it is skipped when the setter
            // has already sent it.
            HandleCreated += (sender, args) =>
            {
                if (!_watermarkInit)
                    SendMessage(Handle, EM_SETCUEBANNER, 0, _watermark);
            };
        }

        protected override void OnCreateControl()
        {
            // Skin values are applied before base.OnCreateControl, so they are in place when the
            // control first appears; in the designer, the values set there are kept.
            if (!DesignMode)
            {
                Font = BtSkinManager.Instance.CustomFont;
                ForeColor = BtSkinManager.Instance.Colors.MainTextColor;

                BackColor = BtSkinManager.Instance.Colors.BackgroundColor;
                FrameMouseOverColor = BtSkinManager.Instance.Colors.SelectFrameColor;
            }

            base.OnCreateControl();
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Resizing, please adapt vertical alignment
                case BtWin32Api.WM_NCCALCSIZE:
                    // A non-zero wParam means lParam points to an NCCALCSIZE_PARAMS structure.
                    // Only then, and only for single-line boxes, is the client rectangle narrowed;
                    // the result goes to the default handling at the end of the method.
                    if (!Multiline && m.WParam != IntPtr.Zero)
                        NcCalcSizeForVerticalTextCenter(ref m);
                    break;

                // Paint frame colors
                case 0x0085:
                    // The default non-client paint runs first (without it Mono sends the box no
                    // further paints); this frame of SelectionBorderWidth pixels is drawn over its
                    // border. The window DC covers the frame, so (0,0) is the outer corner. Away
                    // from the mouse the frame takes BackColor and blends in.
                    base.WndProc(ref m);
                    // GetWindowDC covers the whole window including its frame; the DC is released
                    // only after the Graphics object built on it is disposed.
                    var frameDc = BtWin32Api.GetWindowDC(Handle);
                    using (var gfx = Graphics.FromHdc(frameDc))
                    {
                        Color col = _over ? FrameMouseOverColor : BackColor;
                        ControlPaint.DrawBorder(gfx, new Rectangle(0, 0, Size.Width, Size.Height),
                             col, SelectionBorderWidth, ButtonBorderStyle.Solid, // left
                             col, SelectionBorderWidth, ButtonBorderStyle.Solid, // top
                             col, SelectionBorderWidth, ButtonBorderStyle.Solid, // right
                             col, SelectionBorderWidth, ButtonBorderStyle.Solid);// bottom
                    }
                    ReleaseDC(Handle, frameDc);
                    // Returns early because base.WndProc has already handled this message above.
                    return;

                // Paint
                case 0x000F:
                    // The whole window is filled with BackColor first; the default paint at the
                    // end of the method then draws the text over it.
                    var paintDc = BtWin32Api.GetWindowDC(Handle);
                    using (var gfx = Graphics.FromHdc(paintDc))
                    {
                        var bounds = new Rectangle(0, 0, Width, Height);
                        using (var brush = new SolidBrush(BackColor))
                            gfx.FillRectangle(brush, bounds);
                    }
                    ReleaseDC(Handle, paintDc);
                    break;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Narrows rgrc[0], the proposed client rectangle, so the text line sits centered,
        /// measuring a full line height with a sample mixing tall letters and descenders. For a
        /// 30-pixel area and an 18-pixel line, the difference of 12 moves the top down 6 and the
        /// bottom up 6. A difference of 13 also moves each edge by 6, leaving one extra pixel
        /// below. When the line is at least as tall as the area, only the side margins apply.
        /// </summary>
        private void NcCalcSizeForVerticalTextCenter(ref Message m)
        {
            var sz = (BtWin32Api.NCCALCSIZE_PARAMS)Marshal.PtrToStructure(m.LParam, typeof(BtWin32Api.NCCALCSIZE_PARAMS));

            // Determine info about item area
            int itemAreaHeight = sz.rgrc[0].Height;
            Size textSize = TextRenderer.MeasureText("QgjiATL", Font);
            int textSizeHeight = textSize.Height;

            // Enlarge top and bottom parts for centering
            if (itemAreaHeight > textSizeHeight)
            {
                var diff = itemAreaHeight - textSizeHeight;
                sz.rgrc[0].Top += (int)(diff / 2d);
                sz.rgrc[0].Bottom -= (int)(diff / 2d);
            }

            // Enlarge right and left borders for text margins
            sz.rgrc[0].Left += LeftRightTextMargin;
            sz.rgrc[0].Right -= LeftRightTextMargin;

            // Writes the changed structure back into the message buffer, so the window procedure
            // sees the new rectangle.
            Marshal.StructureToPtr(sz, m.LParam, false);
        }

        /// <summary>
        /// Invalidates the parent over this box's bounds, including child controls, so the frame
        /// drawn in the non-client paint is refreshed; it does nothing when there is no parent.
        /// </summary>
        private void ForceNcRepaint()
        {
            if(Parent != null)
                Parent.Invalidate(new Rectangle(Location, Size), true);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Mouse state decides the frame color, so both the client area and the frame are
            // repainted.
            _over = true;
            Invalidate();
            ForceNcRepaint();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _over = false;
            Invalidate();
            ForceNcRepaint();
            base.OnMouseLeave(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Losing focus also clears the highlight, even while the mouse is still over the box.
            _over = false;
            Invalidate();
            ForceNcRepaint();
            base.OnLostFocus(e);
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
