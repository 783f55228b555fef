namespace TALSAVEL.Cater.UI
{
    partial class FrmPopup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lbl_Info = new ControlTALSAVEL.TalsavelLbl();
            this.btn_Show = new ControlTALSAVEL.TalsavelBtn();
            this.btn_Close = new ControlTALSAVEL.TalsavelBtn();
            this.SuspendLayout();
            // lbl_Info
            this.lbl_Info.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Info.Location = new System.Drawing.Point(10, 20);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(280, 60);
            this.lbl_Info.Text = "您有新的APP预定，请及时处理！";
            // btn_Show
            this.btn_Show.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Show.Location = new System.Drawing.Point(10, 95);
            this.btn_Show.Name = "btn_Show";
            this.btn_Show.Size = new System.Drawing.Size(130, 40);
            this.btn_Show.Text = "查看";
            this.btn_Show.Click += new System.EventHandler(this.btn_Show_Click);
            // btn_Close
            this.btn_Close.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Close.Location = new System.Drawing.Point(160, 95);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(130, 40);
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // FrmPopup
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.lbl_Info);
            this.Controls.Add(this.btn_Show);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "预定提醒";
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        #endregion

        private ControlTALSAVEL.TalsavelLbl lbl_Info;
        private ControlTALSAVEL.TalsavelBtn btn_Show;
        private ControlTALSAVEL.TalsavelBtn btn_Close;
    }
}
