namespace TALSAVEL.Update
{
    partial class FrmAutoUpdate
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLocalVer = new System.Windows.Forms.Label();
            this.lblServerVer = new System.Windows.Forms.Label();
            this.prgBar = new System.Windows.Forms.ProgressBar();
            this.lblLink = new System.Windows.Forms.Label();
            this.lblDownLoad = new System.Windows.Forms.Label();
            this.lblStartExe = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(131, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "当前版本：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "最高版本：";
            // 
            // lblLocalVer
            // 
            this.lblLocalVer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLocalVer.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLocalVer.Location = new System.Drawing.Point(190, 25);
            this.lblLocalVer.Name = "lblLocalVer";
            this.lblLocalVer.Size = new System.Drawing.Size(60, 15);
            this.lblLocalVer.TabIndex = 2;
            // 
            // lblServerVer
            // 
            this.lblServerVer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblServerVer.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblServerVer.Location = new System.Drawing.Point(306, 25);
            this.lblServerVer.Name = "lblServerVer";
            this.lblServerVer.Size = new System.Drawing.Size(60, 15);
            this.lblServerVer.TabIndex = 3;
            // 
            // prgBar
            // 
            this.prgBar.Location = new System.Drawing.Point(21, 124);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new System.Drawing.Size(345, 23);
            this.prgBar.TabIndex = 4;
            // 
            // lblLink
            // 
            this.lblLink.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLink.Location = new System.Drawing.Point(131, 46);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(235, 15);
            this.lblLink.TabIndex = 5;
            this.lblLink.Text = "(1)连接服务器,检测更新中...";
            // 
            // lblDownLoad
            // 
            this.lblDownLoad.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDownLoad.Location = new System.Drawing.Point(131, 69);
            this.lblDownLoad.Name = "lblDownLoad";
            this.lblDownLoad.Size = new System.Drawing.Size(235, 15);
            this.lblDownLoad.TabIndex = 6;
            this.lblDownLoad.Text = "(2)正在下载文件...";
            // 
            // lblStartExe
            // 
            this.lblStartExe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStartExe.Location = new System.Drawing.Point(131, 92);
            this.lblStartExe.Name = "lblStartExe";
            this.lblStartExe.Size = new System.Drawing.Size(235, 15);
            this.lblStartExe.TabIndex = 7;
            this.lblStartExe.Text = "(3)启动升级程序...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::TALSAVEL.Update.Properties.Resources.update1;
            this.pictureBox1.Location = new System.Drawing.Point(21, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(101, 82);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // FrmAutoUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 162);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblStartExe);
            this.Controls.Add(this.lblDownLoad);
            this.Controls.Add(this.lblLink);
            this.Controls.Add(this.prgBar);
            this.Controls.Add(this.lblServerVer);
            this.Controls.Add(this.lblLocalVer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "FrmAutoUpdate";
            this.Text = "云帆餐饮管理系统--升级程序";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAutoUpdate_FormClosing);
            this.Load += new System.EventHandler(this.FrmAutoUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLocalVer;
        private System.Windows.Forms.Label lblServerVer;
        private System.Windows.Forms.ProgressBar prgBar;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.Label lblDownLoad;
        private System.Windows.Forms.Label lblStartExe;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
