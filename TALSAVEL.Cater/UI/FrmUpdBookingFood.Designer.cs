namespace TALSAVEL.Cater.UI
{
    partial class FrmUpdBookingFood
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
            this.btn_Exit = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_Quantity = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FoodNo = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FoodNo = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FoodName = new ControlTALSAVEL.TalsavelLbl();
            this.txt_FoodName = new ControlTALSAVEL.TalsavelTxt();
            this.pbWaiting = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.DownImage = null;
            this.btn_Exit.HoverImage = global::TALSAVEL.Cater.Properties.Resources.close02;
            this.btn_Exit.Location = new System.Drawing.Point(357, 12);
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
            this.btn_Cancel.Location = new System.Drawing.Point(253, 127);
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
            this.btn_OK.Location = new System.Drawing.Point(127, 127);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ok;
            this.btn_OK.Size = new System.Drawing.Size(118, 38);
            this.btn_OK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OK.TabIndex = 159;
            this.btn_OK.TabStop = false;
            this.btn_OK.ToolTipText = null;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_Quantity
            // 
            this.txt_Quantity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Quantity.EmptyTextTip = "";
            this.txt_Quantity.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_Quantity.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.txt_Quantity.Location = new System.Drawing.Point(127, 92);
            this.txt_Quantity.MaxLength = 10;
            this.txt_Quantity.Name = "txt_Quantity";
            this.txt_Quantity.Size = new System.Drawing.Size(245, 23);
            this.txt_Quantity.TabIndex = 158;
            // 
            // txt_FoodNo
            // 
            this.txt_FoodNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodNo.EmptyTextTip = null;
            this.txt_FoodNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodNo.Enabled = false;
            this.txt_FoodNo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.txt_FoodNo.Location = new System.Drawing.Point(127, 26);
            this.txt_FoodNo.Name = "txt_FoodNo";
            this.txt_FoodNo.ReadOnly = true;
            this.txt_FoodNo.Size = new System.Drawing.Size(134, 23);
            this.txt_FoodNo.TabIndex = 157;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(3, 87);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(118, 32);
            this.talsavelLbl1.TabIndex = 156;
            this.talsavelLbl1.Text = "数    量:";
            this.talsavelLbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_FoodNo
            // 
            this.lbl_FoodNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodNo.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FoodNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodNo.Location = new System.Drawing.Point(8, 21);
            this.lbl_FoodNo.Name = "lbl_FoodNo";
            this.lbl_FoodNo.Size = new System.Drawing.Size(113, 32);
            this.lbl_FoodNo.TabIndex = 155;
            this.lbl_FoodNo.Text = "菜品编号:";
            this.lbl_FoodNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_FoodName
            // 
            this.lbl_FoodName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodName.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FoodName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodName.Location = new System.Drawing.Point(8, 54);
            this.lbl_FoodName.Name = "lbl_FoodName";
            this.lbl_FoodName.Size = new System.Drawing.Size(113, 32);
            this.lbl_FoodName.TabIndex = 162;
            this.lbl_FoodName.Text = "菜品名称:";
            this.lbl_FoodName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_FoodName
            // 
            this.txt_FoodName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodName.EmptyTextTip = null;
            this.txt_FoodName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodName.Enabled = false;
            this.txt_FoodName.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.txt_FoodName.Location = new System.Drawing.Point(127, 59);
            this.txt_FoodName.Name = "txt_FoodName";
            this.txt_FoodName.ReadOnly = true;
            this.txt_FoodName.Size = new System.Drawing.Size(245, 23);
            this.txt_FoodName.TabIndex = 163;
            // 
            // pbWaiting
            // 
            this.pbWaiting.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.pbWaiting.Image = global::TALSAVEL.Cater.Properties.Resources.Loading1;
            this.pbWaiting.Location = new System.Drawing.Point(109, 66);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(165, 50);
            this.pbWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbWaiting.TabIndex = 234;
            this.pbWaiting.TabStop = false;
            this.pbWaiting.Visible = false;
            // 
            // FrmUpdBookingFood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(383, 183);
            this.Controls.Add(this.pbWaiting);
            this.Controls.Add(this.txt_FoodName);
            this.Controls.Add(this.lbl_FoodName);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_FoodNo);
            this.Controls.Add(this.txt_Quantity);
            this.Controls.Add(this.talsavelLbl1);
            this.Controls.Add(this.txt_FoodNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUpdBookingFood";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "菜品备注信息维护";
            this.Load += new System.EventHandler(this.FrmUpdBookingFood_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlTALSAVEL.TalsavelImgBtn btn_Cancel;
        private ControlTALSAVEL.TalsavelImgBtn btn_OK;
        private ControlTALSAVEL.TalsavelTxt txt_Quantity;
        private ControlTALSAVEL.TalsavelTxt txt_FoodNo;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl lbl_FoodNo;
        private ControlTALSAVEL.TalsavelImgBtn btn_Exit;
        private ControlTALSAVEL.TalsavelLbl lbl_FoodName;
        private ControlTALSAVEL.TalsavelTxt txt_FoodName;
        private System.Windows.Forms.PictureBox pbWaiting;
    }
}
