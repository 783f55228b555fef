/*
 * Paging bar that keeps the current page, the page size and the total row count, shows the totals,
 * and enables the navigation buttons to match. Button clicks and the GO box go through GoPage,
 * which validates the target, redraws through DrawControl and then raises OnPageChanged so the
 * host can load that page. The host calls DrawControl with the new total after each load to keep
 * the page count, clamping and button states current.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 分页控件：首页、上一页、下一页、末页和跳转
    /// </summary>
    public class TalsavelPager : UserControl
    {
        private TalsavelLbl lbl_Info;
        private TalsavelBtn btn_First;
        private TalsavelBtn btn_Prev;
        private TalsavelBtn btn_Next;
        private TalsavelBtn btn_Last;
        private TalsavelTxt txt_Page;
        private TalsavelBtn btn_Go;

        /// <summary>
        /// 页码改变后引发，由页面重新加载数据
        /// </summary>
        public event EventHandler OnPageChanged;

        public TalsavelPager()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
            this.BackColor = Color.Transparent;
            this.Size = new Size(405, 20);

            lbl_Info = new TalsavelLbl();
            lbl_Info.Location = new Point(0, 0);
            lbl_Info.Size = new Size(140, 20);
            lbl_Info.TextAlign = ContentAlignment.MiddleLeft;
            btn_First = CreateButton("首页", 140, 46);
            btn_Prev = CreateButton("上一页", 187, 52);
            btn_Next = CreateButton("下一页", 240, 52);
            btn_Last = CreateButton("末页", 293, 46);
            txt_Page = new TalsavelTxt();
            txt_Page.Location = new Point(341, 0);
            txt_Page.Size = new Size(30, 20);
            // A limit of six digits keeps a typed page number well within int range for TryParse.
            txt_Page.MaxLength = 6;
            btn_Go = CreateButton("GO", 373, 32);
            this.Controls.Add(lbl_Info);
            this.Controls.Add(txt_Page);

            btn_First.Click += delegate { GoPage(1); };
            btn_Prev.Click += delegate { GoPage(PageIndex - 1); };
            btn_Next.Click += delegate { GoPage(PageIndex + 1); };
            btn_Last.Click += delegate { GoPage(PageCount); };
            btn_Go.Click += delegate
            {
                int page;
                // Non-numeric input is ignored, and the text box keeps what was typed until the
                // next redraw.
                if (int.TryParse(txt_Page.Text.Trim(), out page))
                {
                    GoPage(page);
                }
            };
            // Starting with zero records shows page 1 of 1 with all navigation disabled.
            DrawControl(0);
        }

        private TalsavelBtn CreateButton(string text, int left, int width)
        {
            TalsavelBtn btn = new TalsavelBtn();
            btn.Text = text;
            btn.Location = new Point(left, 0);
            btn.Size = new Size(width, 20);
            btn.Cursor = Cursors.Hand;
            btn.Padding = Padding.Empty;
            btn.Font = new Font("微软雅黑", 7F);
            this.Controls.Add(btn);
            return btn;
        }

        private int _pageIndex = 1;
        /// <summary>
        /// 当前页，从1开始
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(1)]
        public int PageIndex
        {
            get { return _pageIndex; }
            set { _pageIndex = value < 1 ? 1 : value; }
        }

        private int _pageSize = 100;
        /// <summary>
        /// 每页行数
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(100)]
        public int PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value < 1 ? 1 : value; }
        }

        /// <summary>
        /// 总行数
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(0)]
        public int RecordCount { get; set; }

        /// <summary>
        /// 跳转按钮文字
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(string), "GO")]
        public string JumpText
        {
            get { return btn_Go.Text; }
            set { btn_Go.Text = value; }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        private int PageCount
        {
            // Ceiling division with a floor of one: 250 rows at 100 per page gives (250+99)/100 =
            // 3, and 0 rows still gives 1 page.
            get { return Math.Max(1, (RecordCount + PageSize - 1) / PageSize); }
        }

        /// <summary>
        /// 按总行数重画分页信息和按钮状态
        /// </summary>
        /// <param name="recordCount">总行数</param>
        public void DrawControl(int recordCount)
        {
            RecordCount = recordCount;
            // Clamps the current page when the total shrinks; for example, page 5 moves back to
            // page 3 after the count drops to 3 pages.
            if (PageIndex > PageCount)
            {
                PageIndex = PageCount;
            }
            lbl_Info.Text = "共" + RecordCount + "条 " + PageIndex + "/" + PageCount + "页";
            txt_Page.Text = PageIndex.ToString();
            // At page 1 of 3, First and Prev are disabled and Next and Last are enabled. With a
            // single page, all four are disabled.
            btn_First.Enabled = btn_Prev.Enabled = PageIndex > 1;
            btn_Next.Enabled = btn_Last.Enabled = PageIndex < PageCount;
        }

        /// <summary>
        /// 翻到指定页并通知页面
        /// </summary>
        private void GoPage(int page)
        {
            // Out-of-range or unchanged targets only restore the text box, so no event fires and
            // the host reloads nothing.
            if (page < 1 || page > PageCount || page == PageIndex)
            {
                txt_Page.Text = PageIndex.ToString();
                return;
            }
            PageIndex = page;
            DrawControl(RecordCount);
            // The event fires after the redraw, so handlers already see the new PageIndex.
            if (OnPageChanged != null)
            {
                OnPageChanged(this, EventArgs.Empty);
            }
        }
    }
}
