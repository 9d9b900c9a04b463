/*
 * Custom DataGridView cell and column that draw each cell as a well: a selected cell gets a frame
 * and a filled background, and a set of pie wedges inside it. The wedges show which channels the
 * cell's Mode bit mask turns on. Injectors picks the wedge layout: four 90° quadrants when above
 * 3, otherwise three 120° sectors. Paint saves the drawn rectangle to CellBound for code outside
 * the cell to read.
 */
using System.Windows.Forms;
using System.Drawing;
using RenvaLin;

namespace Wizard
{
    class DataGridViewSelectCell : DataGridViewTextBoxCell
    {
        bool m_bIsSelected;
        bool m_bIsDrag;
        Rectangle m_CellBound;
        /// <summary>
        /// Bit mask read by Paint: 1 draws the empty wedges, and 4, 8, 16 and 32 each fill one
        /// channel wedge.
        /// </summary>
        int m_nMode;
        /// <summary>
        /// Above 3 selects the four-quadrant layout; any other value, including 0, selects three
        /// sectors.
        /// </summary>
        int m_nInjectors;

        public bool IsSelected
        {
            get
            {
                return m_bIsSelected;
            }
            set
            {
                m_bIsSelected = value;
            }
        }

        public bool IsDrag
        {
            get
            {
                return m_bIsDrag;
            }
            set
            {
                m_bIsDrag = value;
            }
        }

        public int Mode
        {
            get
            {
                return m_nMode;
            }
            set
            {
                m_nMode = value;
            }
        }

        public int Injectors
        {
            get
            {
                return m_nInjectors;
            }
            set
            {
                m_nInjectors = value;
            }
        }

        public Rectangle CellBound
        {
            get
            {
                return m_CellBound;
            }
            set
            {
                m_CellBound = value;
            }
        }

        public DataGridViewSelectCell()
            : base()
        {
        }

