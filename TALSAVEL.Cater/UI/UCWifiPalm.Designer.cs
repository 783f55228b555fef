namespace TALSAVEL.Cater.UI
{
    partial class UCWifiPalm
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GBoxTop = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelBtnList1 = new ControlTALSAVEL.TalsavelBtnList();
            this.dgv_PalmList = new ControlTALSAVEL.TalsavelDgv();
            this.WifiPalm_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PalmNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WifiHost_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WifiHostTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GBoxLeft = new ControlTALSAVEL.TalsavelGBox();
            this.CBox_WifiHost = new System.Windows.Forms.ComboBox();
            this.Lbl_WifiHost = new ControlTALSAVEL.TalsavelLbl();
            this.txtBrief = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_Brief = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelGBox4 = new ControlTALSAVEL.TalsavelGBox();
            this.rdoNo = new ControlTALSAVEL.TalsavelRdo();
            this.rdoYes = new ControlTALSAVEL.TalsavelRdo();
            this.txtSort = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Sort = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_IsRevoked = new ControlTALSAVEL.TalsavelLbl();
            this.Txt_PalmNO = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_PalmNO = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl3 = new ControlTALSAVEL.TalsavelLbl();
            this.GBoxRight = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelPager1 = new ControlTALSAVEL.TalsavelPager();
            this.GBoxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PalmList)).BeginInit();
            this.GBoxLeft.SuspendLayout();
            this.talsavelGBox4.SuspendLayout();
            this.GBoxRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBoxTop
            // 
            this.GBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.GBoxTop.Controls.Add(this.talsavelBtnList1);
            this.GBoxTop.Location = new System.Drawing.Point(8, 3);
            this.GBoxTop.Name = "GBoxTop";
            this.GBoxTop.Size = new System.Drawing.Size(846, 80);
            this.GBoxTop.TabIndex = 7;
            this.GBoxTop.TabStop = false;
            this.GBoxTop.Text = "信息操作";
            // 
            // talsavelBtnList1
            // 
            this.talsavelBtnList1.AddEnabled = true;
            this.talsavelBtnList1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelBtnList1.CancelEnabled = false;
            this.talsavelBtnList1.DelEnabled = true;
            this.talsavelBtnList1.Dgv = this.dgv_PalmList;
            this.talsavelBtnList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talsavelBtnList1.EditEnabled = true;
            this.talsavelBtnList1.ExportEnabled = true;
            this.talsavelBtnList1.lbl_text = "点菜器设置";
            this.talsavelBtnList1.Location = new System.Drawing.Point(3, 17);
            this.talsavelBtnList1.Name = "talsavelBtnList1";
            this.talsavelBtnList1.OKEnabled = false;
            this.talsavelBtnList1.PrintEnabled = true;
            this.talsavelBtnList1.Size = new System.Drawing.Size(840, 60);
            this.talsavelBtnList1.TabIndex = 8;
            this.talsavelBtnList1.Add_Click += new System.EventHandler(this.talsavelBtnList1_Add_Click);
            this.talsavelBtnList1.Edit_Click += new System.EventHandler(this.talsavelBtnList1_Edit_Click);
            this.talsavelBtnList1.Del_Click += new System.EventHandler(this.talsavelBtnList1_Del_Click);
            this.talsavelBtnList1.OK_Click += new System.EventHandler(this.talsavelBtnList1_OK_Click);
            this.talsavelBtnList1.Cancel_Click += new System.EventHandler(this.talsavelBtnList1_Cancel_Click);
            // 
            // dgv_PalmList
            // 
            this.dgv_PalmList.AllowUserToAddRows = false;
            this.dgv_PalmList.AllowUserToOrderColumns = true;
            this.dgv_PalmList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgv_PalmList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_PalmList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_PalmList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_PalmList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_PalmList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PalmList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_PalmList.ColumnHeadersHeight = 26;
            this.dgv_PalmList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_PalmList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WifiPalm_id,
            this.PalmNO,
            this.WifiHost_id,
            this.WifiHostTxt,
            this.IsRevoked,
            this.Sort,
            this.Brief});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PalmList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_PalmList.EnableHeadersVisualStyles = false;
            this.dgv_PalmList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_PalmList.Location = new System.Drawing.Point(3, 17);
            this.dgv_PalmList.Name = "dgv_PalmList";
            this.dgv_PalmList.ReadOnly = true;
            this.dgv_PalmList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PalmList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_PalmList.RowHeadersVisible = false;
            this.dgv_PalmList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_PalmList.RowTemplate.Height = 23;
            this.dgv_PalmList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_PalmList.Size = new System.Drawing.Size(624, 397);
            this.dgv_PalmList.TabIndex = 9;
            this.dgv_PalmList.SelectionChanged += new System.EventHandler(this.dgv_PalmList_SelectionChanged);
            // 
            // WifiPalm_id
            // 
            this.WifiPalm_id.DataPropertyName = "WifiPalm_id";
            this.WifiPalm_id.HeaderText = "WifiPalm_id";
            this.WifiPalm_id.Name = "WifiPalm_id";
            this.WifiPalm_id.ReadOnly = true;
            this.WifiPalm_id.Visible = false;
            // 
            // PalmNO
            // 
            this.PalmNO.DataPropertyName = "PalmNO";
            this.PalmNO.HeaderText = "点菜器编号";
            this.PalmNO.Name = "PalmNO";
            this.PalmNO.ReadOnly = true;
            // 
            // WifiHost_id
            // 
            this.WifiHost_id.DataPropertyName = "WifiHost_id";
            this.WifiHost_id.HeaderText = "所属基站ID";
            this.WifiHost_id.Name = "WifiHost_id";
            this.WifiHost_id.ReadOnly = true;
            this.WifiHost_id.Visible = false;
            // 
            // WifiHostTxt
            // 
            this.WifiHostTxt.DataPropertyName = "WifiHostTxt";
            this.WifiHostTxt.HeaderText = "所属基站";
            this.WifiHostTxt.Name = "WifiHostTxt";
            this.WifiHostTxt.ReadOnly = true;
            // 
            // IsRevoked
            // 
            this.IsRevoked.DataPropertyName = "IsRevoked";
            this.IsRevoked.HeaderText = "是否启用";
            this.IsRevoked.Name = "IsRevoked";
            this.IsRevoked.ReadOnly = true;
            this.IsRevoked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsRevoked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Sort
            // 
            this.Sort.DataPropertyName = "Sort";
            this.Sort.HeaderText = "排序";
            this.Sort.Name = "Sort";
            this.Sort.ReadOnly = true;
            // 
            // Brief
            // 
            this.Brief.DataPropertyName = "Brief";
            this.Brief.HeaderText = "备注";
            this.Brief.Name = "Brief";
            this.Brief.ReadOnly = true;
            // 
            // GBoxLeft
            // 
            this.GBoxLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.GBoxLeft.BackColor = System.Drawing.Color.Transparent;
            this.GBoxLeft.Controls.Add(this.CBox_WifiHost);
            this.GBoxLeft.Controls.Add(this.Lbl_WifiHost);
            this.GBoxLeft.Controls.Add(this.txtBrief);
            this.GBoxLeft.Controls.Add(this.Lbl_Brief);
            this.GBoxLeft.Controls.Add(this.talsavelGBox4);
            this.GBoxLeft.Controls.Add(this.txtSort);
            this.GBoxLeft.Controls.Add(this.lbl_Sort);
            this.GBoxLeft.Controls.Add(this.lbl_IsRevoked);
            this.GBoxLeft.Controls.Add(this.Txt_PalmNO);
            this.GBoxLeft.Controls.Add(this.Lbl_PalmNO);
            this.GBoxLeft.Controls.Add(this.talsavelLbl3);
            this.GBoxLeft.Location = new System.Drawing.Point(8, 88);
            this.GBoxLeft.Name = "GBoxLeft";
            this.GBoxLeft.Size = new System.Drawing.Size(210, 438);
            this.GBoxLeft.TabIndex = 6;
            this.GBoxLeft.TabStop = false;
            this.GBoxLeft.Text = "信息详情";
            // 
            // CBox_WifiHost
            // 
            this.CBox_WifiHost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_WifiHost.FormattingEnabled = true;
            this.CBox_WifiHost.Items.AddRange(new object[] {
            "TALSAVEL-PX2013",
            "TALSAVEL-CY2013"});
            this.CBox_WifiHost.Location = new System.Drawing.Point(85, 46);
            this.CBox_WifiHost.Name = "CBox_WifiHost";
            this.CBox_WifiHost.Size = new System.Drawing.Size(116, 20);
            this.CBox_WifiHost.TabIndex = 66;
            // 
            // Lbl_WifiHost
            // 
            this.Lbl_WifiHost.AutoSize = true;
            this.Lbl_WifiHost.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_WifiHost.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_WifiHost.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_WifiHost.Location = new System.Drawing.Point(20, 48);
            this.Lbl_WifiHost.Name = "Lbl_WifiHost";
            this.Lbl_WifiHost.Size = new System.Drawing.Size(59, 17);
            this.Lbl_WifiHost.TabIndex = 67;
            this.Lbl_WifiHost.Text = "所属基站:";
            // 
            // txtBrief
            // 
            this.txtBrief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBrief.EmptyTextTip = "请输入备注";
            this.txtBrief.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBrief.Location = new System.Drawing.Point(86, 153);
            this.txtBrief.MaxLength = 50;
            this.txtBrief.Multiline = true;
            this.txtBrief.Name = "txtBrief";
            this.txtBrief.Size = new System.Drawing.Size(116, 56);
            this.txtBrief.TabIndex = 5;
            // 
            // Lbl_Brief
            // 
            this.Lbl_Brief.AutoSize = true;
            this.Lbl_Brief.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Brief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_Brief.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_Brief.Location = new System.Drawing.Point(43, 153);
            this.Lbl_Brief.Name = "Lbl_Brief";
            this.Lbl_Brief.Size = new System.Drawing.Size(35, 17);
            this.Lbl_Brief.TabIndex = 40;
            this.Lbl_Brief.Text = "备注:";
            // 
            // talsavelGBox4
            // 
            this.talsavelGBox4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelGBox4.Controls.Add(this.rdoNo);
            this.talsavelGBox4.Controls.Add(this.rdoYes);
            this.talsavelGBox4.Location = new System.Drawing.Point(85, 69);
            this.talsavelGBox4.Name = "talsavelGBox4";
            this.talsavelGBox4.Size = new System.Drawing.Size(117, 32);
            this.talsavelGBox4.TabIndex = 35;
            this.talsavelGBox4.TabStop = false;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoNo.Location = new System.Drawing.Point(61, 9);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(38, 21);
            this.rdoNo.TabIndex = 3;
            this.rdoNo.Text = "否";
            this.rdoNo.UseVisualStyleBackColor = false;
            // 
            // rdoYes
            // 
            this.rdoYes.AutoSize = true;
            this.rdoYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoYes.Checked = true;
            this.rdoYes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoYes.Location = new System.Drawing.Point(16, 9);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new System.Drawing.Size(38, 21);
            this.rdoYes.TabIndex = 2;
            this.rdoYes.TabStop = true;
            this.rdoYes.Text = "是";
            this.rdoYes.UseVisualStyleBackColor = false;
            // 
            // txtSort
            // 
            this.txtSort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSort.EmptyTextTip = "请输入排序值";
            this.txtSort.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSort.Location = new System.Drawing.Point(86, 118);
            this.txtSort.MaxLength = 4;
            this.txtSort.Name = "txtSort";
            this.txtSort.Size = new System.Drawing.Size(116, 16);
            this.txtSort.TabIndex = 4;
            // 
            // lbl_Sort
            // 
            this.lbl_Sort.AutoSize = true;
            this.lbl_Sort.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Sort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Sort.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Sort.Location = new System.Drawing.Point(43, 118);
            this.lbl_Sort.Name = "lbl_Sort";
            this.lbl_Sort.Size = new System.Drawing.Size(35, 17);
            this.lbl_Sort.TabIndex = 39;
            this.lbl_Sort.Text = "排序:";
            // 
            // lbl_IsRevoked
            // 
            this.lbl_IsRevoked.AutoSize = true;
            this.lbl_IsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.lbl_IsRevoked.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_IsRevoked.ForeColor = System.Drawing.Color.Blue;
            this.lbl_IsRevoked.Location = new System.Drawing.Point(19, 80);
            this.lbl_IsRevoked.Name = "lbl_IsRevoked";
            this.lbl_IsRevoked.Size = new System.Drawing.Size(59, 17);
            this.lbl_IsRevoked.TabIndex = 37;
            this.lbl_IsRevoked.Text = "是否启用:";
            // 
            // Txt_PalmNO
            // 
            this.Txt_PalmNO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_PalmNO.EmptyTextTip = "请输入点菜器编号";
            this.Txt_PalmNO.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_PalmNO.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_PalmNO.Location = new System.Drawing.Point(86, 20);
            this.Txt_PalmNO.MaxLength = 10;
            this.Txt_PalmNO.Name = "Txt_PalmNO";
            this.Txt_PalmNO.Size = new System.Drawing.Size(116, 16);
            this.Txt_PalmNO.TabIndex = 1;
            // 
            // Lbl_PalmNO
            // 
            this.Lbl_PalmNO.AutoSize = true;
            this.Lbl_PalmNO.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_PalmNO.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_PalmNO.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_PalmNO.Location = new System.Drawing.Point(7, 20);
            this.Lbl_PalmNO.Name = "Lbl_PalmNO";
            this.Lbl_PalmNO.Size = new System.Drawing.Size(71, 17);
            this.Lbl_PalmNO.TabIndex = 26;
            this.Lbl_PalmNO.Text = "点菜器编号:";
            // 
            // talsavelLbl3
            // 
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl3.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl3.Location = new System.Drawing.Point(74, 21);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl3.TabIndex = 63;
            this.talsavelLbl3.Text = "*";
            // 
            // GBoxRight
            // 
            this.GBoxRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxRight.BackColor = System.Drawing.Color.Transparent;
            this.GBoxRight.Controls.Add(this.dgv_PalmList);
            this.GBoxRight.Controls.Add(this.talsavelPager1);
            this.GBoxRight.Location = new System.Drawing.Point(223, 88);
            this.GBoxRight.Name = "GBoxRight";
            this.GBoxRight.Size = new System.Drawing.Size(630, 438);
            this.GBoxRight.TabIndex = 18;
            this.GBoxRight.TabStop = false;
            this.GBoxRight.Text = "信息列表";
            // 
            // talsavelPager1
            // 
            this.talsavelPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.talsavelPager1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelPager1.JumpText = "GO";
            this.talsavelPager1.Location = new System.Drawing.Point(222, 415);
            this.talsavelPager1.Name = "talsavelPager1";
            this.talsavelPager1.PageIndex = 1;
            this.talsavelPager1.PageSize = 100;
            this.talsavelPager1.RecordCount = 0;
            this.talsavelPager1.Size = new System.Drawing.Size(405, 20);
            this.talsavelPager1.TabIndex = 16;
            this.talsavelPager1.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // UCWifiPalm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GBoxLeft);
            this.Controls.Add(this.GBoxRight);
            this.Controls.Add(this.GBoxTop);
            this.Name = "UCWifiPalm";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCWifiPalm_Load);
            this.GBoxTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PalmList)).EndInit();
            this.GBoxLeft.ResumeLayout(false);
            this.GBoxLeft.PerformLayout();
            this.talsavelGBox4.ResumeLayout(false);
            this.talsavelGBox4.PerformLayout();
            this.GBoxRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelGBox GBoxTop;
        private ControlTALSAVEL.TalsavelBtnList talsavelBtnList1;
        private ControlTALSAVEL.TalsavelGBox GBoxLeft;
        private ControlTALSAVEL.TalsavelGBox GBoxRight;
        private ControlTALSAVEL.TalsavelDgv dgv_PalmList;
        private ControlTALSAVEL.TalsavelPager talsavelPager1;
        private ControlTALSAVEL.TalsavelTxt Txt_PalmNO;
        private ControlTALSAVEL.TalsavelLbl Lbl_PalmNO;
        private ControlTALSAVEL.TalsavelTxt txtBrief;
        private ControlTALSAVEL.TalsavelLbl Lbl_Brief;
        private ControlTALSAVEL.TalsavelGBox talsavelGBox4;
        private ControlTALSAVEL.TalsavelRdo rdoNo;
        private ControlTALSAVEL.TalsavelRdo rdoYes;
        private ControlTALSAVEL.TalsavelTxt txtSort;
        private ControlTALSAVEL.TalsavelLbl lbl_Sort;
        private ControlTALSAVEL.TalsavelLbl lbl_IsRevoked;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl3;
        private System.Windows.Forms.ComboBox CBox_WifiHost;
        private ControlTALSAVEL.TalsavelLbl Lbl_WifiHost;
        private System.Windows.Forms.DataGridViewTextBoxColumn WifiPalm_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn PalmNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn WifiHost_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn WifiHostTxt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRevoked;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brief;
    }
}
