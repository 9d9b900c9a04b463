/*
 * Draws a combo box in skin colours taken from BtSkinManager, painting its own background, frame,
 * text, drop-down button and arrow. Outside design mode, the constructor and OnCreateControl both
 * pull the colours and font from the skin manager, and the first VisibleChanged moves the native
 * edit child inside the frame. WndProc creates a native background brush on WM_CREATE and returns
 * it for the edit and list children's colour messages. BackColorChanged replaces that brush and
 * Disposed deletes it. OnPaint stores the button rectangle in _btnRect, which the left-button-down
 * handling tests to open the list, while mouse enter and leave toggle _over to switch the
 * background painting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenvaLin;
using static RenvaLin.BtWin32Api;

namespace RenvaLin
{
    /// <summary>
    /// ComboBox with nice coloring in
    /// </summary>
    public partial class BtComboBox : ComboBox
    {
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave; picks which branch of OnPaintBackground
        /// runs.
        /// </summary>
        bool _over = false;
        /// <summary>
        /// True from construction until the first VisibleChanged outside design mode, so
        /// ReLayoutComboBox runs only once.
        /// </summary>
        bool _doInitialLayout;
        /// <summary>
        /// Pixels the edit child is pushed down, and shortened by, when the control sits in a
        /// ToolStrip.
        /// </summary>
        const int _verticallyTextCenterOffset = 3;
        /// <summary>
        /// Native brush handle; zero until WM_CREATE or BackColorChanged creates one, handed out
        /// for WM_CTLCOLOR messages and deleted on Disposed.
        /// </summary>
        IntPtr _brushBackground;
        /// <summary>
        /// Written by each OnPaint; until the first paint it is empty, so the click test in WndProc
        /// cannot match.
        /// </summary>
        Rectangle _btnRect;

        /// <summary>
        /// Frame width; layout and painting subtract it twice, once per side, from heights and
        /// widths.
        /// </summary>
        int _frameSizePxl = 1;
               
        /// <summary>
        /// Plain backing fields: their setters do not invalidate, so a new colour shows only on the
        /// next repaint.
        /// </summary>
        Color _buttonColor;
        Color _arrowColor;
        Color _frameColor;
        Color _frameMouseOverColor;
        Color _disabledBackgroundColor;
        Color _disabledTextColor;

        public BtComboBox()
        {
            _doInitialLayout = true;
            this.AutoSize = false;
            // OnCreateControl repeats these assignments, but takes ArrowColor from ButtonTextColor
            // rather than MainTextColor and leaves the disabled colours alone.
            if(!this.DesignMode)
            {
                this.ForeColor = BtSkinManager.Instance.Colors.MainTextColor;
                // BackColorChanged is attached only further down, after InitializeComponent, so
                // this assignment creates no brush; the first one comes from WM_CREATE.
                this.BackColor = BtSkinManager.Instance.Colors.BackgroundColor;
                this.ButtonColor = BtSkinManager.Instance.Colors.MainColor;
                this.ArrowColor = BtSkinManager.Instance.Colors.MainTextColor;
                this.FrameColor = BtSkinManager.Instance.Colors.BackgroundColor;
                this.FrameMouseOverColor = BtSkinManager.Instance.Colors.SelectFrameColor;
                this.DisabledBackgroundColor = BtSkinManager.Instance.Colors.WorkareaBackgroundColor;
                this.DisabledTextColor = BtSkinManager.Instance.Colors.MainDisabledTextColor;
                this.Font = BtSkinManager.Instance.CustomFont;
            }

            // OwnerDrawVariable makes the list raise DrawItem for ComboBox_DrawItem, and UserPaint
            // routes the control's own painting through OnPaint and OnPaintBackground.
            this.DrawMode = DrawMode.OwnerDrawVariable;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            InitializeComponent();

            this.DrawItem += ComboBox_DrawItem;
            this.BackColorChanged += BtComboBox_BackColorChanged;
            this.Disposed += (sender, args) =>
            {
                // The handle is reset to zero after deletion so a repeated Disposed call does not
                // delete it twice.
                if (_brushBackground != IntPtr.Zero)
                {
                    DeleteObject(_brushBackground);
                    _brushBackground = IntPtr.Zero;
                }
            };
            // Repaints so OnPaint draws the newly selected Text.
            this.SelectedIndexChanged += (sender, args) => Invalidate();
            this.VisibleChanged += (sender, args) =>
           {
               if (!this.DesignMode)
               {
                   // ReLayoutComboBox reads Handle, so this first layout also forces the native
                   // window to exist.
                   if (_doInitialLayout)
                   {
                       ReLayoutComboBox();
                       _doInitialLayout = false;
                   }
               }
           };
        }

        /// <summary>
        /// Creates a new GDI brush for every colour change; the brush already held is deleted
        /// first.
        /// </summary>
        private void BtComboBox_BackColorChanged(object sender, EventArgs e)
        {
            ReplaceBackgroundBrush();
        }

        /// <summary>
        /// Called from WM_CREATE and BackColorChanged. ToWin32 packs the colour into the 0x00BBGGRR
        /// form the GDI call expects, dropping alpha; R=10, G=20, B=30 gives 0x001E140A.
        /// </summary>
        private void ReplaceBackgroundBrush()
        {
            if (_brushBackground != IntPtr.Zero)
            {
                DeleteObject(_brushBackground);
            }
            _brushBackground = CreateSolidBrush(ColorTranslator.ToWin32(this.BackColor));
        }

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);


        #region public properties

        /// <summary>
        /// Re-declared only to attach designer attributes; get and set pass straight through to the
        /// base, and the constructor and OnCreateControl both force it to false.
        /// </summary>
        [Category("Layout")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("Set to false to allow height adjustment of ComboBox.")]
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
        /// Fills _btnRect in OnPaint.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color))]
        [Description("Painting color of drop down button of combo box.")]
        public Color ButtonColor
        {
            get
            {
                return _buttonColor;
            }
            set
            {
                _buttonColor = value;
            }
        }

        /// <summary>
        /// Fills the downward triangle drawn inside the button.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color))]
        [Description("Color of triangle in combo box dropw down button.")]
        public Color ArrowColor
        {
            get
            {
                return _arrowColor;
            }
            set
            {
                _arrowColor = value;
            }
        }

        /// <summary>
        /// When the mouse is not over the control and it is enabled, OnPaintBackground fills the
        /// whole clip area with this colour.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Transparent")]
        [Description("Color of frame around content of combo box.")]
        public Color FrameColor
        {
            get
            {
                return _frameColor;
            }
            set
            {
                _frameColor = value;
            }
        }

        /// <summary>
        /// Pen colour for the one-frame-wide outline drawn while _over is set.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Gray")]
        [Description("Color of frame when if mouse is over combo box.")]
        public Color FrameMouseOverColor
        {
            get
            {
                return _frameMouseOverColor;
            }
            set
            {
                _frameMouseOverColor = value;
            }
        }

        /// <summary>
        /// Replaces FrameColor as the background fill while Enabled is false.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color))]
        [Description("Color of background in disabled state")]
        public Color DisabledBackgroundColor
        {
            get
            {
                return _disabledBackgroundColor;
            }
            set
            {
                _disabledBackgroundColor = value;
            }
        }

        /// <summary>
        /// Text brush colour in OnPaint while Enabled is false.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color))]
        [Description("Color of text in disabled state")]
        public Color DisabledTextColor
        {
            get
            {
                return _disabledTextColor;
            }
            set
            {
                _disabledTextColor = value;
            }
        }
        #endregion


        /// <summary>
        /// The handle already exists here, so a BackColor assignment that raises BackColorChanged
        /// replaces the brush created on WM_CREATE.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (!this.DesignMode)
            {
                this.ForeColor = BtSkinManager.Instance.Colors.MainTextColor;
                this.BackColor = BtSkinManager.Instance.Colors.BackgroundColor;
                this.ButtonColor = BtSkinManager.Instance.Colors.MainColor;
                this.ArrowColor = BtSkinManager.Instance.Colors.ButtonTextColor;
                this.FrameColor = BtSkinManager.Instance.Colors.BackgroundColor;
                this.FrameMouseOverColor = BtSkinManager.Instance.Colors.SelectFrameColor;
                this.Font = BtSkinManager.Instance.CustomFont;
            }

            // Forced off again before the base call so the height set at design or run time is
            // kept.
            this.AutoSize = false;
            base.OnCreateControl();
        }
        void SetComboBoxHeight(IntPtr comboBoxHandle, int comboBoxDesiredHeight)
        {
            // An item index of -1 addresses the selection field, so this sets the height of the
            // closed box rather than of list items.
            SendMessage(comboBoxHandle, CB_SETITEMHEIGHT, -1, comboBoxDesiredHeight);
        }


        /// <summary>
        /// Positions the edit part of the combo box inside the frame
        /// </summary>
        void ReLayoutComboBox()
        {
            COMBOBOXINFO pcbi = new COMBOBOXINFO();
            // cbSize must be filled in before GetComboBoxInfo, which uses it to check the
            // structure version.
            pcbi.cbSize = Marshal.SizeOf(pcbi);
            if (GetComboBoxInfo(Handle, ref pcbi)) // get all available handles
            {
                if (pcbi.hwndEdit == IntPtr.Zero)
                {
                    // A DropDownList style has no edit child, so hwndEdit stays zero and layout
                    // refuses to go on.
                    throw new Exception("ComboBox must have the DropDown style!");
                }
                // Example with rcItem at (3,3), Location (10,20), Height 24, Width 120 and a frame
                // of 1: edit at x=3-1+10=12, y=3-2+20=21, width 120-24-2=94, height 24-2=22.
                // Inside a ToolStrip it goes to x=2, y=4, height 19.
                int offsetX = Location.X;
                int offsetY = Location.Y;
                int scaledHeightEdit = (ClientRectangle.Height - 2 * _frameSizePxl);
                if(this.Parent is ToolStrip)
                {
                    offsetX = 0;
                    offsetY = _verticallyTextCenterOffset;
                    scaledHeightEdit = scaledHeightEdit - _verticallyTextCenterOffset;
                }
                // Keeps the current z-order, does not activate the edit window, and matches its
                // visibility to the control's.
                SetWindowPosFlags flags = SetWindowPosFlags.DoNotActivate | SetWindowPosFlags.IgnoreZOrder | (Visible ? SetWindowPosFlags.ShowWindow : SetWindowPosFlags.HideWindow);
                SetWindowPos(pcbi.hwndEdit, IntPtr.Zero, pcbi.rcItem.X - _frameSizePxl + offsetX, pcbi.rcItem.Y - 2 * _frameSizePxl + offsetY, this.Width - this.Height - 2 * _frameSizePxl, scaledHeightEdit, flags);
                // 0x0030 is WM_SETFONT; the edit child gets an HFONT made from Font so its text
                // matches the painted text.
                SendMessage(pcbi.hwndEdit, 0x0030, (int)Font.ToHfont(), 0);
                Invalidate();
            }
        }

        /// <summary>
        /// Handle WM_NCCALCSIZE
        /// </summary>
        /// <param name="m"></param>
        protected void HandleNcCalcSize(ref Message m)
        {
            COMBOBOXINFO pcbi = new COMBOBOXINFO();
            pcbi.cbSize = Marshal.SizeOf(pcbi);
            if (!GetComboBoxInfo(Handle, ref pcbi)) // get all available handles
            {
                return;
            }
            if (pcbi.hwndEdit == IntPtr.Zero)
            {
                return;
            }
            // A nonzero wParam means lParam points to NCCALCSIZE_PARAMS; otherwise it points to a
            // single RECT and nothing is changed.
            if ((int)m.WParam > 0)
            {
                NCCALCSIZE_PARAMS csp = (NCCALCSIZE_PARAMS)Marshal.PtrToStructure(m.LParam, typeof(NCCALCSIZE_PARAMS));
                // Shrinks the destination and source rectangles by fixed margins: 20 at top and
                // bottom, 50 on the left, 10 on the right.
                csp.rgrc[1].Top += 20;
                csp.rgrc[1].Bottom -= 20;
                csp.rgrc[1].Left += 50;
                csp.rgrc[1].Right -= 10;
                csp.rgrc[2].Top += 20;
                csp.rgrc[2].Bottom -= 20;
                csp.rgrc[2].Left += 50;
                csp.rgrc[2].Right -= 10;
                // false: nothing already at lParam is freed before the modified structure is
                // written back.
                Marshal.StructureToPtr(csp, m.LParam, false);
                m.Result = (IntPtr)0x0400; // WVR_VALIDRECTS
            }
        }

		protected override void WndProc(ref Message m)
		{
			switch (m.Msg) {
				// These cases only break, so the message still reaches base.WndProc below
				// unchanged.
				case WM_NCCALCSIZE:
					break;
				case WM_SIZE:
					break;
				case 0x0018: break; // WM_SHOWWINDOW
				case 0x0030: // WM_SETFONT
					break;
				case 0x0001: // WM_CREATE
                    // The brush is created before the base handles WM_CREATE, so it exists before
                    // any child can ask for colours.
                    ReplaceBackgroundBrush();
					break;
				case BtWin32Api.WM_CTLCOLORLISTBOX:
				case BtWin32Api.WM_CTLCOLOREDIT:
					// For these messages wParam is the child's device context and lParam its
					// window handle.
					COMBOBOXINFO pcbi = new COMBOBOXINFO();
					pcbi.cbSize = Marshal.SizeOf(pcbi);

					if (GetComboBoxInfo(Handle, ref pcbi)) // get all available handles
					{
						if (m.LParam == pcbi.hwndEdit || m.LParam == pcbi.hwndList)
						{
							IntPtr dc = m.WParam; // device context for painting
							SetTextColor(dc, ColorTranslator.ToWin32(this.ForeColor));
							SetBkMode(dc, GdiBkMode.TRANSPARENT);
							// control background - change the brush
							m.Result = this._brushBackground;
						}
					}
					return; // default window procedure would reset the colors for us
				case BtWin32Api.WM_LBUTTONDOWN:
					// The packed lParam coordinates are tested against the button area stored by
					// the last OnPaint.
					if (_btnRect.Contains(HiWord((int)m.LParam), LoWord((int)m.LParam)))
					{
						// Opens the list directly and returns without base handling, so the
						// default click processing is skipped.
						SendMessage(this.Handle, BtWin32Api.CB_SHOWDROPDOWN, 1, 0);
						m.Result = (IntPtr)1;
						return;
					}
					break;

			}
			
			

			base.WndProc(ref m);

		}


		/// <summary>
		/// Index -1, for an empty list or the edit part, only gets the background drawn.
		/// </summary>
		private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                StringFormat stringFormat = new StringFormat();
                stringFormat.LineAlignment = StringAlignment.Center;
                stringFormat.Alignment = StringAlignment.Near;
                Brush foreBrush = new SolidBrush(this.ForeColor);
                Brush brush = foreBrush;
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    // Selected rows use the system highlight text brush over the highlight
                    // background that DrawBackground paints; that shared brush is never disposed,
                    // only foreBrush is.
                    brush = SystemBrushes.HighlightText;
                }
                e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, brush, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), stringFormat);
                foreBrush.Dispose();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Hover: fill with BackColor, then outline. Rect shrinks by the frame because
            // DrawRectangle covers width+1 pixels; a 120x24 client gives 119x23, outlining pixels
            // 0..119 and 0..23.
            if (_over == true)
            {
                using (var brush = new SolidBrush(this.BackColor))
                    pevent.Graphics.FillRectangle(brush, pevent.ClipRectangle);
                Rectangle rect = ClientRectangle;
                rect.Height -= _frameSizePxl;
                rect.Width -= _frameSizePxl;
                using (var pen = new Pen(FrameMouseOverColor, _frameSizePxl))
                    pevent.Graphics.DrawRectangle(pen, rect);
                // In a ToolStrip the edit child sits lower, so the band between the top frame and
                // rcItem.Y is repainted with BackColor.
                if (this.Parent is ToolStrip)
                {
                    COMBOBOXINFO pcbi = new COMBOBOXINFO();
                    pcbi.cbSize = Marshal.SizeOf(pcbi);
                    if (GetComboBoxInfo(Handle, ref pcbi)) // get all available handles
                    {
                        if (pcbi.hwndEdit == IntPtr.Zero)
                        {
                            return;
                        }
                        int verticalOffset = pcbi.rcItem.Y - ClientRectangle.Y;
                        using (var brush = new SolidBrush(this.BackColor))
                            pevent.Graphics.FillRectangle(brush, pcbi.rcItem.X - _frameSizePxl, ClientRectangle.Y + _frameSizePxl, this.Width - this.Height - 2 * _frameSizePxl, verticalOffset);
                    }
                }
            }
            else
            {
                // Without hover the whole clip area is filled, so FrameColor, or the disabled
                // colour, acts as the base fill under the painted text.
                Brush backFrameBrush = this.Enabled ? new SolidBrush(FrameColor) : new SolidBrush(DisabledBackgroundColor);
                pevent.Graphics.FillRectangle(backFrameBrush, pevent.ClipRectangle);
                backFrameBrush.Dispose();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            // Example with Height 24, frame 1 and client width 120: sizeCtrl=22 and the button is
            // at (97,1) with size 22x22. Triangle width 11, height 7.7, left 5.5, right 16.5, top
            // 7.15, bottom 14.85, giving points (102.5,8.15), (113.5,8.15) and (108,15.85).
            int sizeCtrl = this.Height - 2 * _frameSizePxl;
            int sizeBtn = sizeCtrl;
            // The button is a square of side Height - 2 * frame, placed at the right edge of the
            // client rectangle; all geometry uses ClientRectangle, so a partial invalidation does not move it.
            int btnLocX = ClientRectangle.X + ClientRectangle.Width - (sizeCtrl + _frameSizePxl);
            int btnLocY = ClientRectangle.Y + _frameSizePxl;
            _btnRect = new Rectangle(btnLocX, btnLocY, sizeCtrl, sizeBtn);
            float triWidth = (float)(sizeCtrl * 0.5);
            float triHeight = (float)(sizeBtn * 0.35);
            float leftTri = (sizeCtrl - triWidth) / 2;
            float rightTri = leftTri + triWidth;
            // Integer division: for an odd side such as 23 the apex offset is 11, not 11.5.
            int midTri = sizeCtrl / 2;
            float topTri = (sizeBtn - triHeight) / 2;
            float bottomTri = topTri + triHeight;

            PointF[] points = { new PointF(btnLocX + leftTri, btnLocY + topTri),
                    new PointF(btnLocX + rightTri, btnLocY + topTri),
                    new PointF(btnLocX + midTri, btnLocY + bottomTri), };

            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.Trimming = StringTrimming.EllipsisCharacter;

            // Ascent and descent are scaled from design units to Font.Size by the em height, with
            // Max guarding against a zero em height. Size 9, ascent 1825, descent 443 and em 2048
            // give 8.02+1.95=9.97; a client height of 24 centres it at 7.01.
            double cellAscent = (double)Font.FontFamily.GetCellAscent(FontStyle.Regular);
            double heightOfText = ((double)Font.Size * cellAscent) / Math.Max(((double)Font.FontFamily.GetEmHeight(FontStyle.Regular)), 1.0);
            double cellDescent = (double)Font.FontFamily.GetCellDescent(FontStyle.Regular);
            double heightOfDescent = ((double)Font.Size * cellDescent) / Math.Max(((double)Font.FontFamily.GetEmHeight(FontStyle.Regular)), 1.0);
            double heightOfTextWithDescentPortion = heightOfText + heightOfDescent;
            double diffTextHeight = (ClientRectangle.Height - heightOfTextWithDescentPortion) / 2;

            Brush foreBrush = this.Enabled ? new SolidBrush(this.ForeColor) : new SolidBrush(DisabledTextColor);

            // The text box stops 50 pixels short of the right edge to keep text clear of the
            // button, and ellipsis trimming cuts longer text.
            graphics.DrawString(this.Text, this.Font, foreBrush, new RectangleF(ClientRectangle.X, ClientRectangle.Y + (float)diffTextHeight, ClientRectangle.Width - 50, (float)heightOfTextWithDescentPortion), stringFormat);
            foreBrush.Dispose();
            using (var buttonBrush = new SolidBrush(ButtonColor))
                graphics.FillRectangle(buttonBrush, _btnRect);
            // Antialiasing is switched on after the button fill, so only the triangle edges are
            // smoothed.
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            using (var arrowBrush = new SolidBrush(ArrowColor))
                graphics.FillPolygon(arrowBrush, points);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Invalidate makes OnPaintBackground repaint in its hover branch; OnMouseLeave
            // reverses it.
            _over = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            _over = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }
    }
}
