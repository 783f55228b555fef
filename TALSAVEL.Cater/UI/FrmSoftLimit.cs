/*
 * Shows a dialog that asks for an authorisation code and stores it in the XML configuration under
 * SoftLimit. If the updater program sits in the application root, it is started before the dialog
 * closes. The constructor is private, so the form is only reached through the lazily created
 * Instance property. Its background is an image named in the configuration, painted over with a
 * vertical translucent white gradient from DrawFromAlphaMainPart. Every way out of the dialog,
 * whether OK, Cancel or closing the window, ends in BaseManager.CloseEvent.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;

namespace TALSAVEL.Cater.UI
{
    public class FrmSoftLimit : TalsavelFrm
    {
        private IContainer components = null;
        private TalsavelGBox GBox_RegInit;
        private TalsavelImgBtn IBtn_RegOk;
        private TalsavelTxt txt_SoftLimit;
        private TalsavelImgBtn IBtnReg_Cancel;
        private TalsavelLbl talsavelLbl1;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The extra extended style bit is added only at run time, so the designer draws
                // the form without it.
                if (!this.DesignMode)
                    cp.ExStyle |= 33554432;
                return cp;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            FrmSoftLimit.DrawFromAlphaMainPart(this, e.Graphics);
        }

        /// <summary>
        /// Alpha climbs from 5 at the top edge to 145 at 10% of the height, stays near 150 until
        /// 90%, then falls back to 5. For a 400-pixel-high form that gives 40 px of fade at the top
        /// and 40 px at the bottom. The positions must start at 0, end at 1 and match the number of
        /// colours.
        /// </summary>
        public static void DrawFromAlphaMainPart(Form form, Graphics g)
        {
            Color[] colors = new Color[6]
            {
        Color.FromArgb(5, Color.White),
        Color.FromArgb(30, Color.White),
        Color.FromArgb(145, Color.White),
        Color.FromArgb(150, Color.White),
        Color.FromArgb(30, Color.White),
        Color.FromArgb(5, Color.White)
            };
            float[] positions = new float[6]
            {
        0.0f,
        0.04f,
        0.1f,
        0.9f,
        0.97f,
        1f
            };
            ColorBlend colorBlend = new ColorBlend(6);

            colorBlend.Colors = colors;
            colorBlend.Positions = positions;
            RectangleF rect = new RectangleF(0.0f, 0.0f, (float)form.Width, (float)form.Height);
            using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, colors[0], colors[5], LinearGradientMode.Vertical))
            {
                linearGradientBrush.InterpolationColors = colorBlend;
                g.FillRectangle(linearGradientBrush, rect);
            }
        }

        private void SetStyles()
        {
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            base.SetStyle(ControlStyles.ResizeRedraw, true);
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.UpdateStyles();
        }

        private static FrmSoftLimit instance;
        /// <summary>
        /// The form is created on first access, and that same object is returned on every later
        /// access.
        /// </summary>
        public static FrmSoftLimit Instance {
            get {
                if (instance == null)
                {
                    instance = new FrmSoftLimit();
                }
                return instance;
            }
        }

        private FrmSoftLimit()
        {
            InitializeComponent();
        }

        private void FrmInit_Load(object sender, EventArgs e)
        {
            // Centres the form on the primary screen's work area. With a work area 1920 pixels
            // wide and a form 564 pixels wide, Left is (1920 − 564) / 2 = 678.
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            BackgroundImage = (Image)TALSAVEL.Cater.Properties.Resources.ResourceManager.GetObject(XmlHelper.GetXmlValue("BgImg"));
            Icon = TALSAVEL.Cater.Properties.Resources.talsavel;
            this.Text = BaseManager.SoftInfo;
        }

        private void FrmInit_FormClosing(object sender, FormClosingEventArgs e)
        {
            BaseManager.CloseEvent();
        }

        private void IBtn_RegOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only code only raises a warning on the text box and leaves the
            // dialog open.
            if (txt_SoftLimit.Text.Trim() == "")
            {
                BaseManager.ControlWarning(txt_SoftLimit, "请填写授权码！");
                return;
            }
            XmlHelper.SetXmlValue("SoftLimit", txt_SoftLimit.Text.Trim());

            // rootPath is joined by plain concatenation, so it must already end with a directory
            // separator. A missing updater is skipped silently, and the dialog still closes.
            string program = BaseManager.rootPath + @"TALSAVEL.Update.exe";
            if (System.IO.File.Exists(program))
            {
                Process.Start(program);
            }
            BaseManager.CloseEvent();
        }

        private void IBtnReg_Cancel_Click(object sender, EventArgs e)
        {
            BaseManager.CloseEvent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GBox_RegInit = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.IBtnReg_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_SoftLimit = new ControlTALSAVEL.TalsavelTxt();
            this.IBtn_RegOk = new ControlTALSAVEL.TalsavelImgBtn();
            this.GBox_RegInit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtnReg_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_RegOk)).BeginInit();
            this.SuspendLayout();
            // 
            // GBox_RegInit
            // 
            this.GBox_RegInit.BackColor = System.Drawing.Color.Transparent;
            this.GBox_RegInit.Controls.Add(this.talsavelLbl1);
            this.GBox_RegInit.Controls.Add(this.IBtnReg_Cancel);
            this.GBox_RegInit.Controls.Add(this.txt_SoftLimit);
            this.GBox_RegInit.Controls.Add(this.IBtn_RegOk);
            this.GBox_RegInit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GBox_RegInit.Location = new System.Drawing.Point(106, 106);
            this.GBox_RegInit.Name = "GBox_RegInit";
            this.GBox_RegInit.Size = new System.Drawing.Size(337, 156);
            this.GBox_RegInit.TabIndex = 38;
            this.GBox_RegInit.TabStop = false;
            this.GBox_RegInit.Text = "软件授权";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(29, 56);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(47, 17);
            this.talsavelLbl1.TabIndex = 51;
            this.talsavelLbl1.Text = "授权码:";
            // 
            // IBtnReg_Cancel
            // 
            this.IBtnReg_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.IBtnReg_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.IBtnReg_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtnReg_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtnReg_Cancel.DownImage = null;
            this.IBtnReg_Cancel.HoverImage = null;
            this.IBtnReg_Cancel.Location = new System.Drawing.Point(188, 92);
            this.IBtnReg_Cancel.Name = "IBtnReg_Cancel";
            this.IBtnReg_Cancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_cancel90;
            this.IBtnReg_Cancel.Size = new System.Drawing.Size(90, 29);
            this.IBtnReg_Cancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtnReg_Cancel.TabIndex = 50;
            this.IBtnReg_Cancel.TabStop = false;
            this.IBtnReg_Cancel.ToolTipText = null;
            this.IBtnReg_Cancel.Click += new System.EventHandler(this.IBtnReg_Cancel_Click);
            // 
            // txt_SoftLimit
            // 
            this.txt_SoftLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_SoftLimit.EmptyTextTip = "";
            this.txt_SoftLimit.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_SoftLimit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_SoftLimit.Location = new System.Drawing.Point(77, 52);
            this.txt_SoftLimit.MaxLength = 40;
            this.txt_SoftLimit.Name = "txt_SoftLimit";
            this.txt_SoftLimit.Size = new System.Drawing.Size(201, 22);
            this.txt_SoftLimit.TabIndex = 12;
            // 
            // IBtn_RegOk
            // 
            this.IBtn_RegOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.IBtn_RegOk.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_RegOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_RegOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtn_RegOk.DownImage = null;
            this.IBtn_RegOk.HoverImage = null;
            this.IBtn_RegOk.Location = new System.Drawing.Point(77, 92);
            this.IBtn_RegOk.Name = "IBtn_RegOk";
            this.IBtn_RegOk.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_softlimit;
            this.IBtn_RegOk.Size = new System.Drawing.Size(90, 29);
            this.IBtn_RegOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_RegOk.TabIndex = 37;
            this.IBtn_RegOk.TabStop = false;
            this.IBtn_RegOk.ToolTipText = null;
            this.IBtn_RegOk.Click += new System.EventHandler(this.IBtn_RegOk_Click);
            // 
            // FrmSoftLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 368);
            this.Controls.Add(this.GBox_RegInit);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "FrmSoftLimit";
            this.Text = "信息初始化";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInit_FormClosing);
            this.Load += new System.EventHandler(this.FrmInit_Load);
            this.GBox_RegInit.ResumeLayout(false);
            this.GBox_RegInit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtnReg_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_RegOk)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
