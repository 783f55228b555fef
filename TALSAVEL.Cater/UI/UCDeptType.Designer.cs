namespace TALSAVEL.Cater.UI
{
    partial class UCDeptType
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
            this.gBoxTop = new ControlTALSAVEL.TalsavelGBox();
            this.BtnDeptTypeList = new ControlTALSAVEL.TalsavelBtnList();
            this.dgv_DeptTypeList = new ControlTALSAVEL.TalsavelDgv();
            this.Sys_DeptType_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeptTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsCookDeptTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsCookDept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevokedTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gBoxLeft = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.chkYes = new ControlTALSAVEL.TalsavelChk();
            this.txtRemark = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelGBox4 = new ControlTALSAVEL.TalsavelGBox();
            this.rdoNo = new ControlTALSAVEL.TalsavelRdo();
            this.rdoYes = new ControlTALSAVEL.TalsavelRdo();
            this.txtSort = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Msort = new ControlTALSAVEL.TalsavelLbl();
            this.txtDeptName = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Mtarget = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mpic = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_DeptTypeName = new ControlTALSAVEL.TalsavelLbl();
            this.gBoxRight = new ControlTALSAVEL.TalsavelGBox();
            this.PgrDeptType = new ControlTALSAVEL.TalsavelPager();
            this.gBoxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DeptTypeList)).BeginInit();
            this.gBoxLeft.SuspendLayout();
            this.talsavelGBox4.SuspendLayout();
            this.gBoxRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxTop
            // 
            this.gBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.gBoxTop.Controls.Add(this.BtnDeptTypeList);
            this.gBoxTop.Location = new System.Drawing.Point(8, 3);
            this.gBoxTop.Name = "gBoxTop";
            this.gBoxTop.Size = new System.Drawing.Size(846, 80);
            this.gBoxTop.TabIndex = 0;
            this.gBoxTop.TabStop = false;
            this.gBoxTop.Text = "信息操作";
            // 
            // BtnDeptTypeList
            // 
            this.BtnDeptTypeList.AddEnabled = true;
            this.BtnDeptTypeList.BackColor = System.Drawing.Color.Transparent;
            this.BtnDeptTypeList.CancelEnabled = false;
            this.BtnDeptTypeList.DelEnabled = true;
            this.BtnDeptTypeList.Dgv = this.dgv_DeptTypeList;
            this.BtnDeptTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnDeptTypeList.EditEnabled = true;
            this.BtnDeptTypeList.ExportEnabled = true;
            this.BtnDeptTypeList.lbl_text = "部门类型";
            this.BtnDeptTypeList.Location = new System.Drawing.Point(3, 17);
            this.BtnDeptTypeList.Name = "BtnDeptTypeList";
            this.BtnDeptTypeList.OKEnabled = false;
            this.BtnDeptTypeList.PrintEnabled = true;
            this.BtnDeptTypeList.Size = new System.Drawing.Size(840, 60);
            this.BtnDeptTypeList.TabIndex = 0;
            this.BtnDeptTypeList.Add_Click += new System.EventHandler(this.talsavelBtnList1_Add_Click);
            this.BtnDeptTypeList.Edit_Click += new System.EventHandler(this.talsavelBtnList1_Edit_Click);
            this.BtnDeptTypeList.Del_Click += new System.EventHandler(this.talsavelBtnList1_Del_Click);
            this.BtnDeptTypeList.OK_Click += new System.EventHandler(this.talsavelBtnList1_OK_Click);
            this.BtnDeptTypeList.Cancel_Click += new System.EventHandler(this.talsavelBtnList1_Cancel_Click);
            // 
            // dgv_DeptTypeList
            // 
            this.dgv_DeptTypeList.AllowUserToAddRows = false;
            this.dgv_DeptTypeList.AllowUserToOrderColumns = true;
            this.dgv_DeptTypeList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgv_DeptTypeList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DeptTypeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_DeptTypeList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_DeptTypeList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_DeptTypeList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DeptTypeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_DeptTypeList.ColumnHeadersHeight = 26;
            this.dgv_DeptTypeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_DeptTypeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sys_DeptType_id,
            this.DeptTypeName,
            this.IsCookDeptTxt,
            this.IsCookDept,
            this.IsRevoked,
            this.Sort,
            this.Brief,
            this.IsRevokedTxt});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DeptTypeList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_DeptTypeList.EnableHeadersVisualStyles = false;
            this.dgv_DeptTypeList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_DeptTypeList.Location = new System.Drawing.Point(3, 17);
            this.dgv_DeptTypeList.MultiSelect = false;
            this.dgv_DeptTypeList.Name = "dgv_DeptTypeList";
            this.dgv_DeptTypeList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DeptTypeList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_DeptTypeList.RowHeadersVisible = false;
            this.dgv_DeptTypeList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_DeptTypeList.RowTemplate.Height = 23;
            this.dgv_DeptTypeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_DeptTypeList.Size = new System.Drawing.Size(624, 397);
            this.dgv_DeptTypeList.TabIndex = 0;
            this.dgv_DeptTypeList.SelectionChanged += new System.EventHandler(this.dgv_MenuList_SelectionChanged);
            // 
            // Sys_DeptType_id
            // 
            this.Sys_DeptType_id.DataPropertyName = "Sys_DeptType_id";
            this.Sys_DeptType_id.HeaderText = "部门类型ID";
            this.Sys_DeptType_id.Name = "Sys_DeptType_id";
            this.Sys_DeptType_id.Visible = false;
            // 
            // DeptTypeName
            // 
            this.DeptTypeName.DataPropertyName = "DeptTypeName";
            this.DeptTypeName.HeaderText = "类型名称";
            this.DeptTypeName.Name = "DeptTypeName";
            // 
            // IsCookDeptTxt
            // 
            this.IsCookDeptTxt.DataPropertyName = "IsCookDeptTxt";
            this.IsCookDeptTxt.HeaderText = "是否出品部";
            this.IsCookDeptTxt.Name = "IsCookDeptTxt";
            // 
            // IsCookDept
            // 
            this.IsCookDept.DataPropertyName = "IsCookDept";
            this.IsCookDept.HeaderText = "是否出品部值";
            this.IsCookDept.Name = "IsCookDept";
            this.IsCookDept.Visible = false;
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
            // IsRevokedTxt
            // 
            this.IsRevokedTxt.DataPropertyName = "IsRevokedTxt";
            this.IsRevokedTxt.HeaderText = "是否启用Txt";
            this.IsRevokedTxt.Name = "IsRevokedTxt";
            this.IsRevokedTxt.Visible = false;
            // 
            // gBoxLeft
            // 
            this.gBoxLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gBoxLeft.BackColor = System.Drawing.Color.Transparent;
            this.gBoxLeft.Controls.Add(this.talsavelLbl2);
            this.gBoxLeft.Controls.Add(this.chkYes);
            this.gBoxLeft.Controls.Add(this.txtRemark);
            this.gBoxLeft.Controls.Add(this.talsavelLbl1);
            this.gBoxLeft.Controls.Add(this.talsavelGBox4);
            this.gBoxLeft.Controls.Add(this.txtSort);
            this.gBoxLeft.Controls.Add(this.lbl_Msort);
            this.gBoxLeft.Controls.Add(this.txtDeptName);
            this.gBoxLeft.Controls.Add(this.lbl_Mtarget);
            this.gBoxLeft.Controls.Add(this.lbl_Mpic);
            this.gBoxLeft.Controls.Add(this.lbl_DeptTypeName);
            this.gBoxLeft.Location = new System.Drawing.Point(8, 88);
            this.gBoxLeft.Name = "gBoxLeft";
            this.gBoxLeft.Size = new System.Drawing.Size(210, 438);
            this.gBoxLeft.TabIndex = 1;
            this.gBoxLeft.TabStop = false;
            this.gBoxLeft.Text = "信息详情";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl2.Location = new System.Drawing.Point(65, 30);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl2.TabIndex = 20;
            this.talsavelLbl2.Text = "*";
            // 
            // chkYes
            // 
            this.chkYes.AutoSize = true;
            this.chkYes.BackColor = System.Drawing.Color.Transparent;
            this.chkYes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkYes.Location = new System.Drawing.Point(80, 60);
            this.chkYes.Name = "chkYes";
            this.chkYes.Size = new System.Drawing.Size(39, 21);
            this.chkYes.TabIndex = 1;
            this.chkYes.Text = "是";
            this.chkYes.UseVisualStyleBackColor = false;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemark.EmptyTextTip = "请输入备注";
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRemark.Location = new System.Drawing.Point(80, 168);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(116, 56);
            this.txtRemark.TabIndex = 5;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(35, 168);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(35, 17);
            this.talsavelLbl1.TabIndex = 17;
            this.talsavelLbl1.Text = "备注:";
            // 
            // talsavelGBox4
            // 
            this.talsavelGBox4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelGBox4.Controls.Add(this.rdoNo);
            this.talsavelGBox4.Controls.Add(this.rdoYes);
            this.talsavelGBox4.Location = new System.Drawing.Point(79, 84);
            this.talsavelGBox4.Name = "talsavelGBox4";
            this.talsavelGBox4.Size = new System.Drawing.Size(117, 32);
            this.talsavelGBox4.TabIndex = 2;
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
            this.rdoNo.TabIndex = 2;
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
            this.rdoYes.TabIndex = 3;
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
            this.txtSort.Location = new System.Drawing.Point(80, 133);
            this.txtSort.Name = "txtSort";
            this.txtSort.Size = new System.Drawing.Size(116, 16);
            this.txtSort.TabIndex = 4;
            // 
            // lbl_Msort
            // 
            this.lbl_Msort.AutoSize = true;
            this.lbl_Msort.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Msort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Msort.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Msort.Location = new System.Drawing.Point(35, 133);
            this.lbl_Msort.Name = "lbl_Msort";
            this.lbl_Msort.Size = new System.Drawing.Size(35, 17);
            this.lbl_Msort.TabIndex = 15;
            this.lbl_Msort.Text = "排序:";
            // 
            // txtDeptName
            // 
            this.txtDeptName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeptName.EmptyTextTip = "请输入部门类型名称";
            this.txtDeptName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDeptName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDeptName.Location = new System.Drawing.Point(80, 30);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Size = new System.Drawing.Size(115, 16);
            this.txtDeptName.TabIndex = 0;
            // 
            // lbl_Mtarget
            // 
            this.lbl_Mtarget.AutoSize = true;
            this.lbl_Mtarget.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mtarget.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mtarget.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mtarget.Location = new System.Drawing.Point(11, 95);
            this.lbl_Mtarget.Name = "lbl_Mtarget";
            this.lbl_Mtarget.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mtarget.TabIndex = 4;
            this.lbl_Mtarget.Text = "是否启用:";
            // 
            // lbl_Mpic
            // 
            this.lbl_Mpic.AutoSize = true;
            this.lbl_Mpic.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mpic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mpic.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mpic.Location = new System.Drawing.Point(-1, 62);
            this.lbl_Mpic.Name = "lbl_Mpic";
            this.lbl_Mpic.Size = new System.Drawing.Size(71, 17);
            this.lbl_Mpic.TabIndex = 1;
            this.lbl_Mpic.Text = "是否出品部:";
            // 
            // lbl_DeptTypeName
            // 
            this.lbl_DeptTypeName.AutoSize = true;
            this.lbl_DeptTypeName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DeptTypeName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_DeptTypeName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_DeptTypeName.Location = new System.Drawing.Point(11, 30);
            this.lbl_DeptTypeName.Name = "lbl_DeptTypeName";
            this.lbl_DeptTypeName.Size = new System.Drawing.Size(59, 17);
            this.lbl_DeptTypeName.TabIndex = 0;
            this.lbl_DeptTypeName.Text = "类型名称:";
            // 
            // gBoxRight
            // 
            this.gBoxRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxRight.BackColor = System.Drawing.Color.Transparent;
            this.gBoxRight.Controls.Add(this.dgv_DeptTypeList);
            this.gBoxRight.Controls.Add(this.PgrDeptType);
            this.gBoxRight.Location = new System.Drawing.Point(223, 88);
            this.gBoxRight.Name = "gBoxRight";
            this.gBoxRight.Size = new System.Drawing.Size(630, 438);
            this.gBoxRight.TabIndex = 1;
            this.gBoxRight.TabStop = false;
            this.gBoxRight.Text = "信息列表";
            // 
            // PgrDeptType
            // 
            this.PgrDeptType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PgrDeptType.BackColor = System.Drawing.Color.Transparent;
            this.PgrDeptType.JumpText = "GO";
            this.PgrDeptType.Location = new System.Drawing.Point(222, 415);
            this.PgrDeptType.Name = "PgrDeptType";
            this.PgrDeptType.PageIndex = 1;
            this.PgrDeptType.PageSize = 100;
            this.PgrDeptType.RecordCount = 0;
            this.PgrDeptType.Size = new System.Drawing.Size(405, 20);
            this.PgrDeptType.TabIndex = 1;
            this.PgrDeptType.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // UCDeptType
            // 
            this.Controls.Add(this.gBoxLeft);
            this.Controls.Add(this.gBoxRight);
            this.Controls.Add(this.gBoxTop);
            this.Name = "UCDeptType";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCMenu_Load);
            this.gBoxTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DeptTypeList)).EndInit();
            this.gBoxLeft.ResumeLayout(false);
            this.gBoxLeft.PerformLayout();
            this.talsavelGBox4.ResumeLayout(false);
            this.talsavelGBox4.PerformLayout();
            this.gBoxRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ControlTALSAVEL.TalsavelGBox gBoxTop;
        private ControlTALSAVEL.TalsavelGBox gBoxLeft;
        private ControlTALSAVEL.TalsavelGBox gBoxRight;
        private ControlTALSAVEL.TalsavelLbl lbl_Mpic;
        private ControlTALSAVEL.TalsavelLbl lbl_DeptTypeName;
        private ControlTALSAVEL.TalsavelTxt txtDeptName;
        private ControlTALSAVEL.TalsavelDgv dgv_DeptTypeList;
        private ControlTALSAVEL.TalsavelBtnList BtnDeptTypeList;
        private ControlTALSAVEL.TalsavelPager PgrDeptType;
        private ControlTALSAVEL.TalsavelTxt txtSort;
        private ControlTALSAVEL.TalsavelLbl lbl_Msort;
        private ControlTALSAVEL.TalsavelRdo rdoYes;
        private ControlTALSAVEL.TalsavelRdo rdoNo;
        private ControlTALSAVEL.TalsavelLbl lbl_Mtarget;
        private ControlTALSAVEL.TalsavelGBox talsavelGBox4;
        private ControlTALSAVEL.TalsavelTxt txtRemark;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelChk chkYes;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sys_DeptType_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeptTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsCookDeptTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsCookDept;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRevoked;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brief;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsRevokedTxt;
    }
}
