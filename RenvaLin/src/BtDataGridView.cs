/*
 * A DataGridView that applies skin colours and header styles when its control is created. It then
 * paints each cell itself: a background-coloured margin, a filled inner area, and either header
 * text or the cell's own content. A subscriber to OnCustomCellPaint takes over all cell painting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtDataGridView : DataGridView
    {
        public delegate void CustomCellPaintDelegate(object sender, DataGridViewCellPaintingEventArgs e);

        public int GridThickness { get; set; }

        public event CustomCellPaintDelegate OnCustomCellPaint;

        public BtDataGridView()
        {
        }


        protected override void OnCreateControl()
        {
            // This subscription is made in OnCreateControl, not in the constructor.
            CellPainting += OnCellPainting;

            BackgroundColor = BtSkinManager.Instance.Colors.WorkareaBackgroundColor;

            ForeColor = BtSkinManager.Instance.Colors.MainTextColor;

            // The margin width in pixels that DefaultCellPainting leaves around each cell.
            // Resetting it here overrides any value set before creation.
            GridThickness = 3;
            EnableHeadersVisualStyles = false;
            ColumnHeadersDefaultCellStyle = new BtDataGridHeaderStyle();
            RowHeadersDefaultCellStyle = new BtDataGridHeaderStyle();

            base.OnCreateControl();


            // This runs after the base call so that the final column header height is read. Using
            // it as the row header width makes the top-left corner cell square.
            RowHeadersWidth = ColumnHeadersHeight;
        }

        protected void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // When any handler is attached, the default painting is skipped completely and the
            // handler alone decides how the cell looks.
            if (OnCustomCellPaint != null)
            {
                OnCustomCellPaint(sender, e);
                return;
            }

            DefaultCellPainting(sender, e);
        }

        private void DefaultCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Clear cell
            using (var backBrush = new SolidBrush(BackgroundColor))
                e.Graphics.FillRectangle(backBrush, e.CellBounds);

            // Cell area without margin
            var innerArea = e.CellBounds;
            // Example: with GridThickness 3, a 100x30 cell at (0,0) shrinks to 94x24 at (3,3). The
            // 3 px strip left in BackgroundColor shows as the grid line.
            innerArea.Inflate(GridThickness * (-1), GridThickness * (-1));

            // Fill cell with its default color
            Brush cellColor;

            // Both indexes are negative only for the top-left corner cell, which gets its own skin
            // colour.
            if (e.ColumnIndex < 0 && e.RowIndex < 0)
            {
                cellColor = new SolidBrush(BtSkinManager.Instance.Colors.TableCrossFieldColor);
            }
            else
            {
                cellColor = (e.State & DataGridViewElementStates.Selected) != 0
                    ? new SolidBrush(e.CellStyle.SelectionBackColor)
                    : new SolidBrush(e.CellStyle.BackColor);
            }

            e.Graphics.FillRectangle(cellColor, innerArea);
            cellColor.Dispose();

            // Print text for header row and header column
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                if (e.Value != null)
                {
                    var strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;
                    var foreBrush = new SolidBrush(e.CellStyle.ForeColor);

                    // Text is drawn only when Value is not null, and FormattedValue is cast to
                    // string.
                    e.Graphics.DrawString((string)e.FormattedValue,
                        e.CellStyle.Font,
                        foreBrush,
                        innerArea,
                        strFormat);
                    foreBrush.Dispose();
                }
            }
            else
            {
                // Print only content for other cells
                e.PaintContent(innerArea);
            }

            // Setting Handled keeps the grid from painting the cell again over this drawing.
            e.Handled = true;
        }
    }
}
