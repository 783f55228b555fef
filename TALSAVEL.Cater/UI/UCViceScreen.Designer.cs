namespace TALSAVEL.Cater.UI
{
    partial class UCViceScreen
    {
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PnlClient = new ControlTALSAVEL.TalsavelPnl();
            this.lblVSCompanyLogo = new ControlTALSAVEL.TalsavelLbl();
            this.pbVSCompanyLogo = new System.Windows.Forms.PictureBox();
            this.pbVSAdver = new System.Windows.Forms.PictureBox();
            this.lblVSBriefInfo2 = new ControlTALSAVEL.TalsavelLbl();
            this.pbVSPay = new System.Windows.Forms.PictureBox();
            this.lblVSTotalAmount = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSDiscount = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSShowTime = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSChange = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSDate = new ControlTALSAVEL.TalsavelLbl();
            this.VSOrderFoodList = new ControlTALSAVEL.TalsavelDgv();
            this.VS_FoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_FoodUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_Describe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_KindNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblVSReceived = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSPayable = new ControlTALSAVEL.TalsavelLbl();
            this.PnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSCompanyLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSAdver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VSOrderFoodList)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlClient
            // 
            this.PnlClient.BackColor = System.Drawing.Color.Transparent;
            this.PnlClient.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmViceScreen;
            this.PnlClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PnlClient.Controls.Add(this.pbVSCompanyLogo);
            this.PnlClient.Controls.Add(this.lblVSCompanyLogo);
            this.PnlClient.Controls.Add(this.pbVSAdver);
            this.PnlClient.Controls.Add(this.lblVSBriefInfo2);
            this.PnlClient.Controls.Add(this.pbVSPay);
            this.PnlClient.Controls.Add(this.lblVSTotalAmount);
            this.PnlClient.Controls.Add(this.lblVSDiscount);
            this.PnlClient.Controls.Add(this.lblVSShowTime);
            this.PnlClient.Controls.Add(this.lblVSChange);
            this.PnlClient.Controls.Add(this.lblVSDate);
            this.PnlClient.Controls.Add(this.VSOrderFoodList);
            this.PnlClient.Controls.Add(this.lblVSReceived);
            this.PnlClient.Controls.Add(this.lblVSPayable);
            this.PnlClient.Location = new System.Drawing.Point(0, 0);
            this.PnlClient.Name = "PnlClient";
            this.PnlClient.Size = new System.Drawing.Size(1024, 768);
            this.PnlClient.TabIndex = 156;
            // 
            // lblVSCompanyLogo
            // 
            this.lblVSCompanyLogo.AutoSize = true;
            this.lblVSCompanyLogo.BackColor = System.Drawing.Color.Transparent;
            this.lblVSCompanyLogo.Font = new System.Drawing.Font("方正准圆简体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSCompanyLogo.ForeColor = System.Drawing.Color.Black;
            this.lblVSCompanyLogo.Location = new System.Drawing.Point(412, 32);
            this.lblVSCompanyLogo.Name = "lblVSCompanyLogo";
            this.lblVSCompanyLogo.Size = new System.Drawing.Size(157, 40);
            this.lblVSCompanyLogo.TabIndex = 102;
            this.lblVSCompanyLogo.Text = "品牌名称";
            // 
            // pbVSCompanyLogo
            // 
            this.pbVSCompanyLogo.Location = new System.Drawing.Point(380, 9);
            this.pbVSCompanyLogo.Name = "pbVSCompanyLogo";
            this.pbVSCompanyLogo.Size = new System.Drawing.Size(220, 85);
            this.pbVSCompanyLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVSCompanyLogo.TabIndex = 164;
            this.pbVSCompanyLogo.TabStop = false;
            // 
            // pbVSAdver
            // 
            this.pbVSAdver.Location = new System.Drawing.Point(495, 345);
            this.pbVSAdver.Name = "pbVSAdver";
            this.pbVSAdver.Size = new System.Drawing.Size(520, 350);
            this.pbVSAdver.TabIndex = 163;
            this.pbVSAdver.TabStop = false;
            // 
            // lblVSBriefInfo2
            // 
            this.lblVSBriefInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblVSBriefInfo2.Font = new System.Drawing.Font("方正准圆简体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSBriefInfo2.ForeColor = System.Drawing.Color.DimGray;
            this.lblVSBriefInfo2.Location = new System.Drawing.Point(16, 725);
            this.lblVSBriefInfo2.Name = "lblVSBriefInfo2";
            this.lblVSBriefInfo2.Size = new System.Drawing.Size(591, 22);
            this.lblVSBriefInfo2.TabIndex = 162;
            this.lblVSBriefInfo2.Text = "欢迎下次光临！电话：";
            this.lblVSBriefInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbVSPay
            // 
            this.pbVSPay.Image = global::TALSAVEL.Cater.Properties.Resources.ViceScreen_Pay;
            this.pbVSPay.Location = new System.Drawing.Point(574, 120);
            this.pbVSPay.Name = "pbVSPay";
            this.pbVSPay.Size = new System.Drawing.Size(290, 210);
            this.pbVSPay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbVSPay.TabIndex = 161;
            this.pbVSPay.TabStop = false;
            // 
            // lblVSTotalAmount
            // 
            this.lblVSTotalAmount.AutoSize = true;
            this.lblVSTotalAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblVSTotalAmount.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.lblVSTotalAmount.Location = new System.Drawing.Point(870, 125);
            this.lblVSTotalAmount.Name = "lblVSTotalAmount";
            this.lblVSTotalAmount.Size = new System.Drawing.Size(53, 28);
            this.lblVSTotalAmount.TabIndex = 159;
            this.lblVSTotalAmount.Text = "0.00";
            this.lblVSTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSDiscount
            // 
            this.lblVSDiscount.AutoSize = true;
            this.lblVSDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblVSDiscount.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSDiscount.ForeColor = System.Drawing.Color.Black;
            this.lblVSDiscount.Location = new System.Drawing.Point(870, 169);
            this.lblVSDiscount.Name = "lblVSDiscount";
            this.lblVSDiscount.Size = new System.Drawing.Size(53, 28);
            this.lblVSDiscount.TabIndex = 158;
            this.lblVSDiscount.Text = "0.00";
            this.lblVSDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSShowTime
            // 
            this.lblVSShowTime.BackColor = System.Drawing.Color.Transparent;
            this.lblVSShowTime.Font = new System.Drawing.Font("方正准圆简体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSShowTime.ForeColor = System.Drawing.Color.DimGray;
            this.lblVSShowTime.Location = new System.Drawing.Point(898, 725);
            this.lblVSShowTime.Name = "lblVSShowTime";
            this.lblVSShowTime.Size = new System.Drawing.Size(109, 22);
            this.lblVSShowTime.TabIndex = 148;
            this.lblVSShowTime.Text = "00:00:00";
            this.lblVSShowTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSChange
            // 
            this.lblVSChange.AutoSize = true;
            this.lblVSChange.BackColor = System.Drawing.Color.Transparent;
            this.lblVSChange.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSChange.ForeColor = System.Drawing.Color.Black;
            this.lblVSChange.Location = new System.Drawing.Point(870, 301);
            this.lblVSChange.Name = "lblVSChange";
            this.lblVSChange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVSChange.Size = new System.Drawing.Size(53, 28);
            this.lblVSChange.TabIndex = 155;
            this.lblVSChange.Text = "0.00";
            this.lblVSChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSDate
            // 
            this.lblVSDate.BackColor = System.Drawing.Color.Transparent;
            this.lblVSDate.Font = new System.Drawing.Font("方正准圆简体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSDate.ForeColor = System.Drawing.Color.DimGray;
            this.lblVSDate.Location = new System.Drawing.Point(679, 725);
            this.lblVSDate.Name = "lblVSDate";
            this.lblVSDate.Size = new System.Drawing.Size(222, 22);
            this.lblVSDate.TabIndex = 149;
            this.lblVSDate.Text = "0000-00-00 星期一";
            this.lblVSDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VSOrderFoodList
            // 
            this.VSOrderFoodList.AllowUserToAddRows = false;
            this.VSOrderFoodList.AllowUserToOrderColumns = true;
            this.VSOrderFoodList.AllowUserToResizeColumns = false;
            this.VSOrderFoodList.AllowUserToResizeRows = false;
            this.VSOrderFoodList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.VSOrderFoodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.VSOrderFoodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VSOrderFoodList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.VSOrderFoodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.VSOrderFoodList.ColumnHeadersHeight = 26;
            this.VSOrderFoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.VSOrderFoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VS_FoodName,
            this.VS_Quantity,
            this.VS_FoodUnitName,
            this.VS_Amount,
            this.VS_Describe,
            this.VS_KindNo,
            this.VS_ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.VSOrderFoodList.DefaultCellStyle = dataGridViewCellStyle2;
            this.VSOrderFoodList.EnableHeadersVisualStyles = false;
            this.VSOrderFoodList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.VSOrderFoodList.Location = new System.Drawing.Point(6, 106);
            this.VSOrderFoodList.Name = "VSOrderFoodList";
            this.VSOrderFoodList.ReadOnly = true;
            this.VSOrderFoodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.VSOrderFoodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.VSOrderFoodList.RowHeadersVisible = false;
            this.VSOrderFoodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.VSOrderFoodList.RowTemplate.Height = 23;
            this.VSOrderFoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VSOrderFoodList.Size = new System.Drawing.Size(478, 590);
            this.VSOrderFoodList.TabIndex = 106;
            this.VSOrderFoodList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Dgv_OrderFoodList_DataBindingComplete);
            // 
            // VS_FoodName
            // 
            this.VS_FoodName.DataPropertyName = "VS_FoodName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.VS_FoodName.DefaultCellStyle = dataGridViewCellStyle4;
            this.VS_FoodName.FillWeight = 119.3688F;
            this.VS_FoodName.HeaderText = "品名";
            this.VS_FoodName.Name = "VS_FoodName";
            this.VS_FoodName.ReadOnly = true;
            // 
            // VS_Quantity
            // 
            this.VS_Quantity.DataPropertyName = "VS_Quantity";
            this.VS_Quantity.FillWeight = 53.82714F;
            this.VS_Quantity.HeaderText = "数量";
            this.VS_Quantity.Name = "VS_Quantity";
            this.VS_Quantity.ReadOnly = true;
            // 
            // VS_FoodUnitName
            // 
            this.VS_FoodUnitName.DataPropertyName = "VS_FoodUnitName";
            this.VS_FoodUnitName.FillWeight = 50.84248F;
            this.VS_FoodUnitName.HeaderText = "单位";
            this.VS_FoodUnitName.Name = "VS_FoodUnitName";
            this.VS_FoodUnitName.ReadOnly = true;
            // 
            // VS_Amount
            // 
            this.VS_Amount.DataPropertyName = "VS_Amount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.VS_Amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.VS_Amount.FillWeight = 69.90725F;
            this.VS_Amount.HeaderText = "金额";
            this.VS_Amount.Name = "VS_Amount";
            this.VS_Amount.ReadOnly = true;
            // 
            // VS_Describe
            // 
            this.VS_Describe.DataPropertyName = "VS_Describe";
            this.VS_Describe.HeaderText = "VS_Describe";
            this.VS_Describe.Name = "VS_Describe";
            this.VS_Describe.ReadOnly = true;
            this.VS_Describe.Visible = false;
            // 
            // VS_KindNo
            // 
            this.VS_KindNo.DataPropertyName = "VS_KindNo";
            this.VS_KindNo.HeaderText = "VS_KindNo";
            this.VS_KindNo.Name = "VS_KindNo";
            this.VS_KindNo.ReadOnly = true;
            this.VS_KindNo.Visible = false;
            // 
            // VS_ID
            // 
            this.VS_ID.DataPropertyName = "VS_ID";
            this.VS_ID.HeaderText = "VS_ID";
            this.VS_ID.Name = "VS_ID";
            this.VS_ID.ReadOnly = true;
            this.VS_ID.Visible = false;
            // 
            // lblVSReceived
            // 
            this.lblVSReceived.AutoSize = true;
            this.lblVSReceived.BackColor = System.Drawing.Color.Transparent;
            this.lblVSReceived.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSReceived.ForeColor = System.Drawing.Color.Black;
            this.lblVSReceived.Location = new System.Drawing.Point(870, 257);
            this.lblVSReceived.Name = "lblVSReceived";
            this.lblVSReceived.Size = new System.Drawing.Size(53, 28);
            this.lblVSReceived.TabIndex = 154;
            this.lblVSReceived.Text = "0.00";
            this.lblVSReceived.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSPayable
            // 
            this.lblVSPayable.AutoSize = true;
            this.lblVSPayable.BackColor = System.Drawing.Color.Transparent;
            this.lblVSPayable.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSPayable.ForeColor = System.Drawing.Color.Black;
            this.lblVSPayable.Location = new System.Drawing.Point(870, 213);
            this.lblVSPayable.Name = "lblVSPayable";
            this.lblVSPayable.Size = new System.Drawing.Size(53, 28);
            this.lblVSPayable.TabIndex = 153;
            this.lblVSPayable.Text = "0.00";
            this.lblVSPayable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UCViceScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.PnlClient);
            this.Name = "UCViceScreen";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.UCOrderClose_Load);
            this.PnlClient.ResumeLayout(false);
            this.PnlClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSCompanyLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSAdver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VSOrderFoodList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ControlTALSAVEL.TalsavelLbl lblVSCompanyLogo;
        private ControlTALSAVEL.TalsavelDgv VSOrderFoodList;
        private ControlTALSAVEL.TalsavelLbl lblVSShowTime;
        private ControlTALSAVEL.TalsavelLbl lblVSDate;
        private ControlTALSAVEL.TalsavelLbl lblVSPayable;
        private ControlTALSAVEL.TalsavelLbl lblVSReceived;
        private ControlTALSAVEL.TalsavelLbl lblVSChange;
        private ControlTALSAVEL.TalsavelPnl PnlClient;
        private ControlTALSAVEL.TalsavelLbl lblVSTotalAmount;
        private ControlTALSAVEL.TalsavelLbl lblVSDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_FoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_FoodUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_Describe;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_KindNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_ID;
        private System.Windows.Forms.PictureBox pbVSPay;
        private ControlTALSAVEL.TalsavelLbl lblVSBriefInfo2;
        private System.Windows.Forms.PictureBox pbVSAdver;
        private System.Windows.Forms.PictureBox pbVSCompanyLogo;
    }
}
