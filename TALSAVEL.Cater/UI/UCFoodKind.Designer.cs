namespace TALSAVEL.Cater.UI
{
    partial class UCFoodKind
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PgrFoodKind = new ControlTALSAVEL.TalsavelPager();
            this.GboxTop = new ControlTALSAVEL.TalsavelGBox();
            this.BtnListFoodKind = new ControlTALSAVEL.TalsavelBtnList();
            this.DgvFoodKindList = new ControlTALSAVEL.TalsavelDgv();
            this.FoodKind_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KindNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KindName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KindCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeptNameTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sys_Dept_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CanChgQty = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanChgAmt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsRevoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrintIDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevokedTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GboxRight = new ControlTALSAVEL.TalsavelGBox();
            this.GboxLeft = new ControlTALSAVEL.TalsavelGBox();
            this.lblKindCode = new ControlTALSAVEL.TalsavelLbl();
            this.TxtKindCode = new ControlTALSAVEL.TalsavelTxt();
            this.lblDept = new ControlTALSAVEL.TalsavelLbl();
            this.cboDept = new System.Windows.Forms.ComboBox();
            this.lblCanChgQty = new ControlTALSAVEL.TalsavelLbl();
            this.chkCanChgQty = new ControlTALSAVEL.TalsavelChk();
            this.lblCanChgAmt = new ControlTALSAVEL.TalsavelLbl();
            this.chkCanChgAmt = new ControlTALSAVEL.TalsavelChk();
            this.gBoxIsRevoked = new ControlTALSAVEL.TalsavelGBox();
            this.rdoNo = new ControlTALSAVEL.TalsavelRdo();
            this.rdoYes = new ControlTALSAVEL.TalsavelRdo();
            this.txtSort = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Msort = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mtarget = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl3 = new ControlTALSAVEL.TalsavelLbl();
            this.TxtFoodKindNo = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.LblFoodKindBrief = new ControlTALSAVEL.TalsavelLbl();
            this.LblFoodKindName = new ControlTALSAVEL.TalsavelLbl();
            this.TxtBrief = new ControlTALSAVEL.TalsavelTxt();
            this.TxtFoodKindName = new ControlTALSAVEL.TalsavelTxt();
            this.GboxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoodKindList)).BeginInit();
            this.GboxRight.SuspendLayout();
            this.GboxLeft.SuspendLayout();
            this.gBoxIsRevoked.SuspendLayout();
            this.SuspendLayout();
            // 
            // PgrFoodKind
            // 
            this.PgrFoodKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PgrFoodKind.BackColor = System.Drawing.Color.Transparent;
            this.PgrFoodKind.JumpText = "GO";
            this.PgrFoodKind.Location = new System.Drawing.Point(217, 410);
            this.PgrFoodKind.Name = "PgrFoodKind";
            this.PgrFoodKind.PageIndex = 1;
            this.PgrFoodKind.PageSize = 100;
            this.PgrFoodKind.RecordCount = 0;
            this.PgrFoodKind.Size = new System.Drawing.Size(410, 25);
            this.PgrFoodKind.TabIndex = 5;
            this.PgrFoodKind.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // GboxTop
            // 
            this.GboxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GboxTop.BackColor = System.Drawing.Color.Transparent;
            this.GboxTop.Controls.Add(this.BtnListFoodKind);
            this.GboxTop.Location = new System.Drawing.Point(8, 3);
            this.GboxTop.Name = "GboxTop";
            this.GboxTop.Size = new System.Drawing.Size(846, 80);
            this.GboxTop.TabIndex = 0;
            this.GboxTop.TabStop = false;
            this.GboxTop.Text = "信息操作";
            // 
            // BtnListFoodKind
            // 
            this.BtnListFoodKind.AddEnabled = true;
            this.BtnListFoodKind.BackColor = System.Drawing.Color.Transparent;
            this.BtnListFoodKind.CancelEnabled = false;
            this.BtnListFoodKind.DelEnabled = true;
            this.BtnListFoodKind.Dgv = this.DgvFoodKindList;
            this.BtnListFoodKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnListFoodKind.EditEnabled = true;
            this.BtnListFoodKind.ExportEnabled = true;
            this.BtnListFoodKind.lbl_text = "菜品类别";
            this.BtnListFoodKind.Location = new System.Drawing.Point(3, 17);
            this.BtnListFoodKind.Name = "BtnListFoodKind";
            this.BtnListFoodKind.OKEnabled = false;
            this.BtnListFoodKind.PrintEnabled = true;
            this.BtnListFoodKind.Size = new System.Drawing.Size(840, 60);
            this.BtnListFoodKind.TabIndex = 1;
            this.BtnListFoodKind.Add_Click += new System.EventHandler(this.BtnListFoodKind_Add_Click);
            this.BtnListFoodKind.Edit_Click += new System.EventHandler(this.BtnListFoodKind_Edit_Click);
            this.BtnListFoodKind.Del_Click += new System.EventHandler(this.BtnListFoodKind_Del_Click);
            this.BtnListFoodKind.OK_Click += new System.EventHandler(this.BtnListFoodKind_OK_Click);
            this.BtnListFoodKind.Cancel_Click += new System.EventHandler(this.BtnListFoodKind_Cancel_Click);
            // 
            // DgvFoodKindList
            // 
            this.DgvFoodKindList.AllowUserToAddRows = false;
            this.DgvFoodKindList.AllowUserToOrderColumns = true;
            this.DgvFoodKindList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(248)))));
            this.DgvFoodKindList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvFoodKindList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvFoodKindList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvFoodKindList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvFoodKindList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvFoodKindList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvFoodKindList.ColumnHeadersHeight = 26;
            this.DgvFoodKindList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvFoodKindList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FoodKind_id,
            this.KindNo,
            this.KindName,
            this.KindCode,
            this.DeptNameTxt,
            this.Sys_Dept_id,
            this.CanChgQty,
            this.CanChgAmt,
            this.IsRevoked,
            this.Sort,
            this.Brief,
            this.StationID,
            this.PrintIDs,
            this.IsRevokedTxt});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvFoodKindList.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvFoodKindList.EnableHeadersVisualStyles = false;
            this.DgvFoodKindList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DgvFoodKindList.Location = new System.Drawing.Point(3, 17);
            this.DgvFoodKindList.MultiSelect = false;
            this.DgvFoodKindList.Name = "DgvFoodKindList";
            this.DgvFoodKindList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvFoodKindList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvFoodKindList.RowHeadersVisible = false;
            this.DgvFoodKindList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvFoodKindList.RowTemplate.Height = 23;
            this.DgvFoodKindList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvFoodKindList.Size = new System.Drawing.Size(618, 389);
            this.DgvFoodKindList.TabIndex = 4;
            this.DgvFoodKindList.SelectionChanged += new System.EventHandler(this.DgvFoodKindList_SelectionChanged);
            // 
            // FoodKind_id
            // 
            this.FoodKind_id.DataPropertyName = "FoodKind_id";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FoodKind_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.FoodKind_id.HeaderText = "FoodKind_id";
            this.FoodKind_id.Name = "FoodKind_id";
            this.FoodKind_id.Visible = false;
            // 
            // KindNo
            // 
            this.KindNo.DataPropertyName = "KindNo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KindNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.KindNo.HeaderText = "类别编号";
            this.KindNo.Name = "KindNo";
            // 
            // KindName
            // 
            this.KindName.DataPropertyName = "KindName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KindName.DefaultCellStyle = dataGridViewCellStyle7;
            this.KindName.HeaderText = "类别名称";
            this.KindName.Name = "KindName";
            // 
            // KindCode
            // 
            this.KindCode.DataPropertyName = "KindCode";
            this.KindCode.HeaderText = "类别代码";
            this.KindCode.Name = "KindCode";
            // 
            // DeptNameTxt
            // 
            this.DeptNameTxt.DataPropertyName = "DeptNameTxt";
            this.DeptNameTxt.HeaderText = "所属部门";
            this.DeptNameTxt.Name = "DeptNameTxt";
            // 
            // Sys_Dept_id
            // 
            this.Sys_Dept_id.DataPropertyName = "Sys_Dept_id";
            this.Sys_Dept_id.HeaderText = "Sys_Dept_id";
            this.Sys_Dept_id.Name = "Sys_Dept_id";
            this.Sys_Dept_id.Visible = false;
            // 
            // CanChgQty
            // 
            this.CanChgQty.DataPropertyName = "CanChgQty";
            this.CanChgQty.FalseValue = "0";
            this.CanChgQty.HeaderText = "可改数量";
            this.CanChgQty.Name = "CanChgQty";
            this.CanChgQty.ReadOnly = true;
            this.CanChgQty.TrueValue = "1";
            // 
            // CanChgAmt
            // 
            this.CanChgAmt.DataPropertyName = "CanChgAmt";
            this.CanChgAmt.FalseValue = "0";
            this.CanChgAmt.HeaderText = "可改价格";
            this.CanChgAmt.Name = "CanChgAmt";
            this.CanChgAmt.ReadOnly = true;
            this.CanChgAmt.TrueValue = "1";
            // 
            // IsRevoked
            // 
            this.IsRevoked.DataPropertyName = "IsRevoked";
            this.IsRevoked.FalseValue = "0";
            this.IsRevoked.HeaderText = "是否启用";
            this.IsRevoked.Name = "IsRevoked";
            this.IsRevoked.ReadOnly = true;
            this.IsRevoked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsRevoked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsRevoked.TrueValue = "1";
            // 
            // Sort
            // 
            this.Sort.DataPropertyName = "Sort";
            this.Sort.HeaderText = "排序";
            this.Sort.Name = "Sort";
            // 
            // Brief
            // 
            this.Brief.DataPropertyName = "Brief";
            this.Brief.HeaderText = "备注";
            this.Brief.Name = "Brief";
            // 
            // StationID
            // 
            this.StationID.DataPropertyName = "StationID";
            this.StationID.HeaderText = "StationID";
            this.StationID.Name = "StationID";
            this.StationID.Visible = false;
            // 
            // PrintIDs
            // 
            this.PrintIDs.DataPropertyName = "PrintIDs";
            this.PrintIDs.HeaderText = "PrintIDs";
            this.PrintIDs.Name = "PrintIDs";
            this.PrintIDs.Visible = false;
            // 
            // IsRevokedTxt
            // 
            this.IsRevokedTxt.DataPropertyName = "IsRevokedTxt";
            this.IsRevokedTxt.HeaderText = "是否启用Txt";
            this.IsRevokedTxt.Name = "IsRevokedTxt";
            this.IsRevokedTxt.Visible = false;
            // 
            // GboxRight
            // 
            this.GboxRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GboxRight.BackColor = System.Drawing.Color.Transparent;
            this.GboxRight.Controls.Add(this.PgrFoodKind);
            this.GboxRight.Controls.Add(this.DgvFoodKindList);
            this.GboxRight.Location = new System.Drawing.Point(223, 88);
            this.GboxRight.Name = "GboxRight";
            this.GboxRight.Size = new System.Drawing.Size(630, 438);
            this.GboxRight.TabIndex = 20;
            this.GboxRight.TabStop = false;
            this.GboxRight.Text = "信息列表";
            // 
            // GboxLeft
            // 
            this.GboxLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.GboxLeft.BackColor = System.Drawing.Color.Transparent;
            this.GboxLeft.Controls.Add(this.lblKindCode);
            this.GboxLeft.Controls.Add(this.TxtKindCode);
            this.GboxLeft.Controls.Add(this.lblDept);
            this.GboxLeft.Controls.Add(this.cboDept);
            this.GboxLeft.Controls.Add(this.lblCanChgQty);
            this.GboxLeft.Controls.Add(this.chkCanChgQty);
            this.GboxLeft.Controls.Add(this.lblCanChgAmt);
            this.GboxLeft.Controls.Add(this.chkCanChgAmt);
            this.GboxLeft.Controls.Add(this.gBoxIsRevoked);
            this.GboxLeft.Controls.Add(this.txtSort);
            this.GboxLeft.Controls.Add(this.lbl_Msort);
            this.GboxLeft.Controls.Add(this.lbl_Mtarget);
            this.GboxLeft.Controls.Add(this.talsavelLbl2);
            this.GboxLeft.Controls.Add(this.talsavelLbl3);
            this.GboxLeft.Controls.Add(this.TxtFoodKindNo);
            this.GboxLeft.Controls.Add(this.talsavelLbl1);
            this.GboxLeft.Controls.Add(this.LblFoodKindBrief);
            this.GboxLeft.Controls.Add(this.LblFoodKindName);
            this.GboxLeft.Controls.Add(this.TxtBrief);
            this.GboxLeft.Controls.Add(this.TxtFoodKindName);
            this.GboxLeft.Location = new System.Drawing.Point(8, 88);
            this.GboxLeft.Name = "GboxLeft";
            this.GboxLeft.Size = new System.Drawing.Size(210, 438);
            this.GboxLeft.TabIndex = 16;
            this.GboxLeft.TabStop = false;
            this.GboxLeft.Text = "信息详情";
            // 
            // lblKindCode
            // 
            this.lblKindCode.AutoSize = true;
            this.lblKindCode.BackColor = System.Drawing.Color.Transparent;
            this.lblKindCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblKindCode.ForeColor = System.Drawing.Color.Blue;
            this.lblKindCode.Location = new System.Drawing.Point(11, 96);
            this.lblKindCode.Name = "lblKindCode";
            this.lblKindCode.Size = new System.Drawing.Size(59, 17);
            this.lblKindCode.TabIndex = 27;
            this.lblKindCode.Text = "类别代码:";
            // 
            // TxtKindCode
            // 
            this.TxtKindCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtKindCode.EmptyTextTip = "请输入类别代码";
            this.TxtKindCode.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtKindCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtKindCode.Location = new System.Drawing.Point(81, 96);
            this.TxtKindCode.MaxLength = 50;
            this.TxtKindCode.Name = "TxtKindCode";
            this.TxtKindCode.Size = new System.Drawing.Size(116, 16);
            this.TxtKindCode.TabIndex = 2;
            // 
            // lblDept
            // 
            this.lblDept.AutoSize = true;
            this.lblDept.BackColor = System.Drawing.Color.Transparent;
            this.lblDept.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblDept.ForeColor = System.Drawing.Color.Blue;
            this.lblDept.Location = new System.Drawing.Point(11, 129);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(59, 17);
            this.lblDept.TabIndex = 28;
            this.lblDept.Text = "所属部门:";
            // 
            // cboDept
            // 
            this.cboDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDept.FormattingEnabled = true;
            this.cboDept.Location = new System.Drawing.Point(81, 127);
            this.cboDept.Name = "cboDept";
            this.cboDept.Size = new System.Drawing.Size(116, 20);
            this.cboDept.TabIndex = 3;
            // 
            // lblCanChgQty
            // 
            this.lblCanChgQty.AutoSize = true;
            this.lblCanChgQty.BackColor = System.Drawing.Color.Transparent;
            this.lblCanChgQty.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCanChgQty.ForeColor = System.Drawing.Color.Blue;
            this.lblCanChgQty.Location = new System.Drawing.Point(11, 162);
            this.lblCanChgQty.Name = "lblCanChgQty";
            this.lblCanChgQty.Size = new System.Drawing.Size(59, 17);
            this.lblCanChgQty.TabIndex = 29;
            this.lblCanChgQty.Text = "可改数量:";
            // 
            // chkCanChgQty
            // 
            this.chkCanChgQty.AutoSize = true;
            this.chkCanChgQty.BackColor = System.Drawing.Color.Transparent;
            this.chkCanChgQty.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCanChgQty.Location = new System.Drawing.Point(81, 160);
            this.chkCanChgQty.Name = "chkCanChgQty";
            this.chkCanChgQty.Size = new System.Drawing.Size(39, 21);
            this.chkCanChgQty.TabIndex = 4;
            this.chkCanChgQty.Text = "是";
            this.chkCanChgQty.UseVisualStyleBackColor = false;
            // 
            // lblCanChgAmt
            // 
            this.lblCanChgAmt.AutoSize = true;
            this.lblCanChgAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCanChgAmt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCanChgAmt.ForeColor = System.Drawing.Color.Blue;
            this.lblCanChgAmt.Location = new System.Drawing.Point(11, 192);
            this.lblCanChgAmt.Name = "lblCanChgAmt";
            this.lblCanChgAmt.Size = new System.Drawing.Size(59, 17);
            this.lblCanChgAmt.TabIndex = 30;
            this.lblCanChgAmt.Text = "可改价格:";
            // 
            // chkCanChgAmt
            // 
            this.chkCanChgAmt.AutoSize = true;
            this.chkCanChgAmt.BackColor = System.Drawing.Color.Transparent;
            this.chkCanChgAmt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCanChgAmt.Location = new System.Drawing.Point(81, 190);
            this.chkCanChgAmt.Name = "chkCanChgAmt";
            this.chkCanChgAmt.Size = new System.Drawing.Size(39, 21);
            this.chkCanChgAmt.TabIndex = 5;
            this.chkCanChgAmt.Text = "是";
            this.chkCanChgAmt.UseVisualStyleBackColor = false;
            // 
            // gBoxIsRevoked
            // 
            this.gBoxIsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.gBoxIsRevoked.Controls.Add(this.rdoNo);
            this.gBoxIsRevoked.Controls.Add(this.rdoYes);
            this.gBoxIsRevoked.Location = new System.Drawing.Point(81, 212);
            this.gBoxIsRevoked.Name = "gBoxIsRevoked";
            this.gBoxIsRevoked.Size = new System.Drawing.Size(116, 32);
            this.gBoxIsRevoked.TabIndex = 24;
            this.gBoxIsRevoked.TabStop = false;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoNo.Location = new System.Drawing.Point(63, 10);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(38, 21);
            this.rdoNo.TabIndex = 7;
            this.rdoNo.Text = "否";
            this.rdoNo.UseVisualStyleBackColor = false;
            // 
            // rdoYes
            // 
            this.rdoYes.AutoSize = true;
            this.rdoYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoYes.Checked = true;
            this.rdoYes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoYes.Location = new System.Drawing.Point(18, 10);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new System.Drawing.Size(38, 21);
            this.rdoYes.TabIndex = 6;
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
            this.txtSort.Location = new System.Drawing.Point(81, 258);
            this.txtSort.Name = "txtSort";
            this.txtSort.Size = new System.Drawing.Size(116, 16);
            this.txtSort.TabIndex = 8;
            // 
            // lbl_Msort
            // 
            this.lbl_Msort.AutoSize = true;
            this.lbl_Msort.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Msort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Msort.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Msort.Location = new System.Drawing.Point(35, 258);
            this.lbl_Msort.Name = "lbl_Msort";
            this.lbl_Msort.Size = new System.Drawing.Size(35, 17);
            this.lbl_Msort.TabIndex = 26;
            this.lbl_Msort.Text = "排序:";
            // 
            // lbl_Mtarget
            // 
            this.lbl_Mtarget.AutoSize = true;
            this.lbl_Mtarget.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mtarget.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mtarget.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mtarget.Location = new System.Drawing.Point(11, 222);
            this.lbl_Mtarget.Name = "lbl_Mtarget";
            this.lbl_Mtarget.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mtarget.TabIndex = 25;
            this.lbl_Mtarget.Text = "是否启用:";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl2.Location = new System.Drawing.Point(69, 30);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl2.TabIndex = 9;
            this.talsavelLbl2.Text = "*";
            // 
            // talsavelLbl3
            // 
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl3.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl3.Location = new System.Drawing.Point(11, 30);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl3.TabIndex = 8;
            this.talsavelLbl3.Text = "类别编号:";
            // 
            // TxtFoodKindNo
            // 
            this.TxtFoodKindNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtFoodKindNo.EmptyTextTip = "请输入类别编号";
            this.TxtFoodKindNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtFoodKindNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtFoodKindNo.Location = new System.Drawing.Point(81, 30);
            this.TxtFoodKindNo.MaxLength = 50;
            this.TxtFoodKindNo.Name = "TxtFoodKindNo";
            this.TxtFoodKindNo.Size = new System.Drawing.Size(116, 16);
            this.TxtFoodKindNo.TabIndex = 0;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl1.Location = new System.Drawing.Point(69, 63);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl1.TabIndex = 6;
            this.talsavelLbl1.Text = "*";
            // 
            // LblFoodKindBrief
            // 
            this.LblFoodKindBrief.AutoSize = true;
            this.LblFoodKindBrief.BackColor = System.Drawing.Color.Transparent;
            this.LblFoodKindBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.LblFoodKindBrief.ForeColor = System.Drawing.Color.Blue;
            this.LblFoodKindBrief.Location = new System.Drawing.Point(35, 291);
            this.LblFoodKindBrief.Name = "LblFoodKindBrief";
            this.LblFoodKindBrief.Size = new System.Drawing.Size(35, 17);
            this.LblFoodKindBrief.TabIndex = 5;
            this.LblFoodKindBrief.Text = "备注:";
            // 
            // LblFoodKindName
            // 
            this.LblFoodKindName.AutoSize = true;
            this.LblFoodKindName.BackColor = System.Drawing.Color.Transparent;
            this.LblFoodKindName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.LblFoodKindName.ForeColor = System.Drawing.Color.Blue;
            this.LblFoodKindName.Location = new System.Drawing.Point(11, 63);
            this.LblFoodKindName.Name = "LblFoodKindName";
            this.LblFoodKindName.Size = new System.Drawing.Size(59, 17);
            this.LblFoodKindName.TabIndex = 4;
            this.LblFoodKindName.Text = "类别名称:";
            // 
            // TxtBrief
            // 
            this.TxtBrief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtBrief.EmptyTextTip = "请输入备注";
            this.TxtBrief.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtBrief.Location = new System.Drawing.Point(81, 291);
            this.TxtBrief.MaxLength = 50;
            this.TxtBrief.Multiline = true;
            this.TxtBrief.Name = "TxtBrief";
            this.TxtBrief.Size = new System.Drawing.Size(116, 56);
            this.TxtBrief.TabIndex = 9;
            // 
            // TxtFoodKindName
            // 
            this.TxtFoodKindName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtFoodKindName.EmptyTextTip = "请输入类别名称";
            this.TxtFoodKindName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtFoodKindName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtFoodKindName.Location = new System.Drawing.Point(81, 63);
            this.TxtFoodKindName.MaxLength = 50;
            this.TxtFoodKindName.Name = "TxtFoodKindName";
            this.TxtFoodKindName.Size = new System.Drawing.Size(116, 16);
            this.TxtFoodKindName.TabIndex = 1;
            // 
            // UCFoodKind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GboxRight);
            this.Controls.Add(this.GboxLeft);
            this.Controls.Add(this.GboxTop);
            this.Name = "UCFoodKind";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.FrmDefault_Load);
            this.GboxTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoodKindList)).EndInit();
            this.GboxRight.ResumeLayout(false);
            this.GboxLeft.ResumeLayout(false);
            this.GboxLeft.PerformLayout();
            this.gBoxIsRevoked.ResumeLayout(false);
            this.gBoxIsRevoked.PerformLayout();
            this.ResumeLayout(false);

        }

        private ControlTALSAVEL.TalsavelPager PgrFoodKind;
        private ControlTALSAVEL.TalsavelGBox GboxTop;
        private ControlTALSAVEL.TalsavelGBox GboxRight;
        private ControlTALSAVEL.TalsavelDgv DgvFoodKindList;
        private ControlTALSAVEL.TalsavelBtnList BtnListFoodKind;
        private ControlTALSAVEL.TalsavelGBox GboxLeft;
        private ControlTALSAVEL.TalsavelTxt TxtFoodKindName;
        private ControlTALSAVEL.TalsavelTxt TxtBrief;
        private ControlTALSAVEL.TalsavelLbl LblFoodKindName;
        private ControlTALSAVEL.TalsavelLbl LblFoodKindBrief;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl3;
        private ControlTALSAVEL.TalsavelTxt TxtFoodKindNo;
        private ControlTALSAVEL.TalsavelLbl lblKindCode;
        private ControlTALSAVEL.TalsavelTxt TxtKindCode;
        private ControlTALSAVEL.TalsavelLbl lblDept;
        private System.Windows.Forms.ComboBox cboDept;
        private ControlTALSAVEL.TalsavelLbl lblCanChgQty;
        private ControlTALSAVEL.TalsavelChk chkCanChgQty;
        private ControlTALSAVEL.TalsavelLbl lblCanChgAmt;
        private ControlTALSAVEL.TalsavelChk chkCanChgAmt;
        private ControlTALSAVEL.TalsavelGBox gBoxIsRevoked;
        private ControlTALSAVEL.TalsavelRdo rdoNo;
        private ControlTALSAVEL.TalsavelRdo rdoYes;
        private ControlTALSAVEL.TalsavelTxt txtSort;
        private ControlTALSAVEL.TalsavelLbl lbl_Msort;
        private ControlTALSAVEL.TalsavelLbl lbl_Mtarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodKind_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn KindNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn KindName;
        private System.Windows.Forms.DataGridViewTextBoxColumn KindCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeptNameTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sys_Dept_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanChgQty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanChgAmt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRevoked;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brief;
        private System.Windows.Forms.DataGridViewTextBoxColumn StationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrintIDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsRevokedTxt;
    }
}
