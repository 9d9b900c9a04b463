/*
 * A NumericUpDown whose spin buttons and border are owner-drawn in skin colours. It tracks mouse
 * hover and has a read-only mode that blocks stepping and keeps its inner text box from taking
 * focus. The constructor attaches mouse handlers to the child controls. On VisibleChanged it
 * attaches a paint hook to the spin-button child, and DrawSpinButtons uses that hook to draw the
 * buttons and store their screen rectangles. The mouse handlers test the cursor against those
 * rectangles to set the hover flags that drawing reads. OnCreateControl applies the skin, stores
 * the enabled back colour for EnabledChanged to restore, and wraps the text box handle in
 * SubTextBox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaLin
{
    // ATTENTION
    // Subclass NativeWindow can only catch messages. So control won't able to get focus in readonly state.
    // This must implemented if you need control which's readonly and not able to get focus, but don't want
    // to disable this control. There must be separated lable to show value. 
    //
    // Object of that class must deleted, this happens automatically because this class is member type.
    // 
    // Without this hack control is listed when tabbing is done. Effectivly focus is disabled on readonly
    //
    //http://www.codeproject.com/Articles/15170/Adding-Clipping-and-Validation-to-the-NET-Text-Box#wndproc


    public class BtNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// The skin supplies these colours in the constructor; designer or caller values set later
        /// replace them.
        /// </summary>
        private Color _spinButtonColor;
        private Color _spinButtonHoverColor;
        private Color _borderHoverOrSelectedColor;
        private Color _disabledBackgroundColor;
        private Color _disabledTextColor;
        /// <summary>
        /// Captured in OnCreateControl. EnabledChanged restores this colour when the control is
        /// enabled again.
        /// </summary>
        private Color _initialBackColor;


        /// <summary>
        /// Makes sure double buffering and the paint hook are added to the spin-button child only
        /// once, however often visibility changes.
        /// </summary>
        private bool _isSet;
        /// <summary>
        /// True while the mouse is over the control or one of its children. OnPaint reads it to
        /// pick the border colour.
        /// </summary>
        private bool _over;
        private bool _overBtnUp;
        private bool _overBtnDown;

        /// <summary>
        /// These rectangles are in screen coordinates and are refreshed on every spin-button paint.
        /// They stay empty until the first paint, so no button can show hover before then.
        /// </summary>
        private Rectangle _btnUpScreenRectangle;
        private Rectangle _btnDownScreenRectangle;


        /// <summary>
        /// Holding the NativeWindow in a field keeps it referenced for as long as the control
        /// lives.
        /// </summary>
        private SubTextBox _wndProcHandlerForFocusDisable;

        private IContainer components;


        [Description("Painting color of spin buttons")]
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "")]
        public Color SpinButtonColor
        {
            get { return _spinButtonColor; }
            set { _spinButtonColor = value; }
        }


        [Description("Color if mouse is over spin buttons")]
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "")]
        public Color SpinButtonHoverColor
        {
            get { return _spinButtonHoverColor; }
            set { _spinButtonHoverColor = value; }
        }


        [Description("Color if mouse is over control or seleced")]
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "")]
        public Color BorderHoverOrSelectedColor
        {
            get { return _borderHoverOrSelectedColor; }
            set { _borderHoverOrSelectedColor = value; }
        }


        [Description("Color of background in disabled state")]
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "")]
        public Color DisabledBackgroundColor
        {
            get { return _disabledBackgroundColor; }
            set { _disabledBackgroundColor = value; }
        }


        [Description("Color of text in disabled state")]
        [Category("Appearance")]
        [DefaultValue(typeof (Color), "")]
        public Color DisabledTextColor
        {
            get { return _disabledTextColor; }
            set { _disabledTextColor = value; }
        }


        #region Construction

        public BtNumericUpDown()
        {
            SpinButtonColor = BtSkinManager.Instance.Colors.ButtonColor;
            SpinButtonHoverColor = BtSkinManager.Instance.Colors.ButtonHoverColor;
            BorderHoverOrSelectedColor = BtSkinManager.Instance.Colors.ButtonColor;
            DisabledBackgroundColor = BtSkinManager.Instance.Colors.WorkareaBackgroundColor;
            DisabledTextColor = BtSkinManager.Instance.Colors.MainDisabledTextColor;

            InitializeComponent();

            // The hook is made on a visibility change rather than at once. _isSet turns repeated
            // calls into no-ops.
            VisibleChanged += delegate { SpinButtonHandler(); };

            // Only the child controls that exist at this point get hover handlers.
            InitSubControlsMouseHandlers();


            // The control switches between the captured enabled colour and
            // DisabledBackgroundColor.
            EnabledChanged += delegate { BackColor = Enabled ? _initialBackColor : DisabledBackgroundColor; };
        }

        private void SpinButtonHandler()
        {
            if (!_isSet)
            {
                foreach (Control ctrl in Controls)
                {
                    // The text box child keeps its normal painting. Every other child is treated
                    // as the spin-button area.
                    if (ctrl is TextBox)
                    {
                        continue;
                    }
                    // DoubleBuffered is a protected property, so it is set through reflection to
                    // cut flicker while the buttons are repainted.
                    typeof (Control).InvokeMember("DoubleBuffered",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.SetProperty, null, ctrl, new object[] {true});

                    ctrl.Paint += delegate(object sender, PaintEventArgs e) { DrawSpinButtons(ctrl, e); };
                    // The flag is set only when a non-TextBox child was hooked. If none exists,
                    // the next VisibleChanged tries again.
                    _isSet = true;
                }
            }
        }

        private void InitSubControlsMouseHandlers()
        {
            foreach (Control ctrl in Controls)
            {
                // Leaving a child clears the button hover flags and repaints that child. It then
                // clears the overall hover flag and repaints the control so the border colour is
                // reset.
                ctrl.MouseLeave += delegate
                {
                    if (_overBtnUp || _overBtnDown)
                    {
                        _overBtnUp = false;
                        _overBtnDown = false;
                        ctrl.Invalidate();
                    }
                    if (_over)
                    {
                        _over = false;
                        Invalidate();
                    }
                };

                ctrl.MouseMove += delegate
                {
                    bool oldOverBtnUp = _overBtnUp;
                    bool oldOverBtnDown = _overBtnDown;
                    // Cursor.Position is in screen coordinates, matching the stored rectangles.
                    // The child repaints only when a flag actually changes.
                    _overBtnUp = _btnUpScreenRectangle.Contains(Cursor.Position);
                    _overBtnDown = _btnDownScreenRectangle.Contains(Cursor.Position);
                    if (_overBtnUp != oldOverBtnUp || _overBtnDown != oldOverBtnDown)
                    {
                        ctrl.Invalidate();
                    }
                    if (!_over)
                    {
                        _over = true;
                        Invalidate();
                    }
                };
            }
        }

        private void DisableFocusOnReadOnly()
        {
            foreach (Control ctrl in Controls)
            {
                if (ctrl is TextBox)
                {
                    // The ReadOnly value is copied at this moment, so SubTextBox keeps the state
                    // the control had when it was created.
                    _wndProcHandlerForFocusDisable = new SubTextBox(ctrl.Handle, ReadOnly);
                }
            }
        }

        #endregion

        protected override void OnCreateControl()
        {
            // Skin values are skipped in the designer so that designer-set appearance stays
            // visible there.
            if (!DesignMode)
            {
                ForeColor = BtSkinManager.Instance.Colors.MainTextColor;
                BackColor = BtSkinManager.Instance.Colors.BackgroundColor;
                Font = BtSkinManager.Instance.CustomFont;
            }

            // Store back color to be shown if control enabled
            _initialBackColor = BackColor;

            DisableFocusOnReadOnly();

            if (!Enabled)
            {
                // A control created disabled starts with the disabled colour, because
                // EnabledChanged has not fired yet.
                BackColor = DisabledBackgroundColor;
            }

            base.OnCreateControl();
        }

        /// <summary>
        /// Draw spin buttons themselves.
        /// </summary>
        /// <param name="c">Parent control</param>
        /// <param name="e">Parent event args</param>
        protected void DrawSpinButtons(Control c, PaintEventArgs e)
        {
            int height = c.DisplayRectangle.Height;
            int width = c.DisplayRectangle.Width;
            // Example: a spin area 16 px wide and 21 px high gives buttonHeight 10. The up button
            // covers y 0–8 (height 9) and the down button starts at y 11 (height 10). The 2 px gap
            // left in BackColor separates the two buttons.
            int buttonHeight = height/2;

            // Up button
            Rectangle upBtnScreen = new Rectangle(0, 0, c.DisplayRectangle.Width, buttonHeight - 1);
            _btnUpScreenRectangle = c.RectangleToScreen(upBtnScreen);

            // Down button
            Rectangle dnBtnScreen = new Rectangle(0, buttonHeight + 1, c.DisplayRectangle.Width, buttonHeight);
            _btnDownScreenRectangle = c.RectangleToScreen(dnBtnScreen);


            // In read-only mode both buttons are gray, and the hover colour below is ignored.
            Brush upBtnBrush = ReadOnly
                ? new SolidBrush(Color.Gray)
                : new SolidBrush(SpinButtonColor);

            Brush dnBtnBrush = ReadOnly
                ? new SolidBrush(Color.Gray)
                : new SolidBrush(SpinButtonColor);

            // Highlight button where mouse is
            if (_overBtnUp && !ReadOnly)
            {
                upBtnBrush.Dispose();
                upBtnBrush = new SolidBrush(SpinButtonHoverColor);
            }

            if (_overBtnDown && !ReadOnly)
            {
                dnBtnBrush.Dispose();
                dnBtnBrush = new SolidBrush(SpinButtonHoverColor);
            }

            // Clear everything
            e.Graphics.Clear(BackColor);

            // Paint buttons
            e.Graphics.FillRectangle(upBtnBrush, upBtnScreen);
            // Both fills happen after Clear, so everything outside the two rectangles shows
            // BackColor.
            e.Graphics.FillRectangle(dnBtnBrush, dnBtnScreen);
            upBtnBrush.Dispose();
            dnBtnBrush.Dispose();

            // Draw arrows into buttons
            Image arrowUp = BtResource.white_arrow_up;
            Image arrowDown = BtResource.white_arrow_down;

            // +1 and -1 added to not overlay upper and lower button border
            double newWidth = width*0.5;
            double newHeight = (buttonHeight - 1)*0.5;
            // Example with width 16 and buttonHeight 10: each arrow is 8 by 4.5 px, placed at x 4.
            // The up arrow sits at y 1.75 (2.75 − 1), and the down arrow at 10 + 2.75 + 1 = 13.75.
            double draw_X = (width - newWidth)/2.0;
            double up_Dr_Y = (buttonHeight - newHeight)/2d;


            // Draw
            e.Graphics.DrawImage(arrowUp, (float) draw_X, (float) up_Dr_Y - 1, (float) newWidth, (float) newHeight);
            e.Graphics.DrawImage(arrowDown, (float) draw_X, (float) (buttonHeight + up_Dr_Y + 1), (float) newWidth,
                (float) newHeight);
            arrowUp.Dispose();
            arrowDown.Dispose();
        }

        #region Paint / Calc

        /// <summary>
        /// On paint.
        /// </summary>
        /// <param name="e">Event args.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The border is drawn after the base painting so that it stays on top.
            base.OnPaint(e);

            // Draw border dependent on different modes
            if (ReadOnly)
            {
                // The read-only and non-hover cases both draw the border in BackColor, so it
                // blends in. Only hover while not read-only shows BorderHoverOrSelectedColor.
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BackColor, ButtonBorderStyle.Solid);
            }
            else if (_over)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderHoverOrSelectedColor,
                    ButtonBorderStyle.Solid);
            }
            else
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BackColor, ButtonBorderStyle.Solid);
            }
        }


        /// <summary>
        /// On mouse move.
        /// </summary>
        /// <param name="e">Mouse event args.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // This fires for the control's own surface, not for its children. Local points are
            // converted to screen coordinates to match the stored button rectangles.
            _overBtnUp = _btnUpScreenRectangle.Contains(PointToScreen(e.Location));
            _overBtnDown = _btnDownScreenRectangle.Contains(PointToScreen(e.Location));

            var oldOver = _over;
            _over = DisplayRectangle.Contains(e.Location);

            // The border is invalidated only when the hover state changes, not on every move.
            if (_over != oldOver)
            {
                Invalidate();
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// On mouse leave.
        /// </summary>
        /// <param name="e">Mouse event args.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Only the control itself is invalidated here; the spin child is repainted by the
            // handlers on its own events.
            _overBtnUp = false;
            _overBtnDown = false;

            _over = false;
            Invalidate();
            base.OnMouseLeave(e);
        }


        /// <summary>
        /// Down button.
        /// </summary>
        public override void DownButton()
        {
            // Every path that steps the value through DownButton stops here while read-only. The
            // same check guards UpButton below.
            if (ReadOnly)
            {
                return;
            }


            base.DownButton();
        }

        /// <summary>
        /// Up button.
        /// </summary>
        public override void UpButton()
        {
            if (ReadOnly)
            {
                return;
            }

            base.UpButton();
        }

        #endregion

        #region Component Designer generated code


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Font-based auto scaling lets the control rescale when the font changes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion

        #region Nested type: SubTextBox

        /// <summary>
        /// Subclasses the inner text box's native window so its messages pass through WndProc
        /// before normal handling.
        /// </summary>
        private class SubTextBox : NativeWindow
        {
            private bool _readOnly;

            /// <summary>
            /// Specialized control which will override windows messages.
            /// </summary>
            /// <param name="hwnd">Handle to component.</param>
            /// <param name="readOnly">Readonly state to store locally.</param>
            public SubTextBox(IntPtr hwnd, bool readOnly)
            {
                // From here on, every message sent to the text box window goes through WndProc
                // below.
                AssignHandle(hwnd);
                _readOnly = readOnly;
            }

            /// <summary>
            /// Override to handle some messages.
            /// </summary>
            /// <param name="m">Windows message.</param>
            protected override void WndProc(ref Message m)
            {
                // Block focus event if control is readonly
                if (_readOnly && m.Msg == 0x7) //WM_SETFOCUS
                {
                    // Returning without calling base drops the message, so the text box never
                    // handles the focus change.
                    return;
                }
                base.WndProc(ref m);
            }
        }

        #endregion
    }
}
