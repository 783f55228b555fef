/*
 * Queue-calling panel that lays out a waiting-count button, two labels for the next and highest
 * numbers, and the call and recall buttons in a fixed 300×56 strip. CallNo and MaxN0 pass text
 * straight through to the labels. No click handlers are attached here, so the host wires up the
 * three public buttons and sets their captions as needed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 排队叫号按钮：等候人数、下一位号码、最大号码，叫号和重叫两个按钮
    /// </summary>
    public class TalsavelLineUpCallBtn : UserControl
    {
        /// <summary>
        /// 叫号
        /// </summary>
        public TalsavelBtn Btn_CallNo;
        /// <summary>
        /// 重叫
        /// </summary>
        public TalsavelBtn Btn_AgainNo;
        /// <summary>
        /// 等候人数
        /// </summary>
        public TalsavelBtn Btn_PersonNo;
        private TalsavelLbl lbl_CallNo;
        private TalsavelLbl lbl_MaxNo;

        public TalsavelLineUpCallBtn()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
            this.BackColor = Color.Transparent;
            this.Size = new Size(300, 56);

            // Btn_PersonNo gets no caption here; the host sets its text.
            Btn_PersonNo = new TalsavelBtn();
            Btn_PersonNo.Location = new Point(0, 3);
            Btn_PersonNo.Size = new Size(60, 50);
            lbl_CallNo = new TalsavelLbl();
            lbl_CallNo.Location = new Point(64, 6);
            lbl_CallNo.Size = new Size(110, 20);
            // Left-and-right anchoring lets the labels stretch while the two action buttons stay
            // pinned to the right edge when the control is resized.
            lbl_CallNo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lbl_MaxNo = new TalsavelLbl();
            lbl_MaxNo.Location = new Point(64, 30);
            lbl_MaxNo.Size = new Size(110, 20);
            lbl_MaxNo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Btn_CallNo = new TalsavelBtn();
            Btn_CallNo.Text = "叫号";
            // Horizontal layout: the person button spans 0–60, the labels 64–174, call 178–236 and
            // recall 240–298, all inside the 300-pixel width.
            Btn_CallNo.Location = new Point(178, 3);
            Btn_CallNo.Size = new Size(58, 50);
            Btn_CallNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Btn_AgainNo = new TalsavelBtn();
            Btn_AgainNo.Text = "重叫";
            Btn_AgainNo.Location = new Point(240, 3);
            Btn_AgainNo.Size = new Size(58, 50);
            Btn_AgainNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Controls.Add(Btn_PersonNo);
            this.Controls.Add(lbl_CallNo);
            this.Controls.Add(lbl_MaxNo);
            this.Controls.Add(Btn_CallNo);
            this.Controls.Add(Btn_AgainNo);
        }

        /// <summary>
        /// 下一位号码
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public string CallNo
        {
            // There is no parsing or validation; the number is whatever text was last set.
            get { return lbl_CallNo.Text; }
            set { lbl_CallNo.Text = value; }
        }

        /// <summary>
        /// 最大号码
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public string MaxN0
        {
            get { return lbl_MaxNo.Text; }
            set { lbl_MaxNo.Text = value; }
        }
    }
}
