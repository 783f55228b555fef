namespace ControlTALSAVEL
{
    partial class TalsavelBtnPnl
    {
        private TalsavelLbl lbl_PersonNo;
        private TalsavelLbl lbl_TabKind;
        private TalsavelLbl lbl_time;
        public TalsavelLbl lbl_TabNo;
        private TalsavelImgBtn IBtn_Print;

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.lbl_PersonNo = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_time = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_TabKind = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_Print = new ControlTALSAVEL.TalsavelImgBtn();
            this.lbl_TabNo = new ControlTALSAVEL.TalsavelLbl();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Print)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_PersonNo
            // 
            this.lbl_PersonNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PersonNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PersonNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_PersonNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PersonNo.Location = new System.Drawing.Point(48, 3);
            this.lbl_PersonNo.Name = "lbl_PersonNo";
            this.lbl_PersonNo.Size = new System.Drawing.Size(30, 13);
            this.lbl_PersonNo.TabIndex = 1;
            this.lbl_PersonNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_PersonNo.Click += new System.EventHandler(this.lbl_PersonNo_Click);
            this.lbl_PersonNo.DoubleClick += new System.EventHandler(this.lbl_PersonNo_DoubleClick);
            // 
            // lbl_time
            // 
            this.lbl_time.BackColor = System.Drawing.Color.Transparent;
            this.lbl_time.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_time.ForeColor = System.Drawing.Color.Blue;
            this.lbl_time.Location = new System.Drawing.Point(3, 3);
            this.lbl_time.Name = "lbl_time";
            this.lbl_time.Size = new System.Drawing.Size(44, 13);
            this.lbl_time.TabIndex = 3;
            this.lbl_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_time.Click += new System.EventHandler(this.lbl_time_Click);
            this.lbl_time.DoubleClick += new System.EventHandler(this.lbl_time_DoubleClick);
            // 
            // lbl_TabKind
            // 
            this.lbl_TabKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_TabKind.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TabKind.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_TabKind.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TabKind.Location = new System.Drawing.Point(4, 63);
            this.lbl_TabKind.Name = "lbl_TabKind";
            this.lbl_TabKind.Size = new System.Drawing.Size(50, 13);
            this.lbl_TabKind.TabIndex = 2;
            this.lbl_TabKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_TabKind.Click += new System.EventHandler(this.lbl_TabKind_Click);
            this.lbl_TabKind.DoubleClick += new System.EventHandler(this.lbl_TabKind_DoubleClick);
            // 
            // IBtn_Print
            // 
            this.IBtn_Print.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Print.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtn_Print.DownImage = null;
            this.IBtn_Print.HoverImage = null;
            this.IBtn_Print.Location = new System.Drawing.Point(58, 58);
            this.IBtn_Print.Name = "IBtn_Print";
            this.IBtn_Print.NormalImage = null;
            this.IBtn_Print.Size = new System.Drawing.Size(20, 20);
            this.IBtn_Print.TabIndex = 4;
            this.IBtn_Print.TabStop = false;
            this.IBtn_Print.ToolTipText = null;
            // 
            // lbl_TabNo
            // 
            this.lbl_TabNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_TabNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TabNo.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TabNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TabNo.Location = new System.Drawing.Point(0, 22);
            this.lbl_TabNo.Name = "lbl_TabNo";
            this.lbl_TabNo.Size = new System.Drawing.Size(80, 40);
            this.lbl_TabNo.TabIndex = 0;
            this.lbl_TabNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_TabNo.Click += new System.EventHandler(this.lbl_TabNo_Click);
            this.lbl_TabNo.DoubleClick += new System.EventHandler(this.lbl_TabNo_DoubleClick);
            // 
            // TalsavelBtnPnl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IBtn_Print);
            this.Controls.Add(this.lbl_PersonNo);
            this.Controls.Add(this.lbl_TabKind);
            this.Controls.Add(this.lbl_time);
            this.Controls.Add(this.lbl_TabNo);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "TalsavelBtnPnl";
            this.Size = new System.Drawing.Size(80, 80);
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Print)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
