/*
 * Extends DataGridView with fixed header and cell colors, a highlight on the row under the mouse,
 * red 1-based row numbers in the row header, and a small menu button in the top-left corner.
 * OnCreateControl applies the styles and builds the button and its four-item menu. The menu
 * handlers freeze or unfreeze the first visible column or the first row, export through
 * OfficeManagerMentServices.DataGridViewToExcel, or select all cells. The hover effect depends on
 * the cell mouse events sharing the defaultcolor field: enter saves a row's color, move paints it,
 * and leave restores it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ControlTALSAVEL.Properties;

namespace ControlTALSAVEL
{
    /// <summary>
    /// DataGridView数据表格变色
    /// </summary>
    public class TalsavelDgv : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// Holds the back color of the row the mouse last entered, so OnCellMouseLeave can put it
        /// back after OnCellMouseMove has overwritten it.
        /// </summary>
        private System.Drawing.Color defaultcolor;

        public TalsavelDgv()
        {
            // Double buffering, with all painting done in WM_PAINT, reduces flicker from the
            // frequent row repaints that the hover highlight causes.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        protected override void OnCreateControl()
        {
            // Header visual styles must be off, or the header back color set next is ignored in
            // favor of the system theme.
            this.EnableHeadersVisualStyles = false;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(247, 246, 239);
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

            this.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.RowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.RowHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

            this.DefaultCellStyle.SelectionBackColor = Color.Wheat;
            this.DefaultCellStyle.SelectionForeColor = Color.DarkSlateBlue;

            this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;  
            this.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.BackgroundColor = System.Drawing.SystemColors.Window;
           this.BorderStyle = BorderStyle.Fixed3D;
            this.AllowUserToOrderColumns = true;
            this.AutoGenerateColumns = true;
            this.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(216, 229, 248);
            base.OnCreateControl();
            CContextMenuStrip c = new CContextMenuStrip();
            c.Font = new Font("微软雅黑", 10);
            c.Name = "cmsleft";
            c.Size = new System.Drawing.Size(61, 4);
            // The freeze handlers later rewrite the clicked item's own text, so each label shows
            // the current state of its toggle.
            c.Items.Add(this.createItem("clumnsFist", "冻结首列", new System.EventHandler(this.clumnsFist_Click)));
            c.Items.Add(this.createItem("rowsFist", "冻结首行", new System.EventHandler(this.rowsFistFist_Click)));
            c.Items.Add(this.createItem("officeExeceout", "导出到Excel", new System.EventHandler(officeExeceout_Click)));
            c.Items.Add(this.createItem("fullSelect","全选", new System.EventHandler(fullSelect_Click)));

            Button objpb = new Button();
            objpb.BackgroundImage = Resources.caidan;
            // A new Button starts at (0,0), so this places it at (9,4), over the corner cell where
            // the column and row headers meet.
            objpb.Location = new Point(objpb.Location.X + 9, objpb.Location.Y + 4);
            objpb.Width = 17;
            objpb.Text = "";
            // Assigning the menu as the button's ContextMenuStrip makes right-click open it, and
            // objpb_Click opens the same menu on left-click.
            objpb.ContextMenuStrip = c;
            objpb.Cursor = System.Windows.Forms.Cursors.Hand;
            objpb.Height = 17;
            objpb.BackgroundImageLayout = ImageLayout.Stretch;
            objpb.FlatStyle = FlatStyle.Popup;
            objpb.Click += new System.EventHandler(objpb_Click);
            this.Controls.Add(objpb);
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fullSelect_Click(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }
        /// <summary>
        /// 导出到excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void officeExeceout_Click(object sender, System.EventArgs e)
        {
            if (this.Rows.Count > 0)
            {
                // An empty name makes the suggested file name only the current date.
                OfficeManagerMentServices.DataGridViewToExcel(this, "");
            }
        }
        /// <summary>
        /// 冻结首列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clumnsFist_Click(object sender, System.EventArgs e)
        {
            if (this.Columns.Count >= 1)
            {
                // Only the first visible column is toggled: hidden columns before it are skipped,
                // and the return after toggling stops the loop at that column.
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    if (this.Columns[i].Visible)
                    {
                        if (this.Columns[i].Frozen)
                        {
                            this.Columns[i].Frozen=false;
                            ((ToolStripMenuItem)sender).Text = "冻结首列";
                            return;
                        }
                        else
                        {
                            this.Columns[i].Frozen = true;
                            ((ToolStripMenuItem)sender).Text = "恢复首列";
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 冻结首行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rowsFistFist_Click(object sender, System.EventArgs e)
        {
            if (this.Rows.Count >= 1)
            {
                // Each click flips row 0 between frozen and scrolling, and the item's label
                // switches to match.
                if (this.Rows[0].Frozen)
                {
                    this.Rows[0].Frozen = false;
                    ((ToolStripMenuItem)sender).Text = "冻结首行";
                }
                else
                {
                    this.Rows[0].Frozen = true;
                    ((ToolStripMenuItem)sender).Text = "解冻首行";
                }
            }
        }
        /// <summary>
        /// 创建菜单下子项
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="Text">Text</param>
        /// <param name="objEh">触发事件</param>
        /// <returns>ToolStripMenuItem对象</returns>
        private System.Windows.Forms.ToolStripMenuItem createItem(string name, string Text, System.EventHandler objEh)
        {
            System.Windows.Forms.ToolStripMenuItem objts = new System.Windows.Forms.ToolStripMenuItem();
            objts.ForeColor = Color.Black;
            objts.Name = name;
            objts.Size = new System.Drawing.Size(152, 24);
            objts.Text = Text;
            objts.Click += objEh;
            return objts;
        }
        private void objpb_Click(object sender, System.EventArgs e)
        {
            Button objBtn = (Button)sender;
            // Control.MousePosition is in screen coordinates, which ContextMenuStrip.Show(int,
            // int) expects, so the menu opens at the cursor.
            objBtn.ContextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
        }
        protected override void OnCellMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseMove(e);
            try
            {
                // Column header cells report RowIndex -1, which makes the indexer throw; the empty
                // catch swallows that, so hovering over headers does nothing.
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
            }
            catch { }
        }
        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            try
            {
                // Enter fires before any move within the cell, so this saves the row's own style
                // color, not the highlight. When the color is restored, the grid and alternating
                // colors show through again.
                defaultcolor = this.Rows[e.RowIndex].DefaultCellStyle.BackColor;
            }
            catch { }
        }
        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseLeave(e);
            try
            {
                // Restores the color saved on enter; leaving a column header cell throws on index
                // -1, and the exception is ignored.
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = defaultcolor;

            }
            catch { }
        }
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            // The text area spans the row header width minus 4 pixels, which centers the number
            // within the header rather than over the cells.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.RowHeadersWidth - 4, e.RowBounds.Height);
            // RowIndex is 0-based, so the first row is labeled 1; drawing after the base call puts
            // the number on top of the header's normal painting.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.RowHeadersDefaultCellStyle.Font, rectangle, Color.Red, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }

}
