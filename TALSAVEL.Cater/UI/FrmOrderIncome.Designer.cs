namespace TALSAVEL.Cater.UI
{
    partial class FrmOrderIncome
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_Exit = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.GBox_OrderIncome = new ControlTALSAVEL.TalsavelGBox();
            this.lbl_OffFactAmount = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_ = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_OffOddment = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl9 = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_OffDiscountAmount = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl7 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl5 = new ControlTALSAVEL.TalsavelLbl();
            this.Dgv_PayWay = new ControlTALSAVEL.TalsavelDgv();
            this.PayKindName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_TotalAmount = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_OnAmount = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_OffTotalAmount = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Tabs = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl3 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.GBox_Login = new ControlTALSAVEL.TalsavelGBox();
            this.lbl_EmpNo = new ControlTALSAVEL.TalsavelLbl();
            this.txt_EmpNo = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_EmpPwd = new ControlTALSAVEL.TalsavelLbl();
            this.txt_EmpPwd = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_TotalPeopleNum = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl8 = new ControlTALSAVEL.TalsavelLbl();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).BeginInit();
            this.GBox_OrderIncome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_PayWay)).BeginInit();
            this.GBox_Login.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.DownImage = null;
            this.btn_Exit.HoverImage = global::TALSAVEL.Cater.Properties.Resources.close02;
            this.btn_Exit.Location = new System.Drawing.Point(375, 8);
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
            this.btn_Cancel.Location = new System.Drawing.Point(149, 305);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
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
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_OK.DownImage = null;
            this.btn_OK.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_OK.HoverImage = null;
            this.btn_OK.Location = new System.Drawing.Point(149, 119);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ok;
            this.btn_OK.Size = new System.Drawing.Size(118, 38);
            this.btn_OK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OK.TabIndex = 159;
            this.btn_OK.TabStop = false;
            this.btn_OK.ToolTipText = null;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // GBox_OrderIncome
            // 
            this.GBox_OrderIncome.BackColor = System.Drawing.Color.Transparent;
            this.GBox_OrderIncome.Controls.Add(this.lbl_TotalPeopleNum);
            this.GBox_OrderIncome.Controls.Add(this.talsavelLbl8);
            this.GBox_OrderIncome.Controls.Add(this.lbl_OffFactAmount);
            this.GBox_OrderIncome.Controls.Add(this.lbl_);
            this.GBox_OrderIncome.Controls.Add(this.lbl_OffOddment);
            this.GBox_OrderIncome.Controls.Add(this.talsavelLbl9);
            this.GBox_OrderIncome.Controls.Add(this.lbl_OffDiscountAmount);
            this.GBox_OrderIncome.Controls.Add(this.talsavelLbl7);
            this.GBox_OrderIncome.Controls.Add(this.talsavelLbl5);
            this.GBox_OrderIncome.Controls.Add(this.Dgv_PayWay);
            this.GBox_OrderIncome.Controls.Add(this.lbl_TotalAmount);
            this.GBox_OrderIncome.Controls.Add(this.lbl_OnAmount);
            this.GBox_OrderIncome.Controls.Add(this.lbl_OffTotalAmount);
            this.GBox_OrderIncome.Controls.Add(this.lbl_Tabs);
            this.GBox_OrderIncome.Controls.Add(this.talsavelLbl4);
            this.GBox_OrderIncome.Controls.Add(this.talsavelLbl3);
            this.GBox_OrderIncome.Controls.Add(this.talsavelLbl2);
            this.GBox_OrderIncome.Controls.Add(this.talsavelLbl1);
            this.GBox_OrderIncome.Location = new System.Drawing.Point(1, 34);
            this.GBox_OrderIncome.Name = "GBox_OrderIncome";
            this.GBox_OrderIncome.Size = new System.Drawing.Size(393, 260);
            this.GBox_OrderIncome.TabIndex = 162;
            this.GBox_OrderIncome.TabStop = false;
            this.GBox_OrderIncome.Text = "当天营业明细";
            // 
            // lbl_OffFactAmount
            // 
            this.lbl_OffFactAmount.AutoSize = true;
            this.lbl_OffFactAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OffFactAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_OffFactAmount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OffFactAmount.Location = new System.Drawing.Point(324, 104);
            this.lbl_OffFactAmount.Name = "lbl_OffFactAmount";
            this.lbl_OffFactAmount.Size = new System.Drawing.Size(60, 17);
            this.lbl_OffFactAmount.TabIndex = 15;
            this.lbl_OffFactAmount.Text = "40000.00";
            // 
            // lbl_
            // 
            this.lbl_.AutoSize = true;
            this.lbl_.BackColor = System.Drawing.Color.Transparent;
            this.lbl_.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_.ForeColor = System.Drawing.Color.Blue;
            this.lbl_.Location = new System.Drawing.Point(265, 104);
            this.lbl_.Name = "lbl_";
            this.lbl_.Size = new System.Drawing.Size(68, 17);
            this.lbl_.TabIndex = 14;
            this.lbl_.Text = "实收金额：";
            // 
            // lbl_OffOddment
            // 
            this.lbl_OffOddment.AutoSize = true;
            this.lbl_OffOddment.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OffOddment.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_OffOddment.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OffOddment.Location = new System.Drawing.Point(324, 77);
            this.lbl_OffOddment.Name = "lbl_OffOddment";
            this.lbl_OffOddment.Size = new System.Drawing.Size(60, 17);
            this.lbl_OffOddment.TabIndex = 13;
            this.lbl_OffOddment.Text = "30000.00";
            // 
            // talsavelLbl9
            // 
            this.talsavelLbl9.AutoSize = true;
            this.talsavelLbl9.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl9.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl9.Location = new System.Drawing.Point(265, 77);
            this.talsavelLbl9.Name = "talsavelLbl9";
            this.talsavelLbl9.Size = new System.Drawing.Size(68, 17);
            this.talsavelLbl9.TabIndex = 12;
            this.talsavelLbl9.Text = "去零金额：";
            // 
            // lbl_OffDiscountAmount
            // 
            this.lbl_OffDiscountAmount.AutoSize = true;
            this.lbl_OffDiscountAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OffDiscountAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_OffDiscountAmount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OffDiscountAmount.Location = new System.Drawing.Point(324, 50);
            this.lbl_OffDiscountAmount.Name = "lbl_OffDiscountAmount";
            this.lbl_OffDiscountAmount.Size = new System.Drawing.Size(60, 17);
            this.lbl_OffDiscountAmount.TabIndex = 11;
            this.lbl_OffDiscountAmount.Text = "20000.00";
            // 
            // talsavelLbl7
            // 
            this.talsavelLbl7.AutoSize = true;
            this.talsavelLbl7.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl7.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl7.Location = new System.Drawing.Point(265, 50);
            this.talsavelLbl7.Name = "talsavelLbl7";
            this.talsavelLbl7.Size = new System.Drawing.Size(68, 17);
            this.talsavelLbl7.TabIndex = 10;
            this.talsavelLbl7.Text = "折扣金额：";
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl5.Location = new System.Drawing.Point(4, 23);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(121, 17);
            this.talsavelLbl5.TabIndex = 9;
            this.talsavelLbl5.Text = "已结账单-结算明细：";
            // 
            // Dgv_PayWay
            // 
            this.Dgv_PayWay.AllowUserToAddRows = false;
            this.Dgv_PayWay.AllowUserToOrderColumns = true;
            this.Dgv_PayWay.AllowUserToResizeRows = false;
            this.Dgv_PayWay.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dgv_PayWay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_PayWay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv_PayWay.ColumnHeadersHeight = 26;
            this.Dgv_PayWay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_PayWay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PayKindName,
            this.PayValue});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_PayWay.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv_PayWay.EnableHeadersVisualStyles = false;
            this.Dgv_PayWay.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_PayWay.Location = new System.Drawing.Point(7, 42);
            this.Dgv_PayWay.Name = "Dgv_PayWay";
            this.Dgv_PayWay.ReadOnly = true;
            this.Dgv_PayWay.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_PayWay.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv_PayWay.RowHeadersVisible = false;
            this.Dgv_PayWay.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.Dgv_PayWay.RowTemplate.Height = 23;
            this.Dgv_PayWay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_PayWay.Size = new System.Drawing.Size(204, 216);
            this.Dgv_PayWay.TabIndex = 8;
            // 
            // PayKindName
            // 
            this.PayKindName.DataPropertyName = "PayKindName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PayKindName.DefaultCellStyle = dataGridViewCellStyle4;
            this.PayKindName.FillWeight = 88F;
            this.PayKindName.HeaderText = "支付方式";
            this.PayKindName.Name = "PayKindName";
            this.PayKindName.ReadOnly = true;
            this.PayKindName.Width = 88;
            // 
            // PayValue
            // 
            this.PayValue.DataPropertyName = "PayValue";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.PayValue.DefaultCellStyle = dataGridViewCellStyle5;
            this.PayValue.FillWeight = 88F;
            this.PayValue.HeaderText = "支付金额";
            this.PayValue.Name = "PayValue";
            this.PayValue.ReadOnly = true;
            this.PayValue.Width = 88;
            // 
            // lbl_TotalAmount
            // 
            this.lbl_TotalAmount.AutoSize = true;
            this.lbl_TotalAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TotalAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_TotalAmount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TotalAmount.Location = new System.Drawing.Point(324, 212);
            this.lbl_TotalAmount.Name = "lbl_TotalAmount";
            this.lbl_TotalAmount.Size = new System.Drawing.Size(60, 17);
            this.lbl_TotalAmount.TabIndex = 7;
            this.lbl_TotalAmount.Text = "70000.00";
            // 
            // lbl_OnAmount
            // 
            this.lbl_OnAmount.AutoSize = true;
            this.lbl_OnAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OnAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_OnAmount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OnAmount.Location = new System.Drawing.Point(324, 131);
            this.lbl_OnAmount.Name = "lbl_OnAmount";
            this.lbl_OnAmount.Size = new System.Drawing.Size(60, 17);
            this.lbl_OnAmount.TabIndex = 6;
            this.lbl_OnAmount.Text = "50000.00";
            // 
            // lbl_OffTotalAmount
            // 
            this.lbl_OffTotalAmount.AutoSize = true;
            this.lbl_OffTotalAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OffTotalAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_OffTotalAmount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OffTotalAmount.Location = new System.Drawing.Point(324, 23);
            this.lbl_OffTotalAmount.Name = "lbl_OffTotalAmount";
            this.lbl_OffTotalAmount.Size = new System.Drawing.Size(60, 17);
            this.lbl_OffTotalAmount.TabIndex = 5;
            this.lbl_OffTotalAmount.Text = "10000.00";
            // 
            // lbl_Tabs
            // 
            this.lbl_Tabs.AutoSize = true;
            this.lbl_Tabs.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tabs.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Tabs.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Tabs.Location = new System.Drawing.Point(324, 158);
            this.lbl_Tabs.Name = "lbl_Tabs";
            this.lbl_Tabs.Size = new System.Drawing.Size(43, 17);
            this.lbl_Tabs.TabIndex = 4;
            this.lbl_Tabs.Text = "60000";
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl4.Location = new System.Drawing.Point(265, 212);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(68, 17);
            this.talsavelLbl4.TabIndex = 3;
            this.talsavelLbl4.Text = "总营业额：";
            // 
            // talsavelLbl3
            // 
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl3.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl3.Location = new System.Drawing.Point(212, 131);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new System.Drawing.Size(121, 17);
            this.talsavelLbl3.TabIndex = 2;
            this.talsavelLbl3.Text = "未结账单-餐费金额：";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl2.Location = new System.Drawing.Point(212, 23);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(121, 17);
            this.talsavelLbl2.TabIndex = 1;
            this.talsavelLbl2.Text = "已结账单-销售总额：";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(277, 158);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(56, 17);
            this.talsavelLbl1.TabIndex = 0;
            this.talsavelLbl1.Text = "总桌数：";
            // 
            // GBox_Login
            // 
            this.GBox_Login.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Login.Controls.Add(this.lbl_EmpNo);
            this.GBox_Login.Controls.Add(this.txt_EmpNo);
            this.GBox_Login.Controls.Add(this.lbl_EmpPwd);
            this.GBox_Login.Controls.Add(this.txt_EmpPwd);
            this.GBox_Login.Controls.Add(this.btn_OK);
            this.GBox_Login.Location = new System.Drawing.Point(17, 69);
            this.GBox_Login.Name = "GBox_Login";
            this.GBox_Login.Size = new System.Drawing.Size(361, 212);
            this.GBox_Login.TabIndex = 8;
            this.GBox_Login.TabStop = false;
            this.GBox_Login.Text = "用户登录";
            // 
            // lbl_EmpNo
            // 
            this.lbl_EmpNo.AutoSize = true;
            this.lbl_EmpNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EmpNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_EmpNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EmpNo.Location = new System.Drawing.Point(60, 52);
            this.lbl_EmpNo.Name = "lbl_EmpNo";
            this.lbl_EmpNo.Size = new System.Drawing.Size(90, 21);
            this.lbl_EmpNo.TabIndex = 162;
            this.lbl_EmpNo.Text = "经理编号：";
            // 
            // txt_EmpNo
            // 
            this.txt_EmpNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_EmpNo.EmptyTextTip = "请输入编号";
            this.txt_EmpNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_EmpNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_EmpNo.Location = new System.Drawing.Point(149, 51);
            this.txt_EmpNo.MaxLength = 10;
            this.txt_EmpNo.Name = "txt_EmpNo";
            this.txt_EmpNo.Size = new System.Drawing.Size(139, 22);
            this.txt_EmpNo.TabIndex = 160;
            // 
            // lbl_EmpPwd
            // 
            this.lbl_EmpPwd.AutoSize = true;
            this.lbl_EmpPwd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EmpPwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_EmpPwd.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EmpPwd.Location = new System.Drawing.Point(92, 82);
            this.lbl_EmpPwd.Name = "lbl_EmpPwd";
            this.lbl_EmpPwd.Size = new System.Drawing.Size(58, 21);
            this.lbl_EmpPwd.TabIndex = 163;
            this.lbl_EmpPwd.Text = "密码：";
            // 
            // txt_EmpPwd
            // 
            this.txt_EmpPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_EmpPwd.EmptyTextTip = "请输入密码";
            this.txt_EmpPwd.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_EmpPwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_EmpPwd.Location = new System.Drawing.Point(149, 81);
            this.txt_EmpPwd.MaxLength = 50;
            this.txt_EmpPwd.Name = "txt_EmpPwd";
            this.txt_EmpPwd.PasswordChar = '*';
            this.txt_EmpPwd.Size = new System.Drawing.Size(139, 22);
            this.txt_EmpPwd.TabIndex = 161;
            // 
            // lbl_TotalPeopleNum
            // 
            this.lbl_TotalPeopleNum.AutoSize = true;
            this.lbl_TotalPeopleNum.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TotalPeopleNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_TotalPeopleNum.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TotalPeopleNum.Location = new System.Drawing.Point(324, 185);
            this.lbl_TotalPeopleNum.Name = "lbl_TotalPeopleNum";
            this.lbl_TotalPeopleNum.Size = new System.Drawing.Size(36, 17);
            this.lbl_TotalPeopleNum.TabIndex = 17;
            this.lbl_TotalPeopleNum.Text = "7000";
            // 
            // talsavelLbl8
            // 
            this.talsavelLbl8.AutoSize = true;
            this.talsavelLbl8.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl8.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl8.Location = new System.Drawing.Point(277, 185);
            this.talsavelLbl8.Name = "talsavelLbl8";
            this.talsavelLbl8.Size = new System.Drawing.Size(56, 17);
            this.talsavelLbl8.TabIndex = 16;
            this.talsavelLbl8.Text = "总人数：";
            // 
            // FrmOrderIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(395, 350);
            this.Controls.Add(this.GBox_OrderIncome);
            this.Controls.Add(this.GBox_Login);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmOrderIncome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "当天营业额";
            this.Load += new System.EventHandler(this.FrmOrderIncome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).EndInit();
            this.GBox_OrderIncome.ResumeLayout(false);
            this.GBox_OrderIncome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_PayWay)).EndInit();
            this.GBox_Login.ResumeLayout(false);
            this.GBox_Login.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlTALSAVEL.TalsavelImgBtn btn_Cancel;
        private ControlTALSAVEL.TalsavelImgBtn btn_OK;
        private ControlTALSAVEL.TalsavelImgBtn btn_Exit;
        private ControlTALSAVEL.TalsavelGBox GBox_OrderIncome;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl4;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl3;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl lbl_TotalAmount;
        private ControlTALSAVEL.TalsavelLbl lbl_OnAmount;
        private ControlTALSAVEL.TalsavelLbl lbl_OffTotalAmount;
        private ControlTALSAVEL.TalsavelLbl lbl_Tabs;
        private ControlTALSAVEL.TalsavelGBox GBox_Login;
        private ControlTALSAVEL.TalsavelLbl lbl_EmpNo;
        private ControlTALSAVEL.TalsavelTxt txt_EmpNo;
        private ControlTALSAVEL.TalsavelLbl lbl_EmpPwd;
        private ControlTALSAVEL.TalsavelTxt txt_EmpPwd;
        private ControlTALSAVEL.TalsavelDgv Dgv_PayWay;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl5;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayKindName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayValue;
        private ControlTALSAVEL.TalsavelLbl lbl_OffFactAmount;
        private ControlTALSAVEL.TalsavelLbl lbl_;
        private ControlTALSAVEL.TalsavelLbl lbl_OffOddment;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl9;
        private ControlTALSAVEL.TalsavelLbl lbl_OffDiscountAmount;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl7;
        private ControlTALSAVEL.TalsavelLbl lbl_TotalPeopleNum;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl8;
    }
}
