namespace TALSAVEL.Cater.UI
{
    partial class FrmDefault
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.lblczrappInfo01 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelPnl1 = new ControlTALSAVEL.TalsavelPnl();
            this.talsavelAPP = new ControlTALSAVEL.TalsavelGlassBtn();
            this.talsavelPnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelAPP)).BeginInit();
            this.SuspendLayout();
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(8, 175);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(242, 17);
            this.talsavelLbl1.TabIndex = 5;
            this.talsavelLbl1.Text = "APP为相关系统简介及问题解答(可在线留言)";
            // 
            // lblczrappInfo01
            // 
            this.lblczrappInfo01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblczrappInfo01.AutoSize = true;
            this.lblczrappInfo01.BackColor = System.Drawing.Color.Transparent;
            this.lblczrappInfo01.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblczrappInfo01.ForeColor = System.Drawing.Color.Blue;
            this.lblczrappInfo01.Location = new System.Drawing.Point(11, 158);
            this.lblczrappInfo01.Name = "lblczrappInfo01";
            this.lblczrappInfo01.Size = new System.Drawing.Size(237, 17);
            this.lblczrappInfo01.TabIndex = 4;
            this.lblczrappInfo01.Text = "星河餐饮管理APP,可用手机扫描下载安装";
            // 
            // talsavelPnl1
            // 
            this.talsavelPnl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.talsavelPnl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelPnl1.Controls.Add(this.talsavelAPP);
            this.talsavelPnl1.Controls.Add(this.talsavelLbl1);
            this.talsavelPnl1.Controls.Add(this.lblczrappInfo01);
            this.talsavelPnl1.Location = new System.Drawing.Point(362, 119);
            this.talsavelPnl1.Name = "talsavelPnl1";
            this.talsavelPnl1.Size = new System.Drawing.Size(257, 208);
            this.talsavelPnl1.TabIndex = 6;
            this.talsavelPnl1.Visible = false;
            // 
            // talsavelAPP
            // 
            this.talsavelAPP.BackColor = System.Drawing.Color.Transparent;
            this.talsavelAPP.DialogResult = System.Windows.Forms.DialogResult.None;
            this.talsavelAPP.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelAPP.Image = global::TALSAVEL.Cater.Properties.Resources.czrapp;
            this.talsavelAPP.Location = new System.Drawing.Point(62, 22);
            this.talsavelAPP.Name = "talsavelAPP";
            this.talsavelAPP.Size = new System.Drawing.Size(135, 132);
            this.talsavelAPP.TabIndex = 3;
            this.talsavelAPP.TabStop = false;
            this.talsavelAPP.ToolTipText = null;
            // 
            // FrmDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.talsavelPnl1);
            this.Name = "FrmDefault";
            this.Size = new System.Drawing.Size(980, 450);
            this.talsavelPnl1.ResumeLayout(false);
            this.talsavelPnl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talsavelAPP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl lblczrappInfo01;
        private ControlTALSAVEL.TalsavelGlassBtn talsavelAPP;
        private ControlTALSAVEL.TalsavelPnl talsavelPnl1;
    }
}
