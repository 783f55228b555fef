namespace TALSAVEL.Cater.UI
{
    partial class UCWorkTime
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PgrSys_WorkTime = new ControlTALSAVEL.TalsavelPager();
            this.GboxTop = new ControlTALSAVEL.TalsavelGBox();
            this.BtnListSys_WorkTime = new ControlTALSAVEL.TalsavelBtnList();
            this.DgvSys_WorkTimeList = new ControlTALSAVEL.TalsavelDgv();
            this.Sys_WorkTime_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkTimeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GboxRight = new ControlTALSAVEL.TalsavelGBox();
            this.GboxLeft = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelLbl5 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.dtpETime = new System.Windows.Forms.DateTimePicker();
            this.talsavelLbl3 = new ControlTALSAVEL.TalsavelLbl();
            this.dtpSTime = new System.Windows.Forms.DateTimePicker();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.gBoxIsRevoked = new ControlTALSAVEL.TalsavelGBox();
            this.rdoNo = new ControlTALSAVEL.TalsavelRdo();
            this.rdoYes = new ControlTALSAVEL.TalsavelRdo();
            this.lbl_Mtarget = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.LblSys_WorkTimeName = new ControlTALSAVEL.TalsavelLbl();
            this.TxtSys_WorkTimeName = new ControlTALSAVEL.TalsavelTxt();
            this.GboxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSys_WorkTimeList)).BeginInit();
            this.GboxRight.SuspendLayout();
            this.GboxLeft.SuspendLayout();
            this.gBoxIsRevoked.SuspendLayout();
            this.SuspendLayout();
            // 
            // PgrSys_WorkTime
            // 
            this.PgrSys_WorkTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PgrSys_WorkTime.BackColor = System.Drawing.Color.Transparent;
            this.PgrSys_WorkTime.JumpText = "GO";
            this.PgrSys_WorkTime.Location = new System.Drawing.Point(217, 410);
            this.PgrSys_WorkTime.Name = "PgrSys_WorkTime";
            this.PgrSys_WorkTime.PageIndex = 1;
            this.PgrSys_WorkTime.PageSize = 100;
            this.PgrSys_WorkTime.RecordCount = 0;
            this.PgrSys_WorkTime.Size = new System.Drawing.Size(410, 25);
            this.PgrSys_WorkTime.TabIndex = 5;
            this.PgrSys_WorkTime.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // GboxTop
            // 
            this.GboxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GboxTop.BackColor = System.Drawing.Color.Transparent;
            this.GboxTop.Controls.Add(this.BtnListSys_WorkTime);
            this.GboxTop.Location = new System.Drawing.Point(8, 3);
            this.GboxTop.Name = "GboxTop";
            this.GboxTop.Size = new System.Drawing.Size(846, 80);
            this.GboxTop.TabIndex = 0;
            this.GboxTop.TabStop = false;
            this.GboxTop.Text = "信息操作";
            // 
            // BtnListSys_WorkTime
            // 
            this.BtnListSys_WorkTime.AddEnabled = true;
            this.BtnListSys_WorkTime.BackColor = System.Drawing.Color.Transparent;
            this.BtnListSys_WorkTime.CancelEnabled = false;
            this.BtnListSys_WorkTime.DelEnabled = true;
            this.BtnListSys_WorkTime.Dgv = this.DgvSys_WorkTimeList;
            this.BtnListSys_WorkTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnListSys_WorkTime.EditEnabled = true;
            this.BtnListSys_WorkTime.ExportEnabled = true;
            this.BtnListSys_WorkTime.lbl_text = "时段设置";
            this.BtnListSys_WorkTime.Location = new System.Drawing.Point(3, 17);
            this.BtnListSys_WorkTime.Name = "BtnListSys_WorkTime";
            this.BtnListSys_WorkTime.OKEnabled = false;
            this.BtnListSys_WorkTime.PrintEnabled = true;
            this.BtnListSys_WorkTime.Size = new System.Drawing.Size(840, 60);
            this.BtnListSys_WorkTime.TabIndex = 1;
            this.BtnListSys_WorkTime.Add_Click += new System.EventHandler(this.BtnListSys_WorkTime_Add_Click);
            this.BtnListSys_WorkTime.Edit_Click += new System.EventHandler(this.BtnListSys_WorkTime_Edit_Click);
            this.BtnListSys_WorkTime.Del_Click += new System.EventHandler(this.BtnListSys_WorkTime_Del_Click);
            this.BtnListSys_WorkTime.OK_Click += new System.EventHandler(this.BtnListSys_WorkTime_OK_Click);
            this.BtnListSys_WorkTime.Cancel_Click += new System.EventHandler(this.BtnListSys_WorkTime_Cancel_Click);
            // 
            // DgvSys_WorkTimeList
            // 
            this.DgvSys_WorkTimeList.AllowUserToAddRows = false;
            this.DgvSys_WorkTimeList.AllowUserToOrderColumns = true;
            this.DgvSys_WorkTimeList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(248)))));
            this.DgvSys_WorkTimeList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvSys_WorkTimeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvSys_WorkTimeList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvSys_WorkTimeList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvSys_WorkTimeList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSys_WorkTimeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvSys_WorkTimeList.ColumnHeadersHeight = 26;
            this.DgvSys_WorkTimeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvSys_WorkTimeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sys_WorkTime_id,
            this.WorkTimeName,
            this.STime,
            this.ETime,
            this.TagTxt,
            this.TagValue,
            this.StationID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSys_WorkTimeList.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSys_WorkTimeList.EnableHeadersVisualStyles = false;
            this.DgvSys_WorkTimeList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DgvSys_WorkTimeList.Location = new System.Drawing.Point(3, 17);
            this.DgvSys_WorkTimeList.MultiSelect = false;
            this.DgvSys_WorkTimeList.Name = "DgvSys_WorkTimeList";
            this.DgvSys_WorkTimeList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSys_WorkTimeList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvSys_WorkTimeList.RowHeadersVisible = false;
            this.DgvSys_WorkTimeList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvSys_WorkTimeList.RowTemplate.Height = 23;
            this.DgvSys_WorkTimeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSys_WorkTimeList.Size = new System.Drawing.Size(618, 389);
            this.DgvSys_WorkTimeList.TabIndex = 4;
            this.DgvSys_WorkTimeList.SelectionChanged += new System.EventHandler(this.DgvSys_WorkTimeList_SelectionChanged);
            // 
            // Sys_WorkTime_id
            // 
            this.Sys_WorkTime_id.DataPropertyName = "Sys_WorkTime_id";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Sys_WorkTime_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.Sys_WorkTime_id.HeaderText = "Sys_WorkTime_id";
            this.Sys_WorkTime_id.Name = "Sys_WorkTime_id";
            this.Sys_WorkTime_id.Visible = false;
            // 
            // WorkTimeName
            // 
            this.WorkTimeName.DataPropertyName = "WorkTimeName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WorkTimeName.DefaultCellStyle = dataGridViewCellStyle6;
            this.WorkTimeName.HeaderText = "时段名称";
            this.WorkTimeName.Name = "WorkTimeName";
            // 
            // STime
            // 
            this.STime.DataPropertyName = "STime";
            this.STime.HeaderText = "开始时间";
            this.STime.Name = "STime";
            // 
            // ETime
            // 
            this.ETime.DataPropertyName = "ETime";
            this.ETime.HeaderText = "结束时间";
            this.ETime.Name = "ETime";
            // 
            // TagTxt
            // 
            this.TagTxt.DataPropertyName = "TagTxt";
            this.TagTxt.HeaderText = "结束日期";
            this.TagTxt.Name = "TagTxt";
            // 
            // TagValue
            // 
            this.TagValue.DataPropertyName = "Tag";
            this.TagValue.HeaderText = "结束日期值";
            this.TagValue.Name = "TagValue";
            this.TagValue.Visible = false;
            // 
            // StationID
            // 
            this.StationID.DataPropertyName = "StationID";
            this.StationID.HeaderText = "StationID";
            this.StationID.Name = "StationID";
            this.StationID.Visible = false;
            // 
            // GboxRight
            // 
            this.GboxRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GboxRight.BackColor = System.Drawing.Color.Transparent;
            this.GboxRight.Controls.Add(this.PgrSys_WorkTime);
            this.GboxRight.Controls.Add(this.DgvSys_WorkTimeList);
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
            this.GboxLeft.Controls.Add(this.talsavelLbl5);
            this.GboxLeft.Controls.Add(this.talsavelLbl4);
            this.GboxLeft.Controls.Add(this.dtpETime);
            this.GboxLeft.Controls.Add(this.talsavelLbl3);
            this.GboxLeft.Controls.Add(this.dtpSTime);
            this.GboxLeft.Controls.Add(this.talsavelLbl2);
            this.GboxLeft.Controls.Add(this.gBoxIsRevoked);
            this.GboxLeft.Controls.Add(this.lbl_Mtarget);
            this.GboxLeft.Controls.Add(this.talsavelLbl1);
            this.GboxLeft.Controls.Add(this.LblSys_WorkTimeName);
            this.GboxLeft.Controls.Add(this.TxtSys_WorkTimeName);
            this.GboxLeft.Location = new System.Drawing.Point(8, 88);
            this.GboxLeft.Name = "GboxLeft";
            this.GboxLeft.Size = new System.Drawing.Size(210, 438);
            this.GboxLeft.TabIndex = 16;
            this.GboxLeft.TabStop = false;
            this.GboxLeft.Text = "信息详情";
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl5.Location = new System.Drawing.Point(68, 89);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl5.TabIndex = 34;
            this.talsavelLbl5.Text = "*";
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl4.Location = new System.Drawing.Point(68, 57);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl4.TabIndex = 33;
            this.talsavelLbl4.Text = "*";
            // 
            // dtpETime
            // 
            this.dtpETime.CustomFormat = "HH:mm:ss";
            this.dtpETime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpETime.Location = new System.Drawing.Point(87, 87);
            this.dtpETime.Name = "dtpETime";
            this.dtpETime.ShowUpDown = true;
            this.dtpETime.Size = new System.Drawing.Size(119, 21);
            this.dtpETime.TabIndex = 2;
            this.dtpETime.Value = new System.DateTime(2013, 5, 22, 0, 0, 0, 0);
            // 
            // talsavelLbl3
            // 
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl3.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl3.Location = new System.Drawing.Point(11, 89);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl3.TabIndex = 31;
            this.talsavelLbl3.Text = "结束时间:";
            // 
            // dtpSTime
            // 
            this.dtpSTime.CustomFormat = "HH:mm:ss";
            this.dtpSTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSTime.Location = new System.Drawing.Point(87, 55);
            this.dtpSTime.Name = "dtpSTime";
            this.dtpSTime.ShowUpDown = true;
            this.dtpSTime.Size = new System.Drawing.Size(118, 21);
            this.dtpSTime.TabIndex = 1;
            this.dtpSTime.Value = new System.DateTime(2013, 5, 22, 0, 0, 0, 0);
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl2.Location = new System.Drawing.Point(11, 57);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl2.TabIndex = 28;
            this.talsavelLbl2.Text = "开始时间:";
            // 
            // gBoxIsRevoked
            // 
            this.gBoxIsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.gBoxIsRevoked.Controls.Add(this.rdoNo);
            this.gBoxIsRevoked.Controls.Add(this.rdoYes);
            this.gBoxIsRevoked.Location = new System.Drawing.Point(87, 119);
            this.gBoxIsRevoked.Name = "gBoxIsRevoked";
            this.gBoxIsRevoked.Size = new System.Drawing.Size(118, 32);
            this.gBoxIsRevoked.TabIndex = 24;
            this.gBoxIsRevoked.TabStop = false;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoNo.Location = new System.Drawing.Point(63, 9);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(62, 21);
            this.rdoNo.TabIndex = 4;
            this.rdoNo.Text = "第二天";
            this.rdoNo.UseVisualStyleBackColor = false;
            // 
            // rdoYes
            // 
            this.rdoYes.AutoSize = true;
            this.rdoYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoYes.Checked = true;
            this.rdoYes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoYes.Location = new System.Drawing.Point(7, 9);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new System.Drawing.Size(50, 21);
            this.rdoYes.TabIndex = 3;
            this.rdoYes.TabStop = true;
            this.rdoYes.Text = "当天";
            this.rdoYes.UseVisualStyleBackColor = false;
            // 
            // lbl_Mtarget
            // 
            this.lbl_Mtarget.AutoSize = true;
            this.lbl_Mtarget.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mtarget.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mtarget.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mtarget.Location = new System.Drawing.Point(11, 129);
            this.lbl_Mtarget.Name = "lbl_Mtarget";
            this.lbl_Mtarget.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mtarget.TabIndex = 25;
            this.lbl_Mtarget.Text = "结束日期:";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl1.Location = new System.Drawing.Point(68, 28);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl1.TabIndex = 6;
            this.talsavelLbl1.Text = "*";
            // 
            // LblSys_WorkTimeName
            // 
            this.LblSys_WorkTimeName.AutoSize = true;
            this.LblSys_WorkTimeName.BackColor = System.Drawing.Color.Transparent;
            this.LblSys_WorkTimeName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.LblSys_WorkTimeName.ForeColor = System.Drawing.Color.Blue;
            this.LblSys_WorkTimeName.Location = new System.Drawing.Point(11, 28);
            this.LblSys_WorkTimeName.Name = "LblSys_WorkTimeName";
            this.LblSys_WorkTimeName.Size = new System.Drawing.Size(59, 17);
            this.LblSys_WorkTimeName.TabIndex = 4;
            this.LblSys_WorkTimeName.Text = "时段名称:";
            // 
            // TxtSys_WorkTimeName
            // 
            this.TxtSys_WorkTimeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtSys_WorkTimeName.EmptyTextTip = "请输入时段名称";
            this.TxtSys_WorkTimeName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtSys_WorkTimeName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtSys_WorkTimeName.Location = new System.Drawing.Point(87, 28);
            this.TxtSys_WorkTimeName.MaxLength = 50;
            this.TxtSys_WorkTimeName.Name = "TxtSys_WorkTimeName";
            this.TxtSys_WorkTimeName.ReadOnly = true;
            this.TxtSys_WorkTimeName.Size = new System.Drawing.Size(118, 16);
            this.TxtSys_WorkTimeName.TabIndex = 0;
            // 
            // UCWorkTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GboxRight);
            this.Controls.Add(this.GboxLeft);
            this.Controls.Add(this.GboxTop);
            this.Name = "UCWorkTime";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.FrmDefault_Load);
            this.GboxTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSys_WorkTimeList)).EndInit();
            this.GboxRight.ResumeLayout(false);
            this.GboxLeft.ResumeLayout(false);
            this.GboxLeft.PerformLayout();
            this.gBoxIsRevoked.ResumeLayout(false);
            this.gBoxIsRevoked.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelPager PgrSys_WorkTime;
        private ControlTALSAVEL.TalsavelGBox GboxTop;
        private ControlTALSAVEL.TalsavelGBox GboxRight;
        private ControlTALSAVEL.TalsavelDgv DgvSys_WorkTimeList;
        private ControlTALSAVEL.TalsavelBtnList BtnListSys_WorkTime;
        private ControlTALSAVEL.TalsavelGBox GboxLeft;
        private ControlTALSAVEL.TalsavelTxt TxtSys_WorkTimeName;
        private ControlTALSAVEL.TalsavelLbl LblSys_WorkTimeName;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelGBox gBoxIsRevoked;
        private ControlTALSAVEL.TalsavelRdo rdoNo;
        private ControlTALSAVEL.TalsavelRdo rdoYes;
        private ControlTALSAVEL.TalsavelLbl lbl_Mtarget;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private System.Windows.Forms.DateTimePicker dtpSTime;
        private System.Windows.Forms.DateTimePicker dtpETime;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl3;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl5;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sys_WorkTime_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkTimeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn STime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ETime;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn StationID;
    }
}
