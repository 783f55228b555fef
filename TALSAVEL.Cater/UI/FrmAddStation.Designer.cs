namespace TALSAVEL.Cater.UI
{
    partial class FrmAddStation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cboArea = new System.Windows.Forms.ComboBox();
            this.cboStation = new System.Windows.Forms.ComboBox();
            this.ImgBtn_AddStation = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.txtStationName = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl5 = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mname = new ControlTALSAVEL.TalsavelLbl();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_AddStation)).BeginInit();
            this.SuspendLayout();
            // 
            // cboArea
            // 
            this.cboArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArea.FormattingEnabled = true;
            this.cboArea.Location = new System.Drawing.Point(106, 38);
            this.cboArea.Name = "cboArea";
            this.cboArea.Size = new System.Drawing.Size(150, 20);
            this.cboArea.TabIndex = 15;
            this.cboArea.SelectedIndexChanged += new System.EventHandler(this.cboArea_SelectedIndexChanged);
            // 
            // cboStation
            // 
            this.cboStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStation.FormattingEnabled = true;
            this.cboStation.Items.AddRange(new object[] {
            "请选择分店"});
            this.cboStation.Location = new System.Drawing.Point(106, 78);
            this.cboStation.Name = "cboStation";
            this.cboStation.Size = new System.Drawing.Size(150, 20);
            this.cboStation.TabIndex = 64;
            // 
            // ImgBtn_AddStation
            // 
            this.ImgBtn_AddStation.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtn_AddStation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgBtn_AddStation.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ImgBtn_AddStation.DownImage = null;
            this.ImgBtn_AddStation.HoverImage = null;
            this.ImgBtn_AddStation.Location = new System.Drawing.Point(106, 166);
            this.ImgBtn_AddStation.Name = "ImgBtn_AddStation";
            this.ImgBtn_AddStation.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_add2;
            this.ImgBtn_AddStation.Size = new System.Drawing.Size(62, 20);
            this.ImgBtn_AddStation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgBtn_AddStation.TabIndex = 66;
            this.ImgBtn_AddStation.TabStop = false;
            this.ImgBtn_AddStation.ToolTipText = null;
            this.ImgBtn_AddStation.Click += new System.EventHandler(this.ImgBtn_AddStation_Click);
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(33, 80);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl1.TabIndex = 65;
            this.talsavelLbl1.Text = "已有分店:";
            // 
            // txtStationName
            // 
            this.txtStationName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStationName.EmptyTextTip = "请输入新分店名称";
            this.txtStationName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtStationName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtStationName.Location = new System.Drawing.Point(106, 118);
            this.txtStationName.MaxLength = 15;
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Size = new System.Drawing.Size(150, 16);
            this.txtStationName.TabIndex = 18;
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl5.Location = new System.Drawing.Point(33, 40);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl5.TabIndex = 17;
            this.talsavelLbl5.Text = "所属区域:";
            // 
            // lbl_Mname
            // 
            this.lbl_Mname.AutoSize = true;
            this.lbl_Mname.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mname.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mname.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mname.Location = new System.Drawing.Point(21, 119);
            this.lbl_Mname.Name = "lbl_Mname";
            this.lbl_Mname.Size = new System.Drawing.Size(71, 17);
            this.lbl_Mname.TabIndex = 16;
            this.lbl_Mname.Text = "新分店名称:";
            // 
            // FrmAddStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 227);
            this.Controls.Add(this.ImgBtn_AddStation);
            this.Controls.Add(this.talsavelLbl1);
            this.Controls.Add(this.cboStation);
            this.Controls.Add(this.txtStationName);
            this.Controls.Add(this.cboArea);
            this.Controls.Add(this.talsavelLbl5);
            this.Controls.Add(this.lbl_Mname);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加分店";
            this.Load += new System.EventHandler(this.FrmAddStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_AddStation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cboArea;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl5;
        private ControlTALSAVEL.TalsavelLbl lbl_Mname;
        private ControlTALSAVEL.TalsavelTxt txtStationName;
        private System.Windows.Forms.ComboBox cboStation;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelImgBtn ImgBtn_AddStation;
    }
}
