namespace TALSAVEL.Cater.UI
{
    partial class UCTables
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PgrTables = new ControlTALSAVEL.TalsavelPager();
            this.GboxTop = new ControlTALSAVEL.TalsavelGBox();
            this.BtnListTables = new ControlTALSAVEL.TalsavelBtnList();
            this.DgvTablesList = new ControlTALSAVEL.TalsavelDgv();
            this.Tables_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableFloor_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableFloor_idTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableKind_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableKind_idTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableState_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableState_idTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevokedTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GboxRight = new ControlTALSAVEL.TalsavelGBox();
            this.GboxLeft = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelLbl11 = new ControlTALSAVEL.TalsavelLbl();
            this.txtMax = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl12 = new ControlTALSAVEL.TalsavelLbl();
            this.txtMin = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl9 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl10 = new ControlTALSAVEL.TalsavelLbl();
            this.TxtPersonNum = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl7 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl8 = new ControlTALSAVEL.TalsavelLbl();
            this.cboTableState = new System.Windows.Forms.ComboBox();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl6 = new ControlTALSAVEL.TalsavelLbl();
            this.cboTableKind = new System.Windows.Forms.ComboBox();
            this.talsavelLbl5 = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mpic = new ControlTALSAVEL.TalsavelLbl();
            this.cboTableFloor = new System.Windows.Forms.ComboBox();
            this.gBoxIsRevoked = new ControlTALSAVEL.TalsavelGBox();
            this.rdoNo = new ControlTALSAVEL.TalsavelRdo();
            this.rdoYes = new ControlTALSAVEL.TalsavelRdo();
            this.txtSort = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Msort = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mtarget = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl3 = new ControlTALSAVEL.TalsavelLbl();
            this.TxtTablesNo = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.LblTablesBrief = new ControlTALSAVEL.TalsavelLbl();
            this.LblTablesName = new ControlTALSAVEL.TalsavelLbl();
            this.TxtBrief = new ControlTALSAVEL.TalsavelTxt();
            this.TxtTablesName = new ControlTALSAVEL.TalsavelTxt();
            this.GboxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTablesList)).BeginInit();
            this.GboxRight.SuspendLayout();
            this.GboxLeft.SuspendLayout();
            this.gBoxIsRevoked.SuspendLayout();
            this.SuspendLayout();
            // 
            // PgrTables
            // 
            this.PgrTables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PgrTables.BackColor = System.Drawing.Color.Transparent;
            this.PgrTables.JumpText = "GO";
            this.PgrTables.Location = new System.Drawing.Point(217, 410);
            this.PgrTables.Name = "PgrTables";
            this.PgrTables.PageIndex = 1;
            this.PgrTables.PageSize = 100;
            this.PgrTables.RecordCount = 0;
            this.PgrTables.Size = new System.Drawing.Size(410, 25);
            this.PgrTables.TabIndex = 5;
            this.PgrTables.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // GboxTop
            // 
            this.GboxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GboxTop.BackColor = System.Drawing.Color.Transparent;
            this.GboxTop.Controls.Add(this.BtnListTables);
            this.GboxTop.Location = new System.Drawing.Point(8, 3);
            this.GboxTop.Name = "GboxTop";
            this.GboxTop.Size = new System.Drawing.Size(846, 80);
            this.GboxTop.TabIndex = 0;
            this.GboxTop.TabStop = false;
            this.GboxTop.Text = "信息操作";
            // 
            // BtnListTables
            // 
            this.BtnListTables.AddEnabled = true;
            this.BtnListTables.BackColor = System.Drawing.Color.Transparent;
            this.BtnListTables.CancelEnabled = false;
            this.BtnListTables.DelEnabled = true;
            this.BtnListTables.Dgv = this.DgvTablesList;
            this.BtnListTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnListTables.EditEnabled = true;
            this.BtnListTables.ExportEnabled = true;
            this.BtnListTables.lbl_text = "房台信息";
            this.BtnListTables.Location = new System.Drawing.Point(3, 17);
            this.BtnListTables.Name = "BtnListTables";
            this.BtnListTables.OKEnabled = false;
            this.BtnListTables.PrintEnabled = true;
            this.BtnListTables.Size = new System.Drawing.Size(840, 60);
            this.BtnListTables.TabIndex = 1;
            this.BtnListTables.Add_Click += new System.EventHandler(this.BtnListTables_Add_Click);
            this.BtnListTables.Edit_Click += new System.EventHandler(this.BtnListTables_Edit_Click);
            this.BtnListTables.Del_Click += new System.EventHandler(this.BtnListTables_Del_Click);
            this.BtnListTables.OK_Click += new System.EventHandler(this.BtnListTables_OK_Click);
            this.BtnListTables.Cancel_Click += new System.EventHandler(this.BtnListTables_Cancel_Click);
            // 
            // DgvTablesList
            // 
            this.DgvTablesList.AllowUserToAddRows = false;
            this.DgvTablesList.AllowUserToOrderColumns = true;
            this.DgvTablesList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(248)))));
            this.DgvTablesList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvTablesList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvTablesList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvTablesList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvTablesList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvTablesList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvTablesList.ColumnHeadersHeight = 26;
            this.DgvTablesList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvTablesList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tables_id,
            this.TableNO,
            this.TableName,
            this.TableFloor_id,
            this.TableFloor_idTxt,
            this.TableKind_id,
            this.TableKind_idTxt,
            this.TableState_id,
            this.TableState_idTxt,
            this.PersonNum,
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
            this.DgvTablesList.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvTablesList.EnableHeadersVisualStyles = false;
            this.DgvTablesList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DgvTablesList.Location = new System.Drawing.Point(3, 17);
            this.DgvTablesList.MultiSelect = false;
            this.DgvTablesList.Name = "DgvTablesList";
            this.DgvTablesList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvTablesList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvTablesList.RowHeadersVisible = false;
            this.DgvTablesList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvTablesList.RowTemplate.Height = 23;
            this.DgvTablesList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvTablesList.Size = new System.Drawing.Size(618, 389);
            this.DgvTablesList.TabIndex = 4;
            this.DgvTablesList.SelectionChanged += new System.EventHandler(this.DgvTablesList_SelectionChanged);
            // 
            // Tables_id
            // 
            this.Tables_id.DataPropertyName = "Tables_id";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Tables_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.Tables_id.HeaderText = "Tables_id";
            this.Tables_id.Name = "Tables_id";
            this.Tables_id.Visible = false;
            // 
            // TableNO
            // 
            this.TableNO.DataPropertyName = "TableNO";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TableNO.DefaultCellStyle = dataGridViewCellStyle6;
            this.TableNO.HeaderText = "房台编号";
            this.TableNO.Name = "TableNO";
            // 
            // TableName
            // 
            this.TableName.DataPropertyName = "TableName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TableName.DefaultCellStyle = dataGridViewCellStyle7;
            this.TableName.HeaderText = "房台名称";
            this.TableName.Name = "TableName";
            // 
            // TableFloor_id
            // 
            this.TableFloor_id.DataPropertyName = "TableFloor_id";
            this.TableFloor_id.HeaderText = "所属楼层值";
            this.TableFloor_id.Name = "TableFloor_id";
            this.TableFloor_id.Visible = false;
            // 
            // TableFloor_idTxt
            // 
            this.TableFloor_idTxt.DataPropertyName = "TableFloor_idTxt";
            this.TableFloor_idTxt.HeaderText = "所属楼层";
            this.TableFloor_idTxt.Name = "TableFloor_idTxt";
            // 
            // TableKind_id
            // 
            this.TableKind_id.DataPropertyName = "TableKind_id";
            this.TableKind_id.HeaderText = "所属类型值";
            this.TableKind_id.Name = "TableKind_id";
            this.TableKind_id.Visible = false;
            // 
            // TableKind_idTxt
            // 
            this.TableKind_idTxt.DataPropertyName = "TableKind_idTxt";
            this.TableKind_idTxt.HeaderText = "所属类型";
            this.TableKind_idTxt.Name = "TableKind_idTxt";
            // 
            // TableState_id
            // 
            this.TableState_id.DataPropertyName = "TableState_id";
            this.TableState_id.HeaderText = "房台状态值";
            this.TableState_id.Name = "TableState_id";
            this.TableState_id.Visible = false;
            // 
            // TableState_idTxt
            // 
            this.TableState_idTxt.DataPropertyName = "TableState_idTxt";
            this.TableState_idTxt.HeaderText = "房台状态";
            this.TableState_idTxt.Name = "TableState_idTxt";
            // 
            // PersonNum
            // 
            this.PersonNum.DataPropertyName = "PersonNum";
            this.PersonNum.HeaderText = "可容人数";
            this.PersonNum.Name = "PersonNum";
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
            // GboxRight
            // 
            this.GboxRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GboxRight.BackColor = System.Drawing.Color.Transparent;
            this.GboxRight.Controls.Add(this.PgrTables);
            this.GboxRight.Controls.Add(this.DgvTablesList);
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
            this.GboxLeft.Controls.Add(this.talsavelLbl11);
            this.GboxLeft.Controls.Add(this.txtMax);
            this.GboxLeft.Controls.Add(this.talsavelLbl12);
            this.GboxLeft.Controls.Add(this.txtMin);
            this.GboxLeft.Controls.Add(this.talsavelLbl9);
            this.GboxLeft.Controls.Add(this.talsavelLbl10);
            this.GboxLeft.Controls.Add(this.TxtPersonNum);
            this.GboxLeft.Controls.Add(this.talsavelLbl7);
            this.GboxLeft.Controls.Add(this.talsavelLbl8);
            this.GboxLeft.Controls.Add(this.cboTableState);
            this.GboxLeft.Controls.Add(this.talsavelLbl4);
            this.GboxLeft.Controls.Add(this.talsavelLbl6);
            this.GboxLeft.Controls.Add(this.cboTableKind);
            this.GboxLeft.Controls.Add(this.talsavelLbl5);
            this.GboxLeft.Controls.Add(this.lbl_Mpic);
            this.GboxLeft.Controls.Add(this.cboTableFloor);
            this.GboxLeft.Controls.Add(this.gBoxIsRevoked);
            this.GboxLeft.Controls.Add(this.txtSort);
            this.GboxLeft.Controls.Add(this.lbl_Msort);
            this.GboxLeft.Controls.Add(this.lbl_Mtarget);
            this.GboxLeft.Controls.Add(this.talsavelLbl2);
            this.GboxLeft.Controls.Add(this.talsavelLbl3);
            this.GboxLeft.Controls.Add(this.TxtTablesNo);
            this.GboxLeft.Controls.Add(this.talsavelLbl1);
            this.GboxLeft.Controls.Add(this.LblTablesBrief);
            this.GboxLeft.Controls.Add(this.LblTablesName);
            this.GboxLeft.Controls.Add(this.TxtBrief);
            this.GboxLeft.Controls.Add(this.TxtTablesName);
            this.GboxLeft.Location = new System.Drawing.Point(8, 88);
            this.GboxLeft.Name = "GboxLeft";
            this.GboxLeft.Size = new System.Drawing.Size(210, 438);
            this.GboxLeft.TabIndex = 16;
            this.GboxLeft.TabStop = false;
            this.GboxLeft.Text = "信息详情";
            // 
            // talsavelLbl11
            // 
            this.talsavelLbl11.AutoSize = true;
            this.talsavelLbl11.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.talsavelLbl11.Location = new System.Drawing.Point(132, 57);
            this.talsavelLbl11.Name = "talsavelLbl11";
            this.talsavelLbl11.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl11.TabIndex = 43;
            this.talsavelLbl11.Text = "-";
            // 
            // txtMax
            // 
            this.txtMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMax.EmptyTextTip = "";
            this.txtMax.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtMax.Enabled = false;
            this.txtMax.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMax.Location = new System.Drawing.Point(149, 57);
            this.txtMax.MaxLength = 3;
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(46, 16);
            this.txtMax.TabIndex = 2;
            // 
            // talsavelLbl12
            // 
            this.talsavelLbl12.AutoSize = true;
            this.talsavelLbl12.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl12.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl12.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl12.Location = new System.Drawing.Point(35, 57);
            this.talsavelLbl12.Name = "talsavelLbl12";
            this.talsavelLbl12.Size = new System.Drawing.Size(35, 17);
            this.talsavelLbl12.TabIndex = 41;
            this.talsavelLbl12.Text = "范围:";
            // 
            // txtMin
            // 
            this.txtMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMin.EmptyTextTip = "";
            this.txtMin.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtMin.Enabled = false;
            this.txtMin.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMin.Location = new System.Drawing.Point(80, 57);
            this.txtMin.MaxLength = 3;
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(46, 16);
            this.txtMin.TabIndex = 1;
            // 
            // talsavelLbl9
            // 
            this.talsavelLbl9.AutoSize = true;
            this.talsavelLbl9.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl9.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl9.Location = new System.Drawing.Point(68, 203);
            this.talsavelLbl9.Name = "talsavelLbl9";
            this.talsavelLbl9.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl9.TabIndex = 39;
            this.talsavelLbl9.Text = "*";
            // 
            // talsavelLbl10
            // 
            this.talsavelLbl10.AutoSize = true;
            this.talsavelLbl10.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl10.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl10.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl10.Location = new System.Drawing.Point(11, 203);
            this.talsavelLbl10.Name = "talsavelLbl10";
            this.talsavelLbl10.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl10.TabIndex = 38;
            this.talsavelLbl10.Text = "可容人数:";
            // 
            // TxtPersonNum
            // 
            this.TxtPersonNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtPersonNum.EmptyTextTip = "请输入可容人数";
            this.TxtPersonNum.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtPersonNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtPersonNum.Location = new System.Drawing.Point(80, 203);
            this.TxtPersonNum.MaxLength = 50;
            this.TxtPersonNum.Name = "TxtPersonNum";
            this.TxtPersonNum.Size = new System.Drawing.Size(116, 16);
            this.TxtPersonNum.TabIndex = 7;
            // 
            // talsavelLbl7
            // 
            this.talsavelLbl7.AutoSize = true;
            this.talsavelLbl7.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl7.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl7.Location = new System.Drawing.Point(67, 174);
            this.talsavelLbl7.Name = "talsavelLbl7";
            this.talsavelLbl7.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl7.TabIndex = 36;
            this.talsavelLbl7.Text = "*";
            // 
            // talsavelLbl8
            // 
            this.talsavelLbl8.AutoSize = true;
            this.talsavelLbl8.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl8.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl8.Location = new System.Drawing.Point(11, 174);
            this.talsavelLbl8.Name = "talsavelLbl8";
            this.talsavelLbl8.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl8.TabIndex = 35;
            this.talsavelLbl8.Text = "房台状态:";
            // 
            // cboTableState
            // 
            this.cboTableState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableState.FormattingEnabled = true;
            this.cboTableState.Location = new System.Drawing.Point(80, 172);
            this.cboTableState.Name = "cboTableState";
            this.cboTableState.Size = new System.Drawing.Size(116, 20);
            this.cboTableState.TabIndex = 6;
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl4.Location = new System.Drawing.Point(67, 144);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl4.TabIndex = 33;
            this.talsavelLbl4.Text = "*";
            // 
            // talsavelLbl6
            // 
            this.talsavelLbl6.AutoSize = true;
            this.talsavelLbl6.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl6.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl6.Location = new System.Drawing.Point(11, 144);
            this.talsavelLbl6.Name = "talsavelLbl6";
            this.talsavelLbl6.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl6.TabIndex = 32;
            this.talsavelLbl6.Text = "所属类型:";
            // 
            // cboTableKind
            // 
            this.cboTableKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableKind.FormattingEnabled = true;
            this.cboTableKind.Location = new System.Drawing.Point(80, 142);
            this.cboTableKind.Name = "cboTableKind";
            this.cboTableKind.Size = new System.Drawing.Size(116, 20);
            this.cboTableKind.TabIndex = 5;
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl5.Location = new System.Drawing.Point(67, 114);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl5.TabIndex = 30;
            this.talsavelLbl5.Text = "*";
            // 
            // lbl_Mpic
            // 
            this.lbl_Mpic.AutoSize = true;
            this.lbl_Mpic.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mpic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mpic.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mpic.Location = new System.Drawing.Point(11, 114);
            this.lbl_Mpic.Name = "lbl_Mpic";
            this.lbl_Mpic.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mpic.TabIndex = 29;
            this.lbl_Mpic.Text = "所属楼层:";
            // 
            // cboTableFloor
            // 
            this.cboTableFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableFloor.FormattingEnabled = true;
            this.cboTableFloor.Location = new System.Drawing.Point(80, 112);
            this.cboTableFloor.Name = "cboTableFloor";
            this.cboTableFloor.Size = new System.Drawing.Size(116, 20);
            this.cboTableFloor.TabIndex = 4;
            // 
            // gBoxIsRevoked
            // 
            this.gBoxIsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.gBoxIsRevoked.Controls.Add(this.rdoNo);
            this.gBoxIsRevoked.Controls.Add(this.rdoYes);
            this.gBoxIsRevoked.Location = new System.Drawing.Point(80, 228);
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
            this.rdoNo.TabIndex = 9;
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
            this.rdoYes.TabIndex = 8;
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
            this.txtSort.Location = new System.Drawing.Point(80, 274);
            this.txtSort.Name = "txtSort";
            this.txtSort.Size = new System.Drawing.Size(116, 16);
            this.txtSort.TabIndex = 10;
            // 
            // lbl_Msort
            // 
            this.lbl_Msort.AutoSize = true;
            this.lbl_Msort.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Msort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Msort.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Msort.Location = new System.Drawing.Point(35, 274);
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
            this.lbl_Mtarget.Location = new System.Drawing.Point(11, 238);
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
            this.talsavelLbl2.Location = new System.Drawing.Point(68, 31);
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
            this.talsavelLbl3.Location = new System.Drawing.Point(11, 31);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl3.TabIndex = 8;
            this.talsavelLbl3.Text = "房台编号:";
            // 
            // TxtTablesNo
            // 
            this.TxtTablesNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTablesNo.EmptyTextTip = "请输入房台编号";
            this.TxtTablesNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtTablesNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtTablesNo.Location = new System.Drawing.Point(80, 31);
            this.TxtTablesNo.MaxLength = 3;
            this.TxtTablesNo.Name = "TxtTablesNo";
            this.TxtTablesNo.Size = new System.Drawing.Size(116, 16);
            this.TxtTablesNo.TabIndex = 0;
            this.TxtTablesNo.TextChanged += new System.EventHandler(this.TxtTablesNo_TextChanged);
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl1.Location = new System.Drawing.Point(68, 85);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl1.TabIndex = 6;
            this.talsavelLbl1.Text = "*";
            // 
            // LblTablesBrief
            // 
            this.LblTablesBrief.AutoSize = true;
            this.LblTablesBrief.BackColor = System.Drawing.Color.Transparent;
            this.LblTablesBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.LblTablesBrief.ForeColor = System.Drawing.Color.Blue;
            this.LblTablesBrief.Location = new System.Drawing.Point(35, 306);
            this.LblTablesBrief.Name = "LblTablesBrief";
            this.LblTablesBrief.Size = new System.Drawing.Size(35, 17);
            this.LblTablesBrief.TabIndex = 5;
            this.LblTablesBrief.Text = "备注:";
            // 
            // LblTablesName
            // 
            this.LblTablesName.AutoSize = true;
            this.LblTablesName.BackColor = System.Drawing.Color.Transparent;
            this.LblTablesName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.LblTablesName.ForeColor = System.Drawing.Color.Blue;
            this.LblTablesName.Location = new System.Drawing.Point(11, 85);
            this.LblTablesName.Name = "LblTablesName";
            this.LblTablesName.Size = new System.Drawing.Size(59, 17);
            this.LblTablesName.TabIndex = 4;
            this.LblTablesName.Text = "房台名称:";
            // 
            // TxtBrief
            // 
            this.TxtBrief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtBrief.EmptyTextTip = "请输入备注";
            this.TxtBrief.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtBrief.Location = new System.Drawing.Point(80, 306);
            this.TxtBrief.MaxLength = 50;
            this.TxtBrief.Multiline = true;
            this.TxtBrief.Name = "TxtBrief";
            this.TxtBrief.Size = new System.Drawing.Size(116, 56);
            this.TxtBrief.TabIndex = 11;
            // 
            // TxtTablesName
            // 
            this.TxtTablesName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTablesName.EmptyTextTip = "请输入房台名称";
            this.TxtTablesName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtTablesName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtTablesName.Location = new System.Drawing.Point(80, 85);
            this.TxtTablesName.MaxLength = 50;
            this.TxtTablesName.Name = "TxtTablesName";
            this.TxtTablesName.Size = new System.Drawing.Size(116, 16);
            this.TxtTablesName.TabIndex = 3;
            // 
            // UCTables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GboxRight);
            this.Controls.Add(this.GboxLeft);
            this.Controls.Add(this.GboxTop);
            this.Name = "UCTables";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.FrmDefault_Load);
            this.GboxTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvTablesList)).EndInit();
            this.GboxRight.ResumeLayout(false);
            this.GboxLeft.ResumeLayout(false);
            this.GboxLeft.PerformLayout();
            this.gBoxIsRevoked.ResumeLayout(false);
            this.gBoxIsRevoked.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelPager PgrTables;
        private ControlTALSAVEL.TalsavelGBox GboxTop;
        private ControlTALSAVEL.TalsavelGBox GboxRight;
        private ControlTALSAVEL.TalsavelDgv DgvTablesList;
        private ControlTALSAVEL.TalsavelBtnList BtnListTables;
        private ControlTALSAVEL.TalsavelGBox GboxLeft;
        private ControlTALSAVEL.TalsavelTxt TxtTablesName;
        private ControlTALSAVEL.TalsavelTxt TxtBrief;
        private ControlTALSAVEL.TalsavelLbl LblTablesName;
        private ControlTALSAVEL.TalsavelLbl LblTablesBrief;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl3;
        private ControlTALSAVEL.TalsavelTxt TxtTablesNo;
        private ControlTALSAVEL.TalsavelGBox gBoxIsRevoked;
        private ControlTALSAVEL.TalsavelRdo rdoNo;
        private ControlTALSAVEL.TalsavelRdo rdoYes;
        private ControlTALSAVEL.TalsavelTxt txtSort;
        private ControlTALSAVEL.TalsavelLbl lbl_Msort;
        private ControlTALSAVEL.TalsavelLbl lbl_Mtarget;
        private System.Windows.Forms.ComboBox cboTableFloor;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl5;
        private ControlTALSAVEL.TalsavelLbl lbl_Mpic;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl4;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl6;
        private System.Windows.Forms.ComboBox cboTableKind;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl7;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl8;
        private System.Windows.Forms.ComboBox cboTableState;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl9;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl10;
        private ControlTALSAVEL.TalsavelTxt TxtPersonNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tables_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableFloor_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableFloor_idTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableKind_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableKind_idTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableState_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableState_idTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonNum;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRevoked;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brief;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsRevokedTxt;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl12;
        private ControlTALSAVEL.TalsavelTxt txtMin;
        private ControlTALSAVEL.TalsavelTxt txtMax;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl11;
    }
}