        /// <summary>
        /// Shrinks the cell by 3 px on each side and paints the base text-box cell there. It then
        /// draws layers in order, each overlaying the last: the background, the empty wedges, then
        /// one wedge per channel bit. For example, a 40×40 cell at (0,0) draws in (3,3,34,34), and
        /// the wedges use (7,7,26,26).
        /// </summary>
        protected override void Paint(System.Drawing.Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Rectangle rcDrawBound = cellBounds;
            int nAdjSize = 3;
            rcDrawBound.Inflate(-nAdjSize, -nAdjSize);

            base.Paint(graphics, clipBounds, rcDrawBound, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            // Saved on every paint, so CellBound describes the last drawn position rather than the
            // current layout.
            m_CellBound = rcDrawBound;

            // A selected cell being dragged keeps only the base painting. This return comes before
            // any pen or brush is created, so nothing is left undisposed.
            if (IsDrag && this.Selected) return;

            Pen SelectFrame = new Pen(Color.FromArgb(218, 223, 229), 1);
            Pen InnerFrame = new Pen(Color.White, 2);
            SolidBrush NoneSelectBrush = new SolidBrush(BtSkinManager.Instance.Colors.NoneSelectedColor);
            SolidBrush MeasBrush = new SolidBrush(BtSkinManager.Instance.Colors.MeasColor);
            SolidBrush Ch3Brush = new SolidBrush(BtSkinManager.Instance.Colors.Inj3Color);
            SolidBrush Ch2Brush = new SolidBrush(BtSkinManager.Instance.Colors.Inj2Color);
            SolidBrush Ch1Brush = new SolidBrush(BtSkinManager.Instance.Colors.Inj1Color);
            SolidBrush Ch4Brush = new SolidBrush(BtSkinManager.Instance.Colors.Inj4Color);

            int nFrameWidth = 2;
            int nPad = 4;
            int nPad2 = nPad * 2;

            Rectangle rcInnerWell = new Rectangle(rcDrawBound.X + nPad, rcDrawBound.Y + nPad, rcDrawBound.Width - nPad2, rcDrawBound.Height - (nPad2));

            //clear
            if ((m_nMode & 0) == 0)
            {
                // Selected cells get the light frame and the MeasColor fill, offset 2 px inside
                // the frame; unselected cells get a flat NoneSelectedColor fill.
                if (IsSelected)
                {
                    graphics.DrawRectangle(SelectFrame, rcDrawBound);
                    graphics.FillRectangle(MeasBrush, rcDrawBound.X + nFrameWidth, rcDrawBound.Y + nFrameWidth, rcDrawBound.Width - nFrameWidth, rcDrawBound.Height - nFrameWidth);
                }
                else
                {
                    graphics.FillRectangle(NoneSelectBrush, rcDrawBound);
                }
            }
            

            //measurement
            if ((Mode & 1) == 1 && IsSelected)
            {
                graphics.DrawRectangle(SelectFrame, rcDrawBound);
                graphics.FillRectangle((IsSelected) ? MeasBrush : NoneSelectBrush, rcDrawBound.X + nFrameWidth, rcDrawBound.Y + nFrameWidth, rcDrawBound.Width - nFrameWidth, rcDrawBound.Height - nFrameWidth);

                // GDI+ angles run clockwise from the right-hand axis with y pointing down. So
                // 180–270 is the top-left quadrant, 270–360 the top-right, 0–90 the bottom-right
                // and 90–180 the bottom-left.
                if (Injectors > 3)
                {
                    DrawPie(graphics, InnerFrame, rcInnerWell, 180F, 90F, NoneSelectBrush);
                    DrawPie(graphics, InnerFrame, rcInnerWell, 270F, 90F, NoneSelectBrush);
                    DrawPie(graphics, InnerFrame, rcInnerWell, 0F, 90F, NoneSelectBrush);
                    DrawPie(graphics, InnerFrame, rcInnerWell, 90F, 90F, NoneSelectBrush);
                }
                else
                {
                    // The three sectors are the upper-left (150–270), the upper-right (270
                    // wrapping to 30) and the bottom (30–150).
                    DrawPie(graphics, InnerFrame, rcInnerWell, 150F, 120F, NoneSelectBrush);
                    DrawPie(graphics, InnerFrame, rcInnerWell, 270F, 120F, NoneSelectBrush);
                    DrawPie(graphics, InnerFrame, rcInnerWell, 30F, 120F, NoneSelectBrush);
                }
            }

            // The channel wedges repeat the empty-wedge angles, so they draw whether or not bit 1
            // is set. Bit 4 fills the bottom-left quadrant or the bottom sector.
            if ((Mode & 4) == 4 && IsSelected)
            {
                if (Injectors > 3)
                {
                    DrawPie(graphics, InnerFrame, rcInnerWell, 90F, 90F, Ch3Brush);
                }
                else
                {
                    DrawPie(graphics, InnerFrame, rcInnerWell, 30F, 120F, Ch3Brush);
                }
            }

            if ((Mode & 8) == 8 && IsSelected)
            {
                if (Injectors > 3)
                {
                    DrawPie(graphics, InnerFrame, rcInnerWell, 180F, 90F, Ch2Brush);
                }
                else
                {
                    DrawPie(graphics, InnerFrame, rcInnerWell, 150F, 120F, Ch2Brush);
                }
            }

            if ((Mode & 16) == 16 && IsSelected)
            {
                if (Injectors > 3)
                {
                    DrawPie(graphics, InnerFrame, rcInnerWell, 0F, 90F, Ch1Brush);
                }
                else
                {
                    DrawPie(graphics, InnerFrame, rcInnerWell, 270F, 120F, Ch1Brush);
                }
            }

            // Bit 32 has no wedge in the three-sector layout, so it draws nothing when Injectors
            // is 3 or less.
            if ((Mode & 32) == 32 && IsSelected)
            {
                if (Injectors > 3)
                {
                    DrawPie(graphics, InnerFrame, rcInnerWell, 270F, 90F, Ch4Brush);
                }
            }

            SelectFrame.Dispose();
            InnerFrame.Dispose();
            NoneSelectBrush.Dispose();
            MeasBrush.Dispose();
            Ch3Brush.Dispose();
            Ch2Brush.Dispose();
            Ch1Brush.Dispose();
            Ch4Brush.Dispose();
        }

        /// <summary>
        /// The fill is drawn after the white outline, so it overlays the part of the stroke that
        /// falls inside the wedge. This leaves a thinner white border between neighbouring wedges.
        /// </summary>
        private void DrawPie(Graphics g, Pen pen, Rectangle rect, float startAngle, float sweepAngle, Brush brush)
        {
            g.DrawPie(pen, rect, startAngle, sweepAngle);
            g.FillPie(brush, rect, startAngle, sweepAngle);
        }
    }

    /// <summary>
    /// Uses the custom cell as the template, so rows added to this column get
    /// DataGridViewSelectCell instances.
    /// </summary>
    class DataGridViewSelectColumn : DataGridViewColumn
    {
        public DataGridViewSelectColumn()
            : base(new DataGridViewSelectCell())
        {
            
        }
    }
}
