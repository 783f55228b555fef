/*
 * Builds a table tile: a transparent, double-buffered user control whose child labels show a table
 * number, person count, table kind and open time, plus a print image button. The string properties
 * read and write those labels' text directly, while TableId and TabStateNo are only held in
 * fields. Clicks and double-clicks on any label are passed back to the control's own events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 桌台面板
    /// </summary>
    public partial class TalsavelBtnPnl : UserControl
    {
        public TalsavelBtnPnl()
        {
            // Painting styles are set before InitializeComponent, so they are in place before the
            // child labels are added.
            this.BackColor = System.Drawing.Color.Transparent;
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪烁
            InitializeComponent();
            // Must run after InitializeComponent, because the labels exist only then and the
            // designer sets them to Blue; this recolours all four to White.
            lbl_time.ForeColor = Color.White;
            lbl_TabNo.ForeColor = Color.White;
            lbl_TabKind.ForeColor = Color.White;
            lbl_PersonNo.ForeColor = Color.White;
        }

        /// <summary>
        /// Disposes the designer's components container when present, then the base control, which
        /// also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 桌台人数
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(string), "")]
        [Description("桌台人数")]
        public string PersonNo
        {
            // No copy is kept: the value is whatever the label currently displays.
            get { return this.lbl_PersonNo.Text; }
            set
            {
                this.lbl_PersonNo.Text = value;
            }
        }

        /// <summary>
        /// 桌台号
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(string), "")]
        [Description("桌号")]
        public string TabNo
        {
            // lbl_TabNo is also public, so callers can change this text without going through the
            // property.
            get { return this.lbl_TabNo.Text; }
            set
            {
                this.lbl_TabNo.Text = value;
            }
        }

        /// <summary>
        /// 桌台类型
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(string), "")]
        [Description("类型")]
        public string TabKind
        {
            get { return this.lbl_TabKind.Text; }
            set
            {
                this.lbl_TabKind.Text = value;
            }
        }

        /// <summary>
        /// 开台时间
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(string), "")]
        [Description("开台时间")]
        public string OpenTime
        {
            get { return this.lbl_time.Text; }
            set
            {
                this.lbl_time.Text = value;
            }
        }

        /// <summary>
        /// 消费单打印按钮图片
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(Image), "")]
        [Description("消费单打印")]
        public Image PtNormalImage
        {
            get { return this.IBtn_Print.NormalImage; }
            set { this.IBtn_Print.NormalImage = value; }
        }

        /// <summary>
        /// Stored only here; unlike the label-backed properties, it is never shown on the tile.
        /// </summary>
        private string _TableId;
        /// <summary>
        /// 桌台ID
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(string), "")]
        [Description("桌台ID")]
        public string TableId
        {
            get { return _TableId; }
            set { _TableId = value; }
        }

        /// <summary>
        /// Only held for callers; nothing in this control reads it or changes the tile's look from
        /// it.
        /// </summary>
        private string _TabStateNo;
        /// <summary>
        /// 状态变量
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(string), "")]
        [Description("状态变量")]
        public string TabStateNo
        {
            get { return _TabStateNo; }
            set { _TabStateNo = value; }
        }

        /// <summary>
        /// Raises the control's Click event, and subscribers receive the panel as sender, even when
        /// the click started on a label.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// The labels cover most of the tile and would otherwise take the click themselves;
        /// forwarding makes a click on a label act like a click on the panel.
        /// </summary>
        private void lbl_TabNo_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void lbl_PersonNo_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void lbl_TabKind_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void lbl_time_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        /// <summary>
        /// Raises DoubleClick; the label double-click handlers below reach it the same way.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        private void lbl_PersonNo_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void lbl_TabNo_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void lbl_TabKind_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void lbl_time_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }
    }
}
