namespace TALSAVEL.Cater.ModalFormSale
{
    partial class FrmOrderPeople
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
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_OrderNo = new ControlTALSAVEL.TalsavelTxt();
            this.txt_PeopleName = new ControlTALSAVEL.TalsavelTxt();
            this.btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.SuspendLayout();
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(43, 60);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(112, 24);
            this.talsavelLbl1.Text = "账单号:";
            this.talsavelLbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl2.Location = new System.Drawing.Point(43, 105);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(112, 24);
            this.talsavelLbl2.Text = "人员:";
            this.talsavelLbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_OrderNo
            // 
            this.txt_OrderNo.EmptyTextTip = "请输入账单号";
            this.txt_OrderNo.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.txt_OrderNo.Location = new System.Drawing.Point(161, 60);
            this.txt_OrderNo.MaxLength = 10;
            this.txt_OrderNo.Name = "txt_OrderNo";
            this.txt_OrderNo.Size = new System.Drawing.Size(182, 24);
            // 
            // txt_PeopleName
            // 
            this.txt_PeopleName.EmptyTextTip = "请扫描或输入人员";
            this.txt_PeopleName.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.txt_PeopleName.Location = new System.Drawing.Point(161, 105);
            this.txt_PeopleName.MaxLength = 25;
            this.txt_PeopleName.Name = "txt_PeopleName";
            this.txt_PeopleName.Size = new System.Drawing.Size(182, 24);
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
            // FrmOrderPeople
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(385, 240);
            this.Controls.Add(this.talsavelLbl1);
            this.Controls.Add(this.talsavelLbl2);
            this.Controls.Add(this.txt_OrderNo);
            this.Controls.Add(this.txt_PeopleName);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmOrderPeople";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmOrderPeople";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private ControlTALSAVEL.TalsavelTxt txt_OrderNo;
        private ControlTALSAVEL.TalsavelTxt txt_PeopleName;
        private ControlTALSAVEL.TalsavelImgBtn btn_OK;
        private ControlTALSAVEL.TalsavelImgBtn btn_Cancel;
    }
}
