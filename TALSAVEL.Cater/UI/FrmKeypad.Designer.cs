namespace TALSAVEL.Cater.UI
{
    partial class FrmKeypad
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.talsavelPnl1 = new ControlTALSAVEL.TalsavelPnl();
            this.cplPoint = new ControlTALSAVEL.TalsavelPnl();
            this.cpl9 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl0 = new ControlTALSAVEL.TalsavelPnl();
            this.cplDel = new ControlTALSAVEL.TalsavelPnl();
            this.cpl8 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl7 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl3 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl6 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl2 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl1 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl5 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl4 = new ControlTALSAVEL.TalsavelPnl();
            this.IBtn_Ok = new ControlTALSAVEL.TalsavelImgBtn();
            this.Txt_Value = new ControlTALSAVEL.TalsavelTxt();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Ok)).BeginInit();
            this.SuspendLayout();
            // 
            // talsavelPnl1
            // 
            this.talsavelPnl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelPnl1.Location = new System.Drawing.Point(264, 4);
            this.talsavelPnl1.Name = "talsavelPnl1";
            this.talsavelPnl1.Size = new System.Drawing.Size(82, 59);
            this.talsavelPnl1.TabIndex = 35;
            // 
            // cplPoint
            // 
            this.cplPoint.BackColor = System.Drawing.Color.Transparent;
            this.cplPoint.Location = new System.Drawing.Point(92, 192);
            this.cplPoint.Name = "cplPoint";
            this.cplPoint.Size = new System.Drawing.Size(82, 58);
            this.cplPoint.TabIndex = 43;
            // 
            // cpl9
            // 
            this.cpl9.BackColor = System.Drawing.Color.Transparent;
            this.cpl9.Location = new System.Drawing.Point(179, 5);
            this.cpl9.Name = "cpl9";
            this.cpl9.Size = new System.Drawing.Size(82, 57);
            this.cpl9.TabIndex = 43;
            // 
            // cpl0
            // 
            this.cpl0.BackColor = System.Drawing.Color.Transparent;
            this.cpl0.Location = new System.Drawing.Point(4, 192);
            this.cpl0.Name = "cpl0";
            this.cpl0.Size = new System.Drawing.Size(82, 58);
            this.cpl0.TabIndex = 34;
            // 
            // cplDel
            // 
            this.cplDel.BackColor = System.Drawing.Color.Transparent;
            this.cplDel.Location = new System.Drawing.Point(179, 192);
            this.cplDel.Name = "cplDel";
            this.cplDel.Size = new System.Drawing.Size(82, 58);
            this.cplDel.TabIndex = 36;
            // 
            // cpl8
            // 
            this.cpl8.BackColor = System.Drawing.Color.Transparent;
            this.cpl8.Location = new System.Drawing.Point(92, 5);
            this.cpl8.Name = "cpl8";
            this.cpl8.Size = new System.Drawing.Size(82, 57);
            this.cpl8.TabIndex = 42;
            // 
            // cpl7
            // 
            this.cpl7.BackColor = System.Drawing.Color.Transparent;
            this.cpl7.Location = new System.Drawing.Point(4, 5);
            this.cpl7.Name = "cpl7";
            this.cpl7.Size = new System.Drawing.Size(82, 58);
            this.cpl7.TabIndex = 41;
            // 
            // cpl3
            // 
            this.cpl3.BackColor = System.Drawing.Color.Transparent;
            this.cpl3.Location = new System.Drawing.Point(179, 129);
            this.cpl3.Name = "cpl3";
            this.cpl3.Size = new System.Drawing.Size(82, 58);
            this.cpl3.TabIndex = 40;
            // 
            // cpl6
            // 
            this.cpl6.BackColor = System.Drawing.Color.Transparent;
            this.cpl6.Location = new System.Drawing.Point(179, 67);
            this.cpl6.Name = "cpl6";
            this.cpl6.Size = new System.Drawing.Size(82, 58);
            this.cpl6.TabIndex = 39;
            // 
            // cpl2
            // 
            this.cpl2.BackColor = System.Drawing.Color.Transparent;
            this.cpl2.Location = new System.Drawing.Point(92, 129);
            this.cpl2.Name = "cpl2";
            this.cpl2.Size = new System.Drawing.Size(82, 58);
            this.cpl2.TabIndex = 38;
            // 
            // cpl1
            // 
            this.cpl1.BackColor = System.Drawing.Color.Transparent;
            this.cpl1.Location = new System.Drawing.Point(4, 129);
            this.cpl1.Name = "cpl1";
            this.cpl1.Size = new System.Drawing.Size(82, 58);
            this.cpl1.TabIndex = 33;
            // 
            // cpl5
            // 
            this.cpl5.BackColor = System.Drawing.Color.Transparent;
            this.cpl5.Location = new System.Drawing.Point(92, 67);
            this.cpl5.Name = "cpl5";
            this.cpl5.Size = new System.Drawing.Size(82, 58);
            this.cpl5.TabIndex = 37;
            // 
            // cpl4
            // 
            this.cpl4.BackColor = System.Drawing.Color.Transparent;
            this.cpl4.Location = new System.Drawing.Point(4, 67);
            this.cpl4.Name = "cpl4";
            this.cpl4.Size = new System.Drawing.Size(82, 58);
            this.cpl4.TabIndex = 35;
            // 
            // IBtn_Ok
            // 
            this.IBtn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtn_Ok.DownImage = null;
            this.IBtn_Ok.HoverImage = null;
            this.IBtn_Ok.Location = new System.Drawing.Point(264, 192);
            this.IBtn_Ok.Name = "IBtn_Ok";
            this.IBtn_Ok.NormalImage = null;
            this.IBtn_Ok.Size = new System.Drawing.Size(82, 58);
            this.IBtn_Ok.TabIndex = 12;
            this.IBtn_Ok.TabStop = false;
            this.IBtn_Ok.ToolTipText = null;
            this.IBtn_Ok.Click += new System.EventHandler(this.IBtn_Ok_Click);
            // 
            // Txt_Value
            // 
            this.Txt_Value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(152)))));
            this.Txt_Value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Value.EmptyTextTip = "请输入内容";
            this.Txt_Value.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_Value.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_Value.Location = new System.Drawing.Point(279, 24);
            this.Txt_Value.Name = "Txt_Value";
            this.Txt_Value.Size = new System.Drawing.Size(57, 26);
            this.Txt_Value.TabIndex = 13;
            this.Txt_Value.TextChanged += new System.EventHandler(this.Txt_Value_TextChanged);
            this.Txt_Value.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Txt_Value_KeyUp);
            // 
            // FrmKeypad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.keypad_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(351, 254);
            this.Controls.Add(this.talsavelPnl1);
            this.Controls.Add(this.Txt_Value);
            this.Controls.Add(this.cplPoint);
            this.Controls.Add(this.cpl9);
            this.Controls.Add(this.cpl0);
            this.Controls.Add(this.cplDel);
            this.Controls.Add(this.cpl8);
            this.Controls.Add(this.cpl7);
            this.Controls.Add(this.cpl3);
            this.Controls.Add(this.cpl6);
            this.Controls.Add(this.cpl2);
            this.Controls.Add(this.cpl1);
            this.Controls.Add(this.cpl5);
            this.Controls.Add(this.cpl4);
            this.Controls.Add(this.IBtn_Ok);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmKeypad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmKeypad";
            this.Load += new System.EventHandler(this.FrmKeypad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Ok)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlTALSAVEL.TalsavelImgBtn IBtn_Ok;
        public ControlTALSAVEL.TalsavelTxt Txt_Value;
        private ControlTALSAVEL.TalsavelPnl cpl9;
        private ControlTALSAVEL.TalsavelPnl cpl0;
        private ControlTALSAVEL.TalsavelPnl cplDel;
        private ControlTALSAVEL.TalsavelPnl cpl8;
        private ControlTALSAVEL.TalsavelPnl cpl7;
        private ControlTALSAVEL.TalsavelPnl cpl3;
        private ControlTALSAVEL.TalsavelPnl cpl6;
        private ControlTALSAVEL.TalsavelPnl cpl2;
        private ControlTALSAVEL.TalsavelPnl cpl1;
        private ControlTALSAVEL.TalsavelPnl cpl5;
        private ControlTALSAVEL.TalsavelPnl cpl4;
        private ControlTALSAVEL.TalsavelPnl cplPoint;
        private ControlTALSAVEL.TalsavelPnl talsavelPnl1;
    }
}
