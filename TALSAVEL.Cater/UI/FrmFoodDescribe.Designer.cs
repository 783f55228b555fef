namespace TALSAVEL.Cater.UI
{
    partial class FrmFoodDescribe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_Exit = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_FoodDescribe = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FoodNo = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FoodNo = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FoodName = new ControlTALSAVEL.TalsavelLbl();
            this.txt_FoodName = new ControlTALSAVEL.TalsavelTxt();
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
            this.btn_Exit.Location = new System.Drawing.Point(414, 9);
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
            this.btn_Cancel.Location = new System.Drawing.Point(253, 242);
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
            this.btn_OK.Location = new System.Drawing.Point(127, 242);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ok;
            this.btn_OK.Size = new System.Drawing.Size(118, 38);
            this.btn_OK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OK.TabIndex = 159;
            this.btn_OK.TabStop = false;
            this.btn_OK.ToolTipText = null;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_FoodDescribe
            // 
            this.txt_FoodDescribe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodDescribe.EmptyTextTip = "";
            this.txt_FoodDescribe.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodDescribe.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.txt_FoodDescribe.Location = new System.Drawing.Point(127, 93);
            this.txt_FoodDescribe.MaxLength = 150;
            this.txt_FoodDescribe.Multiline = true;
            this.txt_FoodDescribe.Name = "txt_FoodDescribe";
            this.txt_FoodDescribe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_FoodDescribe.Size = new System.Drawing.Size(264, 110);
            this.txt_FoodDescribe.TabIndex = 158;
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
            this.talsavelLbl1.Location = new System.Drawing.Point(3, 93);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(118, 32);
            this.talsavelLbl1.TabIndex = 156;
            this.talsavelLbl1.Text = "备    注:";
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
            this.lbl_FoodName.Location = new System.Drawing.Point(8, 57);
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
            this.txt_FoodName.Location = new System.Drawing.Point(127, 60);
            this.txt_FoodName.Name = "txt_FoodName";
            this.txt_FoodName.ReadOnly = true;
            this.txt_FoodName.Size = new System.Drawing.Size(245, 23);
            this.txt_FoodName.TabIndex = 163;
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl2.Location = new System.Drawing.Point(124, 211);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(305, 12);
            this.talsavelLbl2.TabIndex = 164;
            this.talsavelLbl2.Text = "注：若填写多个团购券号 则以，间隔 不要输入其他字符";
            // 
            // FrmFoodDescribe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(437, 292);
            this.Controls.Add(this.talsavelLbl2);
            this.Controls.Add(this.txt_FoodName);
            this.Controls.Add(this.lbl_FoodName);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_FoodNo);
            this.Controls.Add(this.txt_FoodDescribe);
            this.Controls.Add(this.talsavelLbl1);
            this.Controls.Add(this.txt_FoodNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFoodDescribe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "菜品备注信息维护";
            this.Load += new System.EventHandler(this.FrmTurnTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlTALSAVEL.TalsavelImgBtn btn_Cancel;
        private ControlTALSAVEL.TalsavelImgBtn btn_OK;
        private ControlTALSAVEL.TalsavelTxt txt_FoodDescribe;
        private ControlTALSAVEL.TalsavelTxt txt_FoodNo;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl lbl_FoodNo;
        private ControlTALSAVEL.TalsavelImgBtn btn_Exit;
        private ControlTALSAVEL.TalsavelLbl lbl_FoodName;
        private ControlTALSAVEL.TalsavelTxt txt_FoodName;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
    }
}
