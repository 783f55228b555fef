namespace TALSAVEL.Cater.UI
{
    partial class UCChgPwd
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.GboxUPwd = new ControlTALSAVEL.TalsavelGBox();
            this.txt_OPwd = new ControlTALSAVEL.TalsavelTxt();
            this.txt_OKPwd = new ControlTALSAVEL.TalsavelTxt();
            this.IBtn_Update = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_NPwd = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_OPwd = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_NPwd = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_OKPwd = new ControlTALSAVEL.TalsavelLbl();
            this.GboxUPwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Update)).BeginInit();
            this.SuspendLayout();
            // 
            // GboxUPwd
            // 
            this.GboxUPwd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.GboxUPwd.BackColor = System.Drawing.Color.Transparent;
            this.GboxUPwd.Controls.Add(this.txt_OPwd);
            this.GboxUPwd.Controls.Add(this.txt_OKPwd);
            this.GboxUPwd.Controls.Add(this.IBtn_Update);
            this.GboxUPwd.Controls.Add(this.txt_NPwd);
            this.GboxUPwd.Controls.Add(this.lbl_OPwd);
            this.GboxUPwd.Controls.Add(this.lbl_NPwd);
            this.GboxUPwd.Controls.Add(this.lbl_OKPwd);
            this.GboxUPwd.Location = new System.Drawing.Point(251, 72);
            this.GboxUPwd.Name = "GboxUPwd";
            this.GboxUPwd.Size = new System.Drawing.Size(356, 201);
            this.GboxUPwd.TabIndex = 1;
            this.GboxUPwd.TabStop = false;
            this.GboxUPwd.Text = "软件操作员密码修改";
            // 
            // txt_OPwd
            // 
            this.txt_OPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txt_OPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_OPwd.EmptyTextTip = "请输入原始密码";
            this.txt_OPwd.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_OPwd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_OPwd.Location = new System.Drawing.Point(137, 35);
            this.txt_OPwd.MaxLength = 50;
            this.txt_OPwd.Name = "txt_OPwd";
            this.txt_OPwd.PasswordChar = '*';
            this.txt_OPwd.Size = new System.Drawing.Size(154, 16);
            this.txt_OPwd.TabIndex = 2;
            // 
            // txt_OKPwd
            // 
            this.txt_OKPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txt_OKPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_OKPwd.EmptyTextTip = "请输入确认密码";
            this.txt_OKPwd.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_OKPwd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_OKPwd.Location = new System.Drawing.Point(137, 101);
            this.txt_OKPwd.MaxLength = 50;
            this.txt_OKPwd.Name = "txt_OKPwd";
            this.txt_OKPwd.PasswordChar = '*';
            this.txt_OKPwd.Size = new System.Drawing.Size(154, 16);
            this.txt_OKPwd.TabIndex = 4;
            // 
            // IBtn_Update
            // 
            this.IBtn_Update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.IBtn_Update.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Update.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtn_Update.DownImage = null;
            this.IBtn_Update.HoverImage = null;
            this.IBtn_Update.Location = new System.Drawing.Point(201, 133);
            this.IBtn_Update.Name = "IBtn_Update";
            this.IBtn_Update.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_update;
            this.IBtn_Update.Size = new System.Drawing.Size(90, 29);
            this.IBtn_Update.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_Update.TabIndex = 7;
            this.IBtn_Update.TabStop = false;
            this.IBtn_Update.ToolTipText = null;
            this.IBtn_Update.Click += new System.EventHandler(this.talsavelImgBtn1_Click);
            // 
            // txt_NPwd
            // 
            this.txt_NPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txt_NPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_NPwd.EmptyTextTip = "请输入新密码";
            this.txt_NPwd.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_NPwd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_NPwd.Location = new System.Drawing.Point(137, 68);
            this.txt_NPwd.MaxLength = 50;
            this.txt_NPwd.Name = "txt_NPwd";
            this.txt_NPwd.PasswordChar = '*';
            this.txt_NPwd.Size = new System.Drawing.Size(154, 16);
            this.txt_NPwd.TabIndex = 3;
            // 
            // lbl_OPwd
            // 
            this.lbl_OPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbl_OPwd.AutoSize = true;
            this.lbl_OPwd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OPwd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_OPwd.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OPwd.Location = new System.Drawing.Point(66, 35);
            this.lbl_OPwd.Name = "lbl_OPwd";
            this.lbl_OPwd.Size = new System.Drawing.Size(68, 17);
            this.lbl_OPwd.TabIndex = 8;
            this.lbl_OPwd.Text = "原始密码：";
            // 
            // lbl_NPwd
            // 
            this.lbl_NPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbl_NPwd.AutoSize = true;
            this.lbl_NPwd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NPwd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_NPwd.ForeColor = System.Drawing.Color.Blue;
            this.lbl_NPwd.Location = new System.Drawing.Point(78, 68);
            this.lbl_NPwd.Name = "lbl_NPwd";
            this.lbl_NPwd.Size = new System.Drawing.Size(56, 17);
            this.lbl_NPwd.TabIndex = 9;
            this.lbl_NPwd.Text = "新密码：";
            // 
            // lbl_OKPwd
            // 
            this.lbl_OKPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbl_OKPwd.AutoSize = true;
            this.lbl_OKPwd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OKPwd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_OKPwd.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OKPwd.Location = new System.Drawing.Point(66, 101);
            this.lbl_OKPwd.Name = "lbl_OKPwd";
            this.lbl_OKPwd.Size = new System.Drawing.Size(68, 17);
            this.lbl_OKPwd.TabIndex = 10;
            this.lbl_OKPwd.Text = "确认密码：";
            // 
            // UCChgPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GboxUPwd);
            this.Name = "UCChgPwd";
            this.Size = new System.Drawing.Size(862, 529);
            this.GboxUPwd.ResumeLayout(false);
            this.GboxUPwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Update)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelGBox GboxUPwd;
        private ControlTALSAVEL.TalsavelTxt txt_OPwd;
        private ControlTALSAVEL.TalsavelTxt txt_OKPwd;
        private ControlTALSAVEL.TalsavelImgBtn IBtn_Update;
        private ControlTALSAVEL.TalsavelTxt txt_NPwd;
        private ControlTALSAVEL.TalsavelLbl lbl_OPwd;
        private ControlTALSAVEL.TalsavelLbl lbl_NPwd;
        private ControlTALSAVEL.TalsavelLbl lbl_OKPwd;
    }
}
