namespace TALSAVEL.Cater.ModalFormSale
{
    partial class FrmOrderRePay
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.lbl_OrdersID = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_Cause = new ControlTALSAVEL.TalsavelTxt();
            this.btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.SuspendLayout();
            // 
            // lbl_OrdersID
            // 
            this.lbl_OrdersID.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OrdersID.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_OrdersID.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OrdersID.Location = new System.Drawing.Point(43, 40);
            this.lbl_OrdersID.Name = "lbl_OrdersID";
            this.lbl_OrdersID.Size = new System.Drawing.Size(300, 24);
            this.lbl_OrdersID.Text = "单号:";
            this.lbl_OrdersID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(43, 105);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(112, 24);
            this.talsavelLbl1.Text = "反结原因:";
            this.talsavelLbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Cause
            // 
            this.txt_Cause.EmptyTextTip = "请输入反结账原因";
            this.txt_Cause.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.txt_Cause.Location = new System.Drawing.Point(161, 105);
            this.txt_Cause.MaxLength = 25;
            this.txt_Cause.Name = "txt_Cause";
            this.txt_Cause.Size = new System.Drawing.Size(182, 24);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OK.Location = new System.Drawing.Point(47, 179);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ok;
            this.btn_OK.Size = new System.Drawing.Size(118, 38);
            this.btn_OK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.Location = new System.Drawing.Point(206, 179);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_cancel;
            this.btn_Cancel.Size = new System.Drawing.Size(118, 38);
            this.btn_Cancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // FrmOrderRePay
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(385, 240);
            this.Controls.Add(this.lbl_OrdersID);
            this.Controls.Add(this.talsavelLbl1);
            this.Controls.Add(this.txt_Cause);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmOrderRePay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmOrderRePay";
            this.Load += new System.EventHandler(this.FrmOrderRePay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlTALSAVEL.TalsavelLbl lbl_OrdersID;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelTxt txt_Cause;
        private ControlTALSAVEL.TalsavelImgBtn btn_OK;
        private ControlTALSAVEL.TalsavelImgBtn btn_Cancel;
    }
}
