namespace TALSAVEL.Cater.UI
{
    partial class FrmOrderCancel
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

        private void InitializeComponent()
        {
            this.btn_Exit = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_Cause = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_OrdersID = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_TableNo = new ControlTALSAVEL.TalsavelLbl();
            this.cbo_Cause = new System.Windows.Forms.ComboBox();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.DownImage = null;
            this.btn_Exit.HoverImage = global::TALSAVEL.Cater.Properties.Resources.close02;
            this.btn_Exit.Location = new System.Drawing.Point(359, 12);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.NormalImage = global::TALSAVEL.Cater.Properties.Resources.close01;
            this.btn_Exit.Size = new System.Drawing.Size(14, 14);
            this.btn_Exit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_Exit.TabIndex = 161;
            this.btn_Exit.TabStop = false;
            this.btn_Exit.Tag = "退出";
            this.btn_Exit.ToolTipText = null;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.DownImage = null;
            this.btn_Cancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.Location = new System.Drawing.Point(206, 179);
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
            this.btn_OK.Location = new System.Drawing.Point(47, 179);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ok;
            this.btn_OK.Size = new System.Drawing.Size(118, 38);
            this.btn_OK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OK.TabIndex = 159;
            this.btn_OK.TabStop = false;
            this.btn_OK.ToolTipText = null;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_Cause
            // 
            this.txt_Cause.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Cause.EmptyTextTip = "请输入其他原因";
            this.txt_Cause.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_Cause.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.txt_Cause.Location = new System.Drawing.Point(161, 139);
            this.txt_Cause.MaxLength = 25;
            this.txt_Cause.Multiline = true;
            this.txt_Cause.Name = "txt_Cause";
            this.txt_Cause.Size = new System.Drawing.Size(182, 24);
            this.txt_Cause.TabIndex = 158;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(43, 105);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(112, 20);
            this.talsavelLbl1.TabIndex = 156;
            this.talsavelLbl1.Text = "取消原因:";
            this.talsavelLbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OrdersID
            // 
            this.lbl_OrdersID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_OrdersID.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OrdersID.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_OrdersID.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OrdersID.Location = new System.Drawing.Point(43, 40);
            this.lbl_OrdersID.Name = "lbl_OrdersID";
            this.lbl_OrdersID.Size = new System.Drawing.Size(257, 32);
            this.lbl_OrdersID.TabIndex = 155;
            this.lbl_OrdersID.Text = "单号:";
            this.lbl_OrdersID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TableNo
            // 
            this.lbl_TableNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_TableNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TableNo.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TableNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TableNo.Location = new System.Drawing.Point(236, 40);
            this.lbl_TableNo.Name = "lbl_TableNo";
            this.lbl_TableNo.Size = new System.Drawing.Size(107, 32);
            this.lbl_TableNo.TabIndex = 162;
            this.lbl_TableNo.Text = "房台:";
            this.lbl_TableNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_Cause
            // 
            this.cbo_Cause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Cause.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_Cause.FormattingEnabled = true;
            this.cbo_Cause.Location = new System.Drawing.Point(161, 103);
            this.cbo_Cause.Name = "cbo_Cause";
            this.cbo_Cause.Size = new System.Drawing.Size(182, 24);
            this.cbo_Cause.TabIndex = 163;
            this.cbo_Cause.SelectedIndexChanged += new System.EventHandler(this.cbo_Cause_SelectedIndexChanged);
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl2.Location = new System.Drawing.Point(43, 141);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(112, 20);
            this.talsavelLbl2.TabIndex = 164;
            this.talsavelLbl2.Text = "其他原因:";
            this.talsavelLbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmOrderCancel
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(385, 240);
            this.Controls.Add(this.talsavelLbl2);
            this.Controls.Add(this.cbo_Cause);
            this.Controls.Add(this.lbl_TableNo);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_OrdersID);
            this.Controls.Add(this.txt_Cause);
            this.Controls.Add(this.talsavelLbl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmOrderCancel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmOrderCancel";
            this.Load += new System.EventHandler(this.FrmOrderCancel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlTALSAVEL.TalsavelImgBtn btn_Cancel;
        private ControlTALSAVEL.TalsavelImgBtn btn_OK;
        private ControlTALSAVEL.TalsavelTxt txt_Cause;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl lbl_OrdersID;
        private ControlTALSAVEL.TalsavelImgBtn btn_Exit;
        private ControlTALSAVEL.TalsavelLbl lbl_TableNo;
        private System.Windows.Forms.ComboBox cbo_Cause;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
    }
}
