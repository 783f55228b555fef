using System.Windows.Forms;
using System.Drawing;

namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// Paints the whole row with the control background colour and a "no records" notice instead of
    /// cell content.
    /// </summary>
    public class EmptyDataRow : DataGridViewRow
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds,
            Rectangle rowBounds, int rowIndex, DataGridViewElementStates rowState,
            bool isFirstDisplayedRow, bool isLastVisibleRow)
        {
            DataGridView dataGridView = DataGridView;
            int rowHeadersWidth = dataGridView.RowHeadersVisible ? dataGridView.RowHeadersWidth : 0;

            //! Here we simply draw the "no data" text,
            //! but you can draw whatever you want and of course do more fancy things
            string text = "没有可显示的记录";
            Brush backColorBrush = SystemBrushes.Control;

            graphics.FillRectangle(backColorBrush, rowBounds);
            // The text sits at x 30 and 18 px above the row's bottom, whatever the row height.
            graphics.DrawString(text, dataGridView.Font, Brushes.Black, 30,
                                rowBounds.Bottom - 18);
        }
    }
}
