/*
 * Shows a modal help dialog. When the form loads, it checks the Windows internet connection state
 * through wininet, then either opens HelpUrl in the embedded browser or shows a fixed message.
 * HelpUrl is read only in the Load handler, so it must be set before the form is shown. The OK
 * image button closes the dialog and serves as both accept and cancel button.
 */
using TALSAVEL.Cater.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 表示帮助界面的类
    /// </summary>
    public class FrmHelp : Form
    {
        private ControlTALSAVEL.TalsavelImgBtn ImgBtn_OK;
        internal WebBrowser webBrowser1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 检查网络是否连接
        /// </summary>
        /// <param name="connectionDescription">参数</param>
        /// <param name="reservedValue">参数</param>
        [System.Runtime.InteropServices.DllImport("wininet", EntryPoint = "InternetGetConnectedState")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
        /// <summary>
        /// 表示帮助地址
        /// </summary>
        private string helpUrl;
        public FrmHelp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 获取或设置帮助地址
        /// </summary>
        public string HelpUrl
        {
            get
            {
                return helpUrl;
            }

            set
            {
                helpUrl = value;

            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmVersion_Load(object sender, EventArgs e)
        {
            int connectionState = 0;
            // The connection flags in the out value are ignored; only the boolean result chooses
            // between loading the page and the offline message.
            if (InternetGetConnectedState(out connectionState, 0))//网络正常
            {
                if (string.IsNullOrEmpty(HelpUrl))
                {
                    this.webBrowser1.DocumentText = "帮助地址有误，未能获取相关帮助信息";
                }
                else
                {
                    // A HelpUrl that is non-empty but not an absolute URI makes the Uri
                    // constructor throw inside Load.
                    this.webBrowser1.Url = new System.Uri(HelpUrl);
                }
            }
            else
            {
                this.webBrowser1.DocumentText = "本地网络不通，未能获取相关帮助信息";
            }
            this.Icon = Properties.Resources.talsavel;
        }
        /// <summary>
        /// 点击退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtn_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser fills the top 533 pixels of the client area, and the button sits in the
        /// strip below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.ImgBtn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.webBrowser1 = new WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgBtn_OK
            // 
            this.ImgBtn_OK.BackColor = Color.Transparent;
            this.ImgBtn_OK.Cursor = Cursors.Hand;
            this.ImgBtn_OK.DialogResult = DialogResult.Cancel;
            this.ImgBtn_OK.DownImage = null;
            this.ImgBtn_OK.HoverImage = null;
            this.ImgBtn_OK.Location = new Point(352, 539);
            this.ImgBtn_OK.Name = "ImgBtn_OK";
            this.ImgBtn_OK.NormalImage = Properties.Resources.btn_ok90;
            this.ImgBtn_OK.Size = new Size(90, 29);
            this.ImgBtn_OK.SizeMode = PictureBoxSizeMode.AutoSize;
            this.ImgBtn_OK.TabIndex = 0;
            this.ImgBtn_OK.TabStop = false;
            this.ImgBtn_OK.ToolTipText = null;
            this.ImgBtn_OK.Click += new EventHandler(this.ImgBtn_OK_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new Size(796, 533);
            this.webBrowser1.TabIndex = 15;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // FrmHelp
            // 
            this.AcceptButton = this.ImgBtn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ImgBtn_OK;
            this.ClientSize = new Size(794, 572);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.ImgBtn_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHelp";
            this.Padding = new Padding(9, 8, 9, 8);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "星海餐饮收银系统 帮助信息";
            this.Load += new EventHandler(this.FrmVersion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_OK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
