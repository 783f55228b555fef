/*
 * Shows a small, semi-transparent picker of nine texture swatches; choosing one stores the choice,
 * repaints the main form's background and closes the picker. On Load, each swatch button gets its
 * normal, pressed and hover images cut from one shared textures sheet, and its Tag is replaced
 * with a BgType value. A click turns that Tag into text, saves it under "BgImg" through XmlHelper,
 * and loads the resource bitmap with the same name. Fm must be set before any swatch is clicked,
 * because the click handler uses it without a check. Losing focus also closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Properties;
using ControlTALSAVEL;

namespace TALSAVEL.Cater.UI
{
    public class FrmSkin : TalsavelFrm
    {
        public FrmSkin()
        {
            // Painting happens only during WM_PAINT, into an off-screen buffer, which keeps the
            // transparent image buttons from flickering as they redraw.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);//双缓冲

            InitializeComponent();
        }
         /// <summary>
         /// The main form whose BackgroundImage a click replaces. It stays null until a caller
         /// assigns Fm.
         /// </summary>
         private FormMain fm;//主界面窗体

        /// <summary>
        /// 主界面窗体
        /// </summary>
        public FormMain Fm
        {
            get { return fm; }
            set { fm = value; }
        }
        
        /// <summary>
        /// Releases the designer container only on an explicit Dispose, not during finalization,
        /// and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lays the swatches out on a 3×3 grid with a 41 px pitch: columns at x 10, 51 and 92, rows
        /// at y 28, 69 and 110. The text Tags set here are only placeholders; SetTexturesBitmap
        /// overwrites every swatch Tag on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.talsavelImgBtn9 = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelImgBtn8 = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelImgBtn7 = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelImgBtn6 = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelImgBtn5 = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelImgBtn4 = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelImgBtn3 = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelImgBtn2 = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelImgBtn1 = new ControlTALSAVEL.TalsavelImgBtn();
            this.IBtnSetImg = new ControlTALSAVEL.TalsavelImgBtn();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtnSetImg)).BeginInit();
            this.SuspendLayout();
            // 
            // talsavelImgBtn9
            // 
            this.talsavelImgBtn9.BackColor = System.Drawing.Color.Transparent;
            this.talsavelImgBtn9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelImgBtn9.DownImage = null;
            this.talsavelImgBtn9.HoverImage = null;
            this.talsavelImgBtn9.Location = new System.Drawing.Point(92, 110);
            this.talsavelImgBtn9.Name = "talsavelImgBtn9";
            this.talsavelImgBtn9.NormalImage = null;
            this.talsavelImgBtn9.Size = new System.Drawing.Size(35, 35);
            this.talsavelImgBtn9.TabIndex = 17;
            this.talsavelImgBtn9.TabStop = false;
            this.talsavelImgBtn9.Tag = "飘香";
            this.talsavelImgBtn9.ToolTipText = null;
            this.talsavelImgBtn9.Click += new System.EventHandler(this.ChangeBackgroundStripe_Click);
            // 
            // talsavelImgBtn8
            // 
            this.talsavelImgBtn8.BackColor = System.Drawing.Color.Transparent;
            this.talsavelImgBtn8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelImgBtn8.DownImage = null;
            this.talsavelImgBtn8.HoverImage = null;
            this.talsavelImgBtn8.Location = new System.Drawing.Point(51, 110);
            this.talsavelImgBtn8.Name = "talsavelImgBtn8";
            this.talsavelImgBtn8.NormalImage = null;
            this.talsavelImgBtn8.Size = new System.Drawing.Size(35, 35);
            this.talsavelImgBtn8.TabIndex = 16;
            this.talsavelImgBtn8.TabStop = false;
            this.talsavelImgBtn8.Tag = "雅灰";
            this.talsavelImgBtn8.ToolTipText = null;
            this.talsavelImgBtn8.Click += new System.EventHandler(this.ChangeBackgroundStripe_Click);
            // 
            // talsavelImgBtn7
            // 
            this.talsavelImgBtn7.BackColor = System.Drawing.Color.Transparent;
            this.talsavelImgBtn7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelImgBtn7.DownImage = null;
            this.talsavelImgBtn7.HoverImage = null;
            this.talsavelImgBtn7.Location = new System.Drawing.Point(10, 110);
            this.talsavelImgBtn7.Name = "talsavelImgBtn7";
            this.talsavelImgBtn7.NormalImage = null;
            this.talsavelImgBtn7.Size = new System.Drawing.Size(35, 35);
            this.talsavelImgBtn7.TabIndex = 15;
            this.talsavelImgBtn7.TabStop = false;
            this.talsavelImgBtn7.Tag = "淡蓝";
            this.talsavelImgBtn7.ToolTipText = null;
            this.talsavelImgBtn7.Click += new System.EventHandler(this.ChangeBackgroundStripe_Click);
            // 
            // talsavelImgBtn6
            // 
            this.talsavelImgBtn6.BackColor = System.Drawing.Color.Transparent;
            this.talsavelImgBtn6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelImgBtn6.DownImage = null;
            this.talsavelImgBtn6.HoverImage = null;
            this.talsavelImgBtn6.Location = new System.Drawing.Point(92, 69);
            this.talsavelImgBtn6.Name = "talsavelImgBtn6";
            this.talsavelImgBtn6.NormalImage = null;
            this.talsavelImgBtn6.Size = new System.Drawing.Size(35, 35);
            this.talsavelImgBtn6.TabIndex = 14;
            this.talsavelImgBtn6.TabStop = false;
            this.talsavelImgBtn6.Tag = "幽兰";
            this.talsavelImgBtn6.ToolTipText = null;
            this.talsavelImgBtn6.Click += new System.EventHandler(this.ChangeBackgroundStripe_Click);
            // 
            // talsavelImgBtn5
            // 
            this.talsavelImgBtn5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelImgBtn5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelImgBtn5.DownImage = null;
            this.talsavelImgBtn5.HoverImage = null;
            this.talsavelImgBtn5.Location = new System.Drawing.Point(51, 69);
            this.talsavelImgBtn5.Name = "talsavelImgBtn5";
            this.talsavelImgBtn5.NormalImage = null;
            this.talsavelImgBtn5.Size = new System.Drawing.Size(35, 35);
            this.talsavelImgBtn5.TabIndex = 13;
            this.talsavelImgBtn5.TabStop = false;
            this.talsavelImgBtn5.Tag = "雪花";
            this.talsavelImgBtn5.ToolTipText = null;
            this.talsavelImgBtn5.Click += new System.EventHandler(this.ChangeBackgroundStripe_Click);
            // 
            // talsavelImgBtn4
            // 
            this.talsavelImgBtn4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelImgBtn4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelImgBtn4.DownImage = null;
            this.talsavelImgBtn4.HoverImage = null;
            this.talsavelImgBtn4.Location = new System.Drawing.Point(10, 69);
            this.talsavelImgBtn4.Name = "talsavelImgBtn4";
            this.talsavelImgBtn4.NormalImage = null;
            this.talsavelImgBtn4.Size = new System.Drawing.Size(35, 35);
            this.talsavelImgBtn4.TabIndex = 12;
            this.talsavelImgBtn4.TabStop = false;
            this.talsavelImgBtn4.Tag = "嫩绿";
            this.talsavelImgBtn4.ToolTipText = null;
            this.talsavelImgBtn4.Click += new System.EventHandler(this.ChangeBackgroundStripe_Click);
            // 
            // talsavelImgBtn3
            // 
            this.talsavelImgBtn3.BackColor = System.Drawing.Color.Transparent;
            this.talsavelImgBtn3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelImgBtn3.DownImage = null;
            this.talsavelImgBtn3.HoverImage = null;
            this.talsavelImgBtn3.Location = new System.Drawing.Point(92, 28);
            this.talsavelImgBtn3.Name = "talsavelImgBtn3";
            this.talsavelImgBtn3.NormalImage = null;
            this.talsavelImgBtn3.Size = new System.Drawing.Size(35, 35);
            this.talsavelImgBtn3.TabIndex = 11;
            this.talsavelImgBtn3.TabStop = false;
            this.talsavelImgBtn3.Tag = "轻粉";
            this.talsavelImgBtn3.ToolTipText = null;
            this.talsavelImgBtn3.Click += new System.EventHandler(this.ChangeBackgroundStripe_Click);
            // 
            // talsavelImgBtn2
            // 
            this.talsavelImgBtn2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelImgBtn2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelImgBtn2.DownImage = null;
            this.talsavelImgBtn2.HoverImage = null;
            this.talsavelImgBtn2.Location = new System.Drawing.Point(51, 28);
            this.talsavelImgBtn2.Name = "talsavelImgBtn2";
            this.talsavelImgBtn2.NormalImage = null;
            this.talsavelImgBtn2.Size = new System.Drawing.Size(35, 35);
            this.talsavelImgBtn2.TabIndex = 10;
            this.talsavelImgBtn2.TabStop = false;
            this.talsavelImgBtn2.Tag = "墨绿";
            this.talsavelImgBtn2.ToolTipText = null;
            this.talsavelImgBtn2.Click += new System.EventHandler(this.ChangeBackgroundStripe_Click);
            // 
            // talsavelImgBtn1
            // 
            this.talsavelImgBtn1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelImgBtn1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelImgBtn1.DownImage = null;
            this.talsavelImgBtn1.HoverImage = null;
            this.talsavelImgBtn1.Location = new System.Drawing.Point(10, 28);
            this.talsavelImgBtn1.Name = "talsavelImgBtn1";
            this.talsavelImgBtn1.NormalImage = null;
            this.talsavelImgBtn1.Size = new System.Drawing.Size(35, 35);
            this.talsavelImgBtn1.TabIndex = 9;
            this.talsavelImgBtn1.TabStop = false;
            this.talsavelImgBtn1.Tag = "默认";
            this.talsavelImgBtn1.ToolTipText = null;
            this.talsavelImgBtn1.Click += new System.EventHandler(this.ChangeBackgroundStripe_Click);
            // 
            // IBtnSetImg
            // 
            this.IBtnSetImg.BackColor = System.Drawing.Color.Transparent;
            this.IBtnSetImg.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtnSetImg.DownImage = null;
            this.IBtnSetImg.HoverImage = null;
            this.IBtnSetImg.Location = new System.Drawing.Point(12, 5);
            this.IBtnSetImg.Name = "IBtnSetImg";
            this.IBtnSetImg.NormalImage = null;
            this.IBtnSetImg.Size = new System.Drawing.Size(61, 19);
            this.IBtnSetImg.TabIndex = 18;
            this.IBtnSetImg.TabStop = false;
            this.IBtnSetImg.ToolTipText = null;
            // 
            // FrmSkin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(136, 159);
            this.Controls.Add(this.IBtnSetImg);
            this.Controls.Add(this.talsavelImgBtn9);
            this.Controls.Add(this.talsavelImgBtn8);
            this.Controls.Add(this.talsavelImgBtn7);
            this.Controls.Add(this.talsavelImgBtn6);
            this.Controls.Add(this.talsavelImgBtn5);
            this.Controls.Add(this.talsavelImgBtn4);
            this.Controls.Add(this.talsavelImgBtn3);
            this.Controls.Add(this.talsavelImgBtn2);
            this.Controls.Add(this.talsavelImgBtn1);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSkin";
            this.Opacity = 0.6D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextForeColor = System.Drawing.Color.Transparent;
            this.Deactivate += new System.EventHandler(this.FrmSkin_Deactivate);
            this.Load += new System.EventHandler(this.FrmSkin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelImgBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtnSetImg)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Swatches 1–9 fill the grid row by row, with 1–3 on the top row. IBtnSetImg is the header
        /// strip and has no click handler.
        /// </summary>
        private ControlTALSAVEL.TalsavelImgBtn talsavelImgBtn9;
        private ControlTALSAVEL.TalsavelImgBtn talsavelImgBtn8;
        private ControlTALSAVEL.TalsavelImgBtn talsavelImgBtn7;
        private ControlTALSAVEL.TalsavelImgBtn talsavelImgBtn6;
        private ControlTALSAVEL.TalsavelImgBtn talsavelImgBtn5;
        private ControlTALSAVEL.TalsavelImgBtn talsavelImgBtn4;
        private ControlTALSAVEL.TalsavelImgBtn talsavelImgBtn3;
        private ControlTALSAVEL.TalsavelImgBtn talsavelImgBtn2;
        private ControlTALSAVEL.TalsavelImgBtn talsavelImgBtn1;
        private ControlTALSAVEL.TalsavelImgBtn IBtnSetImg;
        #endregion

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSkin_Load(object sender, EventArgs e)
        {
            Bitmap b = Resources.ColorBtn;
            // The 40×14 region starting at x=40 of the ColorBtn sheet becomes the header image, so
            // that sheet must be at least 80 px wide and 14 px tall.
            IBtnSetImg.NormalImage=b.Clone(new Rectangle(40, 0, 40, 14), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            SetTexturesBitmap();
            
            this.Icon = Resources.talsavel;
        }
        /// <summary>
        /// 重新设置每个图片
        /// </summary>
        private void SetTexturesBitmap()
        {
            // The sheet holds 105 px wide cells, three per row at x 2, 107 and 212, with rows 35
            // px apart at y 2, 37 and 72. In each cell the pressed image sits 35 px right of the
            // normal one, and the 35×35 hover image starts 68 px right and 2 px up. For example,
            // swatch 5 (middle cell): normal at (107,37), pressed at (142,37), hover at (175,35).
            // The sheet must therefore be at least 315×105.
            Bitmap texturesBitmap = Resources.textures;
            this.talsavelImgBtn1.NormalImage = texturesBitmap.Clone(new Rectangle(2, 2, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn2.NormalImage = texturesBitmap.Clone(new Rectangle(107, 2, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn3.NormalImage = texturesBitmap.Clone(new Rectangle(212, 2, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn4.NormalImage = texturesBitmap.Clone(new Rectangle(2, 37, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn5.NormalImage = texturesBitmap.Clone(new Rectangle(107, 37, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn6.NormalImage = texturesBitmap.Clone(new Rectangle(212, 37, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn7.NormalImage = texturesBitmap.Clone(new Rectangle(2, 72, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn8.NormalImage = texturesBitmap.Clone(new Rectangle(107, 72, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn9.NormalImage = texturesBitmap.Clone(new Rectangle(212, 72, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);

          
            
            this.talsavelImgBtn1.DownImage = texturesBitmap.Clone(new Rectangle(37, 2, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn1.HoverImage = texturesBitmap.Clone(new Rectangle(70, 0, 35, 35), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            // Replacing the placeholder text with an enum value means the click handler sees the
            // BgType member name, not the designer's label.
            this.talsavelImgBtn1.Tag = BgType.bg_01;

            this.talsavelImgBtn2.DownImage = texturesBitmap.Clone(new Rectangle(142, 2, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn2.HoverImage = texturesBitmap.Clone(new Rectangle(175, 0, 35, 35), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn2.Tag = BgType.bg_02;

            this.talsavelImgBtn3.DownImage = texturesBitmap.Clone(new Rectangle(247, 2, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn3.HoverImage = texturesBitmap.Clone(new Rectangle(280, 0, 35, 35), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn3.Tag = BgType.bg_03;

            this.talsavelImgBtn4.DownImage = texturesBitmap.Clone(new Rectangle(37, 37, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn4.HoverImage = texturesBitmap.Clone(new Rectangle(70, 35, 35, 35), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn4.Tag = BgType.bg_04;

            this.talsavelImgBtn5.DownImage = texturesBitmap.Clone(new Rectangle(142, 37, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn5.HoverImage = texturesBitmap.Clone(new Rectangle(175, 35, 35, 35), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn5.Tag = BgType.bg_05;

            this.talsavelImgBtn6.DownImage = texturesBitmap.Clone(new Rectangle(247, 37, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn6.HoverImage = texturesBitmap.Clone(new Rectangle(280, 35, 35, 35), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn6.Tag = BgType.bg_06;

            this.talsavelImgBtn7.DownImage = texturesBitmap.Clone(new Rectangle(37, 72, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn7.HoverImage = texturesBitmap.Clone(new Rectangle(70, 70, 35, 35), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn7.Tag = BgType.bg_07;
            
            this.talsavelImgBtn8.DownImage = texturesBitmap.Clone(new Rectangle(142, 72, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn8.HoverImage = texturesBitmap.Clone(new Rectangle(175, 70, 35, 35), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn8.Tag = BgType.bg_08;

            this.talsavelImgBtn9.DownImage = texturesBitmap.Clone(new Rectangle(247, 72, 31, 31), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn9.HoverImage = texturesBitmap.Clone(new Rectangle(280, 70, 35, 35), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            this.talsavelImgBtn9.Tag = BgType.bg_09;
        }

        /// <summary>
        /// 改变皮肤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeBackgroundStripe_Click(object sender, EventArgs e)
        {
            
            // ToString on the enum gives its member name, e.g. BgType.bg_04 becomes "bg_04". That
            // one string serves as both the saved setting and the resource key.
            string name=((ControlTALSAVEL.TalsavelImgBtn)sender).Tag.ToString();
            // The setting is written before the image is applied, so it persists even if the later
            // steps throw.
            XmlHelper.SetXmlValue("BgImg", name);
            // GetObject returns null for an unknown name, which clears the background instead of
            // throwing.
            Fm.BackgroundImage = (Bitmap)Resources.ResourceManager.GetObject(name);
            this.Close();
        }

        /// <summary>
        /// 窗体失去焦点时关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSkin_Deactivate(object sender, EventArgs e)
        {
            // Clicking anywhere outside the picker closes it, so it acts like a drop-down.
            this.Close();
        }
       

      
    }

}
