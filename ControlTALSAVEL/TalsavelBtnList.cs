/*
 * Toolbar of seven buttons for add, edit, delete, confirm, cancel, print and export that also runs
 * a small edit-state machine through the buttons' Enabled flags. Add or Edit locks the other
 * editing buttons and unlocks OK and Cancel, Cancel restores the starting layout, and each click
 * then raises the matching public event for the host form. Print and export both work on the
 * DataGridView in Dgv and use lbl_text as the title. Print paging relies on the printRow field,
 * which BeginPrint resets and successive PrintPage calls advance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 增删改按钮栏：添加、修改、删除、确定、取消、打印、导出
    /// </summary>
    public class TalsavelBtnList : UserControl
    {
        public TalsavelBtn btn_Add;
        public TalsavelBtn btn_Edit;
        public TalsavelBtn btn_Del;
        public TalsavelBtn btn_OK;
        public TalsavelBtn btn_Cancel;
        public TalsavelBtn btn_Print;
        public TalsavelBtn btn_Export;

        public event EventHandler Add_Click;
        public event EventHandler Edit_Click;
        public event EventHandler Del_Click;
        public event EventHandler OK_Click;
        public event EventHandler Cancel_Click;

        public TalsavelBtnList()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
            this.BackColor = Color.Transparent;
            this.Size = new Size(840, 60);

            btn_Add = CreateButton("添加", 0);
            btn_Edit = CreateButton("修改", 1);
            btn_Del = CreateButton("删除", 2);
            btn_OK = CreateButton("确定", 3);
            btn_Cancel = CreateButton("取消", 4);
            btn_Print = CreateButton("打印", 5);
            btn_Export = CreateButton("导出", 6);
            // OK and Cancel start disabled, matching the initial state that the Cancel handler
            // restores.
            OKEnabled = false;
            CancelEnabled = false;

            // The state changes happen before the event is raised, so an Add_Click handler already
            // sees OK and Cancel enabled.
            btn_Add.Click += delegate(object sender, EventArgs e)
            {
                // 进入添加状态：确定时按AddEnabled判断是添加
                EditEnabled = false;
                DelEnabled = false;
                OKEnabled = true;
                CancelEnabled = true;
                if (Add_Click != null) Add_Click(this, e);
            };
            btn_Edit.Click += delegate(object sender, EventArgs e)
            {
                // 进入修改状态
                AddEnabled = false;
                DelEnabled = false;
                OKEnabled = true;
                CancelEnabled = true;
                if (Edit_Click != null) Edit_Click(this, e);
            };
            // Delete changes no button state and only forwards the event.
            btn_Del.Click += delegate(object sender, EventArgs e)
            {
                if (Del_Click != null) Del_Click(this, e);
            };
            // OK only forwards the event and leaves the states unchanged, so returning the bar to
            // its starting layout after a save is up to the OK_Click handler.
            btn_OK.Click += delegate(object sender, EventArgs e)
            {
                if (OK_Click != null) OK_Click(this, e);
            };
            btn_Cancel.Click += delegate(object sender, EventArgs e)
            {
                // 回到初始状态
                AddEnabled = true;
                EditEnabled = true;
                DelEnabled = true;
                OKEnabled = false;
                CancelEnabled = false;
                if (Cancel_Click != null) Cancel_Click(this, e);
            };
            btn_Print.Click += delegate { PrintDgv(); };
            // Export is silently skipped when no grid is attached.
            btn_Export.Click += delegate
            {
                if (Dgv != null)
                {
                    OfficeManagerMentServices.DataGridViewToExcel(Dgv, lbl_text);
                }
            };
        }

        /// <summary>
        /// Lays buttons left to right on a 56-pixel pitch: index 0 sits at x=3 and index 6 at
        /// x=339, so the last 53-pixel button ends at 392, well inside the 840-pixel control.
        /// </summary>
        private TalsavelBtn CreateButton(string text, int index)
        {
            TalsavelBtn btn = new TalsavelBtn();
            btn.Text = text;
            btn.Location = new Point(3 + index * 56, 5);
            btn.Size = new Size(53, 50);
            btn.Cursor = Cursors.Hand;
            this.Controls.Add(btn);
            return btn;
        }

        #region 属性
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool AddEnabled
        {
            get { return btn_Add.Enabled; }
            set { btn_Add.Enabled = value; }
        }

        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool EditEnabled
        {
            get { return btn_Edit.Enabled; }
            set { btn_Edit.Enabled = value; }
        }

        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool DelEnabled
        {
            get { return btn_Del.Enabled; }
            set { btn_Del.Enabled = value; }
        }

        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(false)]
        public bool OKEnabled
        {
            get { return btn_OK.Enabled; }
            set { btn_OK.Enabled = value; }
        }

        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(false)]
        public bool CancelEnabled
        {
            get { return btn_Cancel.Enabled; }
            set { btn_Cancel.Enabled = value; }
        }

        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool PrintEnabled
        {
            get { return btn_Print.Enabled; }
            set { btn_Print.Enabled = value; }
        }

        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool ExportEnabled
        {
            get { return btn_Export.Enabled; }
            set { btn_Export.Enabled = value; }
        }

        /// <summary>
        /// 打印和导出的数据表格
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public DataGridView Dgv { get; set; }

        /// <summary>
        /// 标题：导出的默认文件名和打印的标题
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public string lbl_text { get; set; }
        #endregion

        #region 打印
        /// <summary>
        /// Index of the next grid row to print. It persists across PrintPage calls so each page
        /// resumes where the last one stopped, and a value of zero also marks the first page.
        /// </summary>
        private int printRow;

        /// <summary>
        /// 打印表格：标题、站点和操作员，然后是各可见列
        /// </summary>
        private void PrintDgv()
        {
            if (Dgv == null)
            {
                return;
            }
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = lbl_text;
            // The reset matters because the preview renders the document, and printing from the
            // preview renders it again. Without the reset, the second pass would start past the
            // last row.
            doc.BeginPrint += delegate { printRow = 0; };
            doc.PrintPage += PrintPage;
            try
            {
                using (PrintPreviewDialog dialog = new PrintPreviewDialog())
                {
                    dialog.Document = doc;
                    dialog.ShowDialog(this.FindForm());
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a TalsavelMsgBox with no owner, which centres it on the
                // screen.
                TalsavelMsgBox.Show(null, ex.Message, "打印", TalsavelMsgBoxIcon.Error, TalsavelMsgBoxButtons.OK);
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle area = e.MarginBounds;
            float y = area.Top;
            using (Font titleFont = new Font("微软雅黑", 14F, FontStyle.Bold))
            using (Font font = new Font("微软雅黑", 9F))
            {
                // The title and the station, operator and time line appear only on the first page,
                // detected by printRow still being zero.
                if (printRow == 0)
                {
                    e.Graphics.DrawString(lbl_text, titleFont, Brushes.Black, area.Left, y);
                    y += titleFont.GetHeight(e.Graphics) + 4;
                    e.Graphics.DrawString(PrintValue.StationName + "  " + PrintValue.UserName + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), font, Brushes.Black, area.Left, y);
                    y += font.GetHeight(e.Graphics) + 8;
                }
                int visible = 0;
                foreach (DataGridViewColumn column in Dgv.Columns)
                {
                    if (column.Visible) visible++;
                }
                // Columns share the printable width equally: 4 visible columns on a 700-unit
                // margin give 175 each. With none visible, the full width is used, which avoids
                // dividing by zero.
                float colWidth = visible == 0 ? area.Width : (float)area.Width / visible;
                float lineHeight = font.GetHeight(e.Graphics) + 4;
                // The column-header row is redrawn at the top of every page, followed by a rule
                // under it.
                y = PrintLine(e.Graphics, font, area.Left, y, colWidth, -1);
                e.Graphics.DrawLine(Pens.Black, area.Left, y, area.Right, y);
                while (printRow < Dgv.Rows.Count)
                {
                    // The fit test comes before drawing, so a row that would cross the bottom
                    // margin is left for the next page with printRow unchanged.
                    if (y + lineHeight > area.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    // The grid's empty new-entry row is skipped, but printRow still advances past
                    // it.
                    if (!Dgv.Rows[printRow].IsNewRow)
                    {
                        y = PrintLine(e.Graphics, font, area.Left, y, colWidth, printRow);
                    }
                    printRow++;
                }
            }
        }

        /// <summary>
        /// 打印一行，row为-1时打印列标题
        /// </summary>
        private float PrintLine(Graphics g, Font font, float x, float y, float colWidth, int row)
        {
            foreach (DataGridViewColumn column in Dgv.Columns)
            {
                if (!column.Visible) continue;
                // Row -1 prints header texts. Otherwise the cell is looked up by column.Index, so
                // skipping hidden columns does not shift the cell mapping, and FormattedValue
                // gives the text as the grid shows it.
                object value = row < 0 ? column.HeaderText : Dgv.Rows[row].Cells[column.Index].FormattedValue;
                // Each cell is drawn into its own column rectangle, so long text wraps or is
                // clipped instead of spilling into the next column.
                g.DrawString(Convert.ToString(value), font, Brushes.Black, new RectangleF(x, y, colWidth, font.GetHeight(g) + 4));
                x += colWidth;
            }
            // Returns the y for the next line, one font height plus 4 units lower, which matches
            // lineHeight in PrintPage.
            return y + font.GetHeight(g) + 4;
        }
        #endregion
    }
}
