namespace TALSAVEL.Cater.UI
{
    partial class FrmCardMoblieVali
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_PWD = new ControlTALSAVEL.TalsavelTxt();
            this.txt_UserMobile = new ControlTALSAVEL.TalsavelTxt();
            this.Btn_SendPWD = new ControlTALSAVEL.TalsavelImgBtn();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblSecond = new System.Windows.Forms.Label();
            this.lblSecondInfo = new System.Windows.Forms.Label();
            this.pbWaiting = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_SendPWD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.DownImage = null;
            this.btn_Cancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.Location = new System.Drawing.Point(286, 68);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_cancel;
            this.btn_Cancel.Size = new System.Drawing.Size(118, 38);
            this.btn_Cancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_Cancel.TabIndex = 160;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.ToolTipText = null;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.DownImage = null;
            this.btn_OK.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_OK.HoverImage = null;
            this.btn_OK.Location = new System.Drawing.Point(162, 68);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ok;
            this.btn_OK.Size = new System.Drawing.Size(118, 38);
            this.btn_OK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OK.TabIndex = 159;
            this.btn_OK.TabStop = false;
            this.btn_OK.ToolTipText = null;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_PWD
            // 
            this.txt_PWD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_PWD.EmptyTextTip = "输入消费密码";
            this.txt_PWD.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_PWD.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_PWD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_PWD.Location = new System.Drawing.Point(13, 78);
            this.txt_PWD.MaxLength = 10;
            this.txt_PWD.Name = "txt_PWD";
            this.txt_PWD.Size = new System.Drawing.Size(147, 28);
            this.txt_PWD.TabIndex = 158;
            this.txt_PWD.TextChanged += new System.EventHandler(this.txt_PWD_TextChanged);
            // 
            // txt_UserMobile
            // 
            this.txt_UserMobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_UserMobile.EmptyTextTip = null;
            this.txt_UserMobile.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_UserMobile.Enabled = false;
            this.txt_UserMobile.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UserMobile.Location = new System.Drawing.Point(13, 32);
            this.txt_UserMobile.Name = "txt_UserMobile";
            this.txt_UserMobile.Size = new System.Drawing.Size(147, 28);
            this.txt_UserMobile.TabIndex = 157;
            // 
            // Btn_SendPWD
            // 
            this.Btn_SendPWD.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SendPWD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_SendPWD.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_SendPWD.DownImage = null;
            this.Btn_SendPWD.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.Btn_SendPWD.HoverImage = null;
            this.Btn_SendPWD.Location = new System.Drawing.Point(162, 22);
            this.Btn_SendPWD.Name = "Btn_SendPWD";
            this.Btn_SendPWD.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_sendpwd;
            this.Btn_SendPWD.Size = new System.Drawing.Size(118, 38);
            this.Btn_SendPWD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_SendPWD.TabIndex = 161;
            this.Btn_SendPWD.TabStop = false;
            this.Btn_SendPWD.ToolTipText = null;
            this.Btn_SendPWD.Click += new System.EventHandler(this.Btn_SendPWD_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(10, 132);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 21);
            this.lblInfo.TabIndex = 162;
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.BackColor = System.Drawing.Color.Transparent;
            this.lblSecond.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSecond.ForeColor = System.Drawing.Color.Red;
            this.lblSecond.Location = new System.Drawing.Point(162, 33);
            this.lblSecond.Margin = new System.Windows.Forms.Padding(0);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(36, 27);
            this.lblSecond.TabIndex = 163;
            this.lblSecond.Text = "60";
            this.lblSecond.Visible = false;
            // 
            // lblSecondInfo
            // 
            this.lblSecondInfo.AutoSize = true;
            this.lblSecondInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblSecondInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSecondInfo.ForeColor = System.Drawing.Color.Red;
            this.lblSecondInfo.Location = new System.Drawing.Point(196, 36);
            this.lblSecondInfo.Name = "lblSecondInfo";
            this.lblSecondInfo.Size = new System.Drawing.Size(186, 21);
            this.lblSecondInfo.TabIndex = 164;
            this.lblSecondInfo.Text = "秒后可再次发送消费密码";
            this.lblSecondInfo.Visible = false;
            // 
            // pbWaiting
            // 
            this.pbWaiting.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.pbWaiting.Image = global::TALSAVEL.Cater.Properties.Resources.Loading1;
            this.pbWaiting.Location = new System.Drawing.Point(137, 112);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(165, 50);
            this.pbWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbWaiting.TabIndex = 176;
            this.pbWaiting.TabStop = false;
            this.pbWaiting.Visible = false;
            // 
            // FrmCardMoblieVali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(419, 190);
            this.Controls.Add(this.pbWaiting);
            this.Controls.Add(this.Btn_SendPWD);
            this.Controls.Add(this.lblSecondInfo);
            this.Controls.Add(this.lblSecond);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_PWD);
            this.Controls.Add(this.txt_UserMobile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCardMoblieVali";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "消费密码确认";
            this.Load += new System.EventHandler(this.FrmTurnTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_SendPWD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlTALSAVEL.TalsavelImgBtn btn_Cancel;
        private ControlTALSAVEL.TalsavelImgBtn btn_OK;
        private ControlTALSAVEL.TalsavelTxt txt_PWD;
        private ControlTALSAVEL.TalsavelTxt txt_UserMobile;
        private ControlTALSAVEL.TalsavelImgBtn Btn_SendPWD;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.Label lblSecondInfo;
        private System.Windows.Forms.PictureBox pbWaiting;

    }
}
