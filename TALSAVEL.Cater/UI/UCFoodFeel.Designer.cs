namespace TALSAVEL.Cater.UI
{
    partial class UCFoodFeel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GBox_Top = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl9 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl5 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelBtnList1 = new ControlTALSAVEL.TalsavelBtnList();
            this.dgv_FoodFeel = new ControlTALSAVEL.TalsavelDgv();
            this.FoodFeel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeelNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeelCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodFeelGroup_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodFeelGroupTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalcType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalcAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GBox_Left = new ControlTALSAVEL.TalsavelGBox();
            this.btn_del = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_FeelGroupName = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl13 = new ControlTALSAVEL.TalsavelLbl();
            this.gbo_IsRevoked = new ControlTALSAVEL.TalsavelGBox();
            this.rdo_IsRevoked_no = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_IsRevoked_yes = new ControlTALSAVEL.TalsavelRdo();
            this.txt_FeelGroupNO = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_IsRevoked = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FeelGroupName = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FeelGroupNO = new ControlTALSAVEL.TalsavelLbl();
            this.tv_FoodFeelGroup = new System.Windows.Forms.TreeView();
            this.talsavelPager1 = new ControlTALSAVEL.TalsavelPager();
            this.GBox_Right = new ControlTALSAVEL.TalsavelGBox();
            this.GBox_Middle = new ControlTALSAVEL.TalsavelGBox();
            this.txt_FeelCode = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FeelName = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FeelNO = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FoodFeelGroup = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_FoodFeelGroup = new ControlTALSAVEL.TalsavelLbl();
            this.txt_CalcAmt = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl16 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl15 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl14 = new ControlTALSAVEL.TalsavelLbl();
            this.cbo_CalcType = new System.Windows.Forms.ComboBox();
            this.gbo_lbl_FoodFeelIsRevoked = new ControlTALSAVEL.TalsavelGBox();
            this.rdo_FoodFeelNo = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_FoodFeelYes = new ControlTALSAVEL.TalsavelRdo();
            this.txt_FFBrief = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FFSort = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_FFBrief = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FFSort = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FoodFeelIsRevoked = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_CalcAmt = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_CalcType = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FeelCode = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FeelName = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FeelNO = new ControlTALSAVEL.TalsavelLbl();
            this.GBox_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_FoodFeel)).BeginInit();
            this.GBox_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).BeginInit();
            this.gbo_IsRevoked.SuspendLayout();
            this.GBox_Right.SuspendLayout();
            this.GBox_Middle.SuspendLayout();
            this.gbo_lbl_FoodFeelIsRevoked.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBox_Top
            // 
            this.GBox_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBox_Top.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Top.Controls.Add(this.talsavelLbl2);
            this.GBox_Top.Controls.Add(this.talsavelLbl1);
            this.GBox_Top.Controls.Add(this.talsavelLbl9);
            this.GBox_Top.Controls.Add(this.talsavelLbl5);
            this.GBox_Top.Controls.Add(this.talsavelBtnList1);
            this.GBox_Top.Location = new System.Drawing.Point(8, 3);
            this.GBox_Top.Name = "GBox_Top";
            this.GBox_Top.Size = new System.Drawing.Size(846, 80);
            this.GBox_Top.TabIndex = 0;
            this.GBox_Top.TabStop = false;
            this.GBox_Top.Text = "信息操作";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl2.Location = new System.Drawing.Point(435, 40);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(248, 17);
            this.talsavelLbl2.TabIndex = 64;
            this.talsavelLbl2.Text = "2、口味价格参与计算时,编号首位不能是8或9";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl1.Location = new System.Drawing.Point(435, 59);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(218, 17);
            this.talsavelLbl1.TabIndex = 63;
            this.talsavelLbl1.Text = "2、口味编号首位为8： 为提成人员编号";
            // 
            // talsavelLbl9
            // 
            this.talsavelLbl9.AutoSize = true;
            this.talsavelLbl9.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl9.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl9.Location = new System.Drawing.Point(397, 21);
            this.talsavelLbl9.Name = "talsavelLbl9";
            this.talsavelLbl9.Size = new System.Drawing.Size(32, 17);
            this.talsavelLbl9.TabIndex = 62;
            this.talsavelLbl9.Text = "注：";
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl5.Location = new System.Drawing.Point(435, 21);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(171, 17);
            this.talsavelLbl5.TabIndex = 61;
            this.talsavelLbl5.Text = "1、口味编号首位相同：为单选";
            // 
            // talsavelBtnList1
            // 
            this.talsavelBtnList1.AddEnabled = true;
            this.talsavelBtnList1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelBtnList1.CancelEnabled = false;
            this.talsavelBtnList1.DelEnabled = true;
            this.talsavelBtnList1.Dgv = this.dgv_FoodFeel;
            this.talsavelBtnList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talsavelBtnList1.EditEnabled = true;
            this.talsavelBtnList1.ExportEnabled = true;
            this.talsavelBtnList1.lbl_text = "口味管理";
            this.talsavelBtnList1.Location = new System.Drawing.Point(3, 17);
            this.talsavelBtnList1.Name = "talsavelBtnList1";
            this.talsavelBtnList1.OKEnabled = false;
            this.talsavelBtnList1.PrintEnabled = true;
            this.talsavelBtnList1.Size = new System.Drawing.Size(840, 60);
            this.talsavelBtnList1.TabIndex = 1;
            this.talsavelBtnList1.Add_Click += new System.EventHandler(this.talsavelBtnList1_Add_Click);
            this.talsavelBtnList1.Edit_Click += new System.EventHandler(this.talsavelBtnList1_Edit_Click);
            this.talsavelBtnList1.Del_Click += new System.EventHandler(this.talsavelBtnList1_Del_Click);
            this.talsavelBtnList1.OK_Click += new System.EventHandler(this.talsavelBtnList1_OK_Click);
            this.talsavelBtnList1.Cancel_Click += new System.EventHandler(this.talsavelBtnList1_Cancel_Click);
            // 
            // dgv_FoodFeel
            // 
            this.dgv_FoodFeel.AllowUserToAddRows = false;
            this.dgv_FoodFeel.AllowUserToOrderColumns = true;
            this.dgv_FoodFeel.AllowUserToResizeRows = false;
            this.dgv_FoodFeel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_FoodFeel.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_FoodFeel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_FoodFeel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_FoodFeel.ColumnHeadersHeight = 26;
            this.dgv_FoodFeel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_FoodFeel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FoodFeel_id,
            this.FeelNO,
            this.FeelName,
            this.FeelCode,
            this.FoodFeelGroup_id,
            this.FoodFeelGroupTxt,
            this.CalcType,
            this.CalcAmt,
            this.StationID,
            this.IsRevoked,
            this.Sort,
            this.Brief});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_FoodFeel.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_FoodFeel.EnableHeadersVisualStyles = false;
            this.dgv_FoodFeel.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_FoodFeel.Location = new System.Drawing.Point(3, 17);
            this.dgv_FoodFeel.Name = "dgv_FoodFeel";
            this.dgv_FoodFeel.ReadOnly = true;
            this.dgv_FoodFeel.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_FoodFeel.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_FoodFeel.RowHeadersVisible = false;
            this.dgv_FoodFeel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_FoodFeel.RowTemplate.Height = 23;
            this.dgv_FoodFeel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_FoodFeel.Size = new System.Drawing.Size(520, 389);
            this.dgv_FoodFeel.TabIndex = 22;
            this.dgv_FoodFeel.SelectionChanged += new System.EventHandler(this.dgv_FoodUnit_SelectionChanged);
            // 
            // FoodFeel_id
            // 
            this.FoodFeel_id.DataPropertyName = "FoodFeel_id";
            this.FoodFeel_id.HeaderText = "口味ID";
            this.FoodFeel_id.Name = "FoodFeel_id";
            this.FoodFeel_id.ReadOnly = true;
            this.FoodFeel_id.Visible = false;
            // 
            // FeelNO
            // 
            this.FeelNO.DataPropertyName = "FeelNO";
            this.FeelNO.HeaderText = "口味编号";
            this.FeelNO.Name = "FeelNO";
            this.FeelNO.ReadOnly = true;
            // 
            // FeelName
            // 
            this.FeelName.DataPropertyName = "FeelName";
            this.FeelName.HeaderText = "口味名称";
            this.FeelName.Name = "FeelName";
            this.FeelName.ReadOnly = true;
            // 
            // FeelCode
            // 
            this.FeelCode.DataPropertyName = "FeelCode";
            this.FeelCode.HeaderText = "口味拼音";
            this.FeelCode.Name = "FeelCode";
            this.FeelCode.ReadOnly = true;
            // 
            // FoodFeelGroup_id
            // 
            this.FoodFeelGroup_id.DataPropertyName = "FoodFeelGroup_id";
            this.FoodFeelGroup_id.HeaderText = "口味类别ID";
            this.FoodFeelGroup_id.Name = "FoodFeelGroup_id";
            this.FoodFeelGroup_id.ReadOnly = true;
            this.FoodFeelGroup_id.Visible = false;
            // 
            // FoodFeelGroupTxt
            // 
            this.FoodFeelGroupTxt.DataPropertyName = "FoodFeelGroupTxt";
            this.FoodFeelGroupTxt.HeaderText = "口味类别";
            this.FoodFeelGroupTxt.Name = "FoodFeelGroupTxt";
            this.FoodFeelGroupTxt.ReadOnly = true;
            // 
            // CalcType
            // 
            this.CalcType.DataPropertyName = "CalcType";
            this.CalcType.HeaderText = "计算方法";
            this.CalcType.Name = "CalcType";
            this.CalcType.ReadOnly = true;
            // 
            // CalcAmt
            // 
            this.CalcAmt.DataPropertyName = "CalcAmt";
            this.CalcAmt.HeaderText = "计算金额";
            this.CalcAmt.Name = "CalcAmt";
            this.CalcAmt.ReadOnly = true;
            // 
            // StationID
            // 
            this.StationID.DataPropertyName = "StationID";
            this.StationID.HeaderText = "所属站点";
            this.StationID.Name = "StationID";
            this.StationID.ReadOnly = true;
            this.StationID.Visible = false;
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
            // GBox_Left
            // 
            this.GBox_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.GBox_Left.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Left.Controls.Add(this.btn_del);
            this.GBox_Left.Controls.Add(this.btn_OK);
            this.GBox_Left.Controls.Add(this.txt_FeelGroupName);
            this.GBox_Left.Controls.Add(this.talsavelLbl4);
            this.GBox_Left.Controls.Add(this.talsavelLbl13);
            this.GBox_Left.Controls.Add(this.gbo_IsRevoked);
            this.GBox_Left.Controls.Add(this.txt_FeelGroupNO);
            this.GBox_Left.Controls.Add(this.lbl_IsRevoked);
            this.GBox_Left.Controls.Add(this.lbl_FeelGroupName);
            this.GBox_Left.Controls.Add(this.lbl_FeelGroupNO);
            this.GBox_Left.Controls.Add(this.tv_FoodFeelGroup);
            this.GBox_Left.Location = new System.Drawing.Point(8, 88);
            this.GBox_Left.Name = "GBox_Left";
            this.GBox_Left.Size = new System.Drawing.Size(146, 438);
            this.GBox_Left.TabIndex = 2;
            this.GBox_Left.TabStop = false;
            this.GBox_Left.Text = "口味类别";
            // 
            // btn_del
            // 
            this.btn_del.BackColor = System.Drawing.Color.Transparent;
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_del.DownImage = null;
            this.btn_del.HoverImage = null;
            this.btn_del.Location = new System.Drawing.Point(80, 86);
            this.btn_del.Name = "btn_del";
            this.btn_del.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_delete2;
            this.btn_del.Size = new System.Drawing.Size(62, 20);
            this.btn_del.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_del.TabIndex = 24;
            this.btn_del.TabStop = false;
            this.btn_del.ToolTipText = null;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_OK.DownImage = null;
            this.btn_OK.HoverImage = null;
            this.btn_OK.Location = new System.Drawing.Point(13, 86);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_add2;
            this.btn_OK.Size = new System.Drawing.Size(62, 20);
            this.btn_OK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OK.TabIndex = 24;
            this.btn_OK.TabStop = false;
            this.btn_OK.ToolTipText = null;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_FeelGroupName
            // 
            this.txt_FeelGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FeelGroupName.EmptyTextTip = "请输类别名称";
            this.txt_FeelGroupName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FeelGroupName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FeelGroupName.Location = new System.Drawing.Point(66, 36);
            this.txt_FeelGroupName.MaxLength = 20;
            this.txt_FeelGroupName.Name = "txt_FeelGroupName";
            this.txt_FeelGroupName.Size = new System.Drawing.Size(76, 16);
            this.txt_FeelGroupName.TabIndex = 4;
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl4.Location = new System.Drawing.Point(55, 36);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl4.TabIndex = 32;
            this.talsavelLbl4.Text = "*";
            // 
            // talsavelLbl13
            // 
            this.talsavelLbl13.AutoSize = true;
            this.talsavelLbl13.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl13.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl13.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl13.Location = new System.Drawing.Point(55, 16);
            this.talsavelLbl13.Name = "talsavelLbl13";
            this.talsavelLbl13.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl13.TabIndex = 31;
            this.talsavelLbl13.Text = "*";
            // 
            // gbo_IsRevoked
            // 
            this.gbo_IsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.gbo_IsRevoked.Controls.Add(this.rdo_IsRevoked_no);
            this.gbo_IsRevoked.Controls.Add(this.rdo_IsRevoked_yes);
            this.gbo_IsRevoked.Location = new System.Drawing.Point(66, 50);
            this.gbo_IsRevoked.Name = "gbo_IsRevoked";
            this.gbo_IsRevoked.Size = new System.Drawing.Size(76, 27);
            this.gbo_IsRevoked.TabIndex = 30;
            this.gbo_IsRevoked.TabStop = false;
            // 
            // rdo_IsRevoked_no
            // 
            this.rdo_IsRevoked_no.AutoSize = true;
            this.rdo_IsRevoked_no.BackColor = System.Drawing.Color.Transparent;
            this.rdo_IsRevoked_no.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_IsRevoked_no.Location = new System.Drawing.Point(37, 7);
            this.rdo_IsRevoked_no.Name = "rdo_IsRevoked_no";
            this.rdo_IsRevoked_no.Size = new System.Drawing.Size(38, 21);
            this.rdo_IsRevoked_no.TabIndex = 6;
            this.rdo_IsRevoked_no.Text = "否";
            this.rdo_IsRevoked_no.UseVisualStyleBackColor = false;
            // 
            // rdo_IsRevoked_yes
            // 
            this.rdo_IsRevoked_yes.AutoSize = true;
            this.rdo_IsRevoked_yes.BackColor = System.Drawing.Color.Transparent;
            this.rdo_IsRevoked_yes.Checked = true;
            this.rdo_IsRevoked_yes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_IsRevoked_yes.Location = new System.Drawing.Point(2, 7);
            this.rdo_IsRevoked_yes.Name = "rdo_IsRevoked_yes";
            this.rdo_IsRevoked_yes.Size = new System.Drawing.Size(38, 21);
            this.rdo_IsRevoked_yes.TabIndex = 5;
            this.rdo_IsRevoked_yes.TabStop = true;
            this.rdo_IsRevoked_yes.Text = "是";
            this.rdo_IsRevoked_yes.UseVisualStyleBackColor = false;
            // 
            // txt_FeelGroupNO
            // 
            this.txt_FeelGroupNO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FeelGroupNO.EmptyTextTip = "请输类别编号";
            this.txt_FeelGroupNO.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FeelGroupNO.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FeelGroupNO.Location = new System.Drawing.Point(66, 16);
            this.txt_FeelGroupNO.MaxLength = 10;
            this.txt_FeelGroupNO.Name = "txt_FeelGroupNO";
            this.txt_FeelGroupNO.Size = new System.Drawing.Size(76, 16);
            this.txt_FeelGroupNO.TabIndex = 3;
            // 
            // lbl_IsRevoked
            // 
            this.lbl_IsRevoked.AutoSize = true;
            this.lbl_IsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.lbl_IsRevoked.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_IsRevoked.ForeColor = System.Drawing.Color.Blue;
            this.lbl_IsRevoked.Location = new System.Drawing.Point(1, 58);
            this.lbl_IsRevoked.Name = "lbl_IsRevoked";
            this.lbl_IsRevoked.Size = new System.Drawing.Size(59, 17);
            this.lbl_IsRevoked.TabIndex = 28;
            this.lbl_IsRevoked.Text = "是否启用:";
            // 
            // lbl_FeelGroupName
            // 
            this.lbl_FeelGroupName.AutoSize = true;
            this.lbl_FeelGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FeelGroupName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FeelGroupName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FeelGroupName.Location = new System.Drawing.Point(25, 36);
            this.lbl_FeelGroupName.Name = "lbl_FeelGroupName";
            this.lbl_FeelGroupName.Size = new System.Drawing.Size(35, 17);
            this.lbl_FeelGroupName.TabIndex = 27;
            this.lbl_FeelGroupName.Text = "名称:";
            // 
            // lbl_FeelGroupNO
            // 
            this.lbl_FeelGroupNO.AutoSize = true;
            this.lbl_FeelGroupNO.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FeelGroupNO.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FeelGroupNO.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FeelGroupNO.Location = new System.Drawing.Point(25, 16);
            this.lbl_FeelGroupNO.Name = "lbl_FeelGroupNO";
            this.lbl_FeelGroupNO.Size = new System.Drawing.Size(35, 17);
            this.lbl_FeelGroupNO.TabIndex = 26;
            this.lbl_FeelGroupNO.Text = "编号:";
            // 
            // tv_FoodFeelGroup
            // 
            this.tv_FoodFeelGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_FoodFeelGroup.CheckBoxes = true;
            this.tv_FoodFeelGroup.Location = new System.Drawing.Point(6, 114);
            this.tv_FoodFeelGroup.Name = "tv_FoodFeelGroup";
            this.tv_FoodFeelGroup.Size = new System.Drawing.Size(134, 318);
            this.tv_FoodFeelGroup.TabIndex = 9;
            this.tv_FoodFeelGroup.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tv_FoodFeelGroup_AfterCheck);
            this.tv_FoodFeelGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_FoodFeelGroup_AfterSelect);
            // 
            // talsavelPager1
            // 
            this.talsavelPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.talsavelPager1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelPager1.JumpText = "GO";
            this.talsavelPager1.Location = new System.Drawing.Point(115, 412);
            this.talsavelPager1.Name = "talsavelPager1";
            this.talsavelPager1.PageIndex = 1;
            this.talsavelPager1.PageSize = 100;
            this.talsavelPager1.RecordCount = 0;
            this.talsavelPager1.Size = new System.Drawing.Size(405, 20);
            this.talsavelPager1.TabIndex = 23;
            this.talsavelPager1.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // GBox_Right
            // 
            this.GBox_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBox_Right.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Right.Controls.Add(this.dgv_FoodFeel);
            this.GBox_Right.Controls.Add(this.talsavelPager1);
            this.GBox_Right.Location = new System.Drawing.Point(323, 88);
            this.GBox_Right.Name = "GBox_Right";
            this.GBox_Right.Size = new System.Drawing.Size(526, 438);
            this.GBox_Right.TabIndex = 21;
            this.GBox_Right.TabStop = false;
            this.GBox_Right.Text = "口味列表";
            // 
            // GBox_Middle
            // 
            this.GBox_Middle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.GBox_Middle.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Middle.Controls.Add(this.txt_FeelCode);
            this.GBox_Middle.Controls.Add(this.txt_FeelName);
            this.GBox_Middle.Controls.Add(this.txt_FeelNO);
            this.GBox_Middle.Controls.Add(this.txt_FoodFeelGroup);
            this.GBox_Middle.Controls.Add(this.lbl_FoodFeelGroup);
            this.GBox_Middle.Controls.Add(this.txt_CalcAmt);
            this.GBox_Middle.Controls.Add(this.talsavelLbl16);
            this.GBox_Middle.Controls.Add(this.talsavelLbl15);
            this.GBox_Middle.Controls.Add(this.talsavelLbl14);
            this.GBox_Middle.Controls.Add(this.cbo_CalcType);
            this.GBox_Middle.Controls.Add(this.gbo_lbl_FoodFeelIsRevoked);
            this.GBox_Middle.Controls.Add(this.txt_FFBrief);
            this.GBox_Middle.Controls.Add(this.txt_FFSort);
            this.GBox_Middle.Controls.Add(this.lbl_FFBrief);
            this.GBox_Middle.Controls.Add(this.lbl_FFSort);
            this.GBox_Middle.Controls.Add(this.lbl_FoodFeelIsRevoked);
            this.GBox_Middle.Controls.Add(this.lbl_CalcAmt);
            this.GBox_Middle.Controls.Add(this.lbl_CalcType);
            this.GBox_Middle.Controls.Add(this.lbl_FeelCode);
            this.GBox_Middle.Controls.Add(this.lbl_FeelName);
            this.GBox_Middle.Controls.Add(this.lbl_FeelNO);
            this.GBox_Middle.Location = new System.Drawing.Point(158, 88);
            this.GBox_Middle.Name = "GBox_Middle";
            this.GBox_Middle.Size = new System.Drawing.Size(161, 438);
            this.GBox_Middle.TabIndex = 10;
            this.GBox_Middle.TabStop = false;
            this.GBox_Middle.Text = "口味详情";
            // 
            // txt_FeelCode
            // 
            this.txt_FeelCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FeelCode.EmptyTextTip = "请输入口味名称";
            this.txt_FeelCode.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FeelCode.Enabled = false;
            this.txt_FeelCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FeelCode.Location = new System.Drawing.Point(64, 65);
            this.txt_FeelCode.MaxLength = 10;
            this.txt_FeelCode.Name = "txt_FeelCode";
            this.txt_FeelCode.Size = new System.Drawing.Size(91, 16);
            this.txt_FeelCode.TabIndex = 13;
            // 
            // txt_FeelName
            // 
            this.txt_FeelName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FeelName.EmptyTextTip = "请输入口味名称";
            this.txt_FeelName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FeelName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FeelName.Location = new System.Drawing.Point(64, 42);
            this.txt_FeelName.MaxLength = 20;
            this.txt_FeelName.Name = "txt_FeelName";
            this.txt_FeelName.Size = new System.Drawing.Size(91, 16);
            this.txt_FeelName.TabIndex = 12;
            this.txt_FeelName.TextChanged += new System.EventHandler(this.txt_FeelName_TextChanged);
            // 
            // txt_FeelNO
            // 
            this.txt_FeelNO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FeelNO.EmptyTextTip = "必须为三位";
            this.txt_FeelNO.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FeelNO.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FeelNO.Location = new System.Drawing.Point(64, 18);
            this.txt_FeelNO.MaxLength = 3;
            this.txt_FeelNO.Name = "txt_FeelNO";
            this.txt_FeelNO.Size = new System.Drawing.Size(91, 16);
            this.txt_FeelNO.TabIndex = 11;
            this.txt_FeelNO.TextChanged += new System.EventHandler(this.txt_FeelNO_TextChanged);
            // 
            // txt_FoodFeelGroup
            // 
            this.txt_FoodFeelGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodFeelGroup.EmptyTextTip = "请选择口味类别";
            this.txt_FoodFeelGroup.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodFeelGroup.Enabled = false;
            this.txt_FoodFeelGroup.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FoodFeelGroup.Location = new System.Drawing.Point(64, 86);
            this.txt_FoodFeelGroup.MaxLength = 40;
            this.txt_FoodFeelGroup.Name = "txt_FoodFeelGroup";
            this.txt_FoodFeelGroup.Size = new System.Drawing.Size(91, 16);
            this.txt_FoodFeelGroup.TabIndex = 14;
            // 
            // lbl_FoodFeelGroup
            // 
            this.lbl_FoodFeelGroup.AutoSize = true;
            this.lbl_FoodFeelGroup.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodFeelGroup.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FoodFeelGroup.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodFeelGroup.Location = new System.Drawing.Point(1, 86);
            this.lbl_FoodFeelGroup.Name = "lbl_FoodFeelGroup";
            this.lbl_FoodFeelGroup.Size = new System.Drawing.Size(59, 17);
            this.lbl_FoodFeelGroup.TabIndex = 39;
            this.lbl_FoodFeelGroup.Text = "口味类别:";
            // 
            // txt_CalcAmt
            // 
            this.txt_CalcAmt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_CalcAmt.EmptyTextTip = "请输入计算金额";
            this.txt_CalcAmt.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_CalcAmt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_CalcAmt.Location = new System.Drawing.Point(64, 134);
            this.txt_CalcAmt.MaxLength = 10;
            this.txt_CalcAmt.Name = "txt_CalcAmt";
            this.txt_CalcAmt.Size = new System.Drawing.Size(91, 16);
            this.txt_CalcAmt.TabIndex = 16;
            // 
            // talsavelLbl16
            // 
            this.talsavelLbl16.AutoSize = true;
            this.talsavelLbl16.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl16.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl16.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl16.Location = new System.Drawing.Point(54, 18);
            this.talsavelLbl16.Name = "talsavelLbl16";
            this.talsavelLbl16.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl16.TabIndex = 38;
            this.talsavelLbl16.Text = "*";
            // 
            // talsavelLbl15
            // 
            this.talsavelLbl15.AutoSize = true;
            this.talsavelLbl15.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl15.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl15.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl15.Location = new System.Drawing.Point(54, 42);
            this.talsavelLbl15.Name = "talsavelLbl15";
            this.talsavelLbl15.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl15.TabIndex = 37;
            this.talsavelLbl15.Text = "*";
            // 
            // talsavelLbl14
            // 
            this.talsavelLbl14.AutoSize = true;
            this.talsavelLbl14.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl14.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl14.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl14.Location = new System.Drawing.Point(54, 65);
            this.talsavelLbl14.Name = "talsavelLbl14";
            this.talsavelLbl14.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl14.TabIndex = 36;
            this.talsavelLbl14.Text = "*";
            // 
            // cbo_CalcType
            // 
            this.cbo_CalcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_CalcType.FormattingEnabled = true;
            this.cbo_CalcType.Items.AddRange(new object[] {
            "+",
            "-",
            "*",
            "%"});
            this.cbo_CalcType.Location = new System.Drawing.Point(64, 108);
            this.cbo_CalcType.Name = "cbo_CalcType";
            this.cbo_CalcType.Size = new System.Drawing.Size(91, 20);
            this.cbo_CalcType.TabIndex = 15;
            // 
            // gbo_lbl_FoodFeelIsRevoked
            // 
            this.gbo_lbl_FoodFeelIsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.gbo_lbl_FoodFeelIsRevoked.Controls.Add(this.rdo_FoodFeelNo);
            this.gbo_lbl_FoodFeelIsRevoked.Controls.Add(this.rdo_FoodFeelYes);
            this.gbo_lbl_FoodFeelIsRevoked.Location = new System.Drawing.Point(64, 151);
            this.gbo_lbl_FoodFeelIsRevoked.Name = "gbo_lbl_FoodFeelIsRevoked";
            this.gbo_lbl_FoodFeelIsRevoked.Size = new System.Drawing.Size(91, 27);
            this.gbo_lbl_FoodFeelIsRevoked.TabIndex = 34;
            this.gbo_lbl_FoodFeelIsRevoked.TabStop = false;
            // 
            // rdo_FoodFeelNo
            // 
            this.rdo_FoodFeelNo.AutoSize = true;
            this.rdo_FoodFeelNo.BackColor = System.Drawing.Color.Transparent;
            this.rdo_FoodFeelNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_FoodFeelNo.Location = new System.Drawing.Point(37, 7);
            this.rdo_FoodFeelNo.Name = "rdo_FoodFeelNo";
            this.rdo_FoodFeelNo.Size = new System.Drawing.Size(38, 21);
            this.rdo_FoodFeelNo.TabIndex = 18;
            this.rdo_FoodFeelNo.Text = "否";
            this.rdo_FoodFeelNo.UseVisualStyleBackColor = false;
            // 
            // rdo_FoodFeelYes
            // 
            this.rdo_FoodFeelYes.AutoSize = true;
            this.rdo_FoodFeelYes.BackColor = System.Drawing.Color.Transparent;
            this.rdo_FoodFeelYes.Checked = true;
            this.rdo_FoodFeelYes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_FoodFeelYes.Location = new System.Drawing.Point(2, 7);
            this.rdo_FoodFeelYes.Name = "rdo_FoodFeelYes";
            this.rdo_FoodFeelYes.Size = new System.Drawing.Size(38, 21);
            this.rdo_FoodFeelYes.TabIndex = 17;
            this.rdo_FoodFeelYes.TabStop = true;
            this.rdo_FoodFeelYes.Text = "是";
            this.rdo_FoodFeelYes.UseVisualStyleBackColor = false;
            // 
            // txt_FFBrief
            // 
            this.txt_FFBrief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FFBrief.EmptyTextTip = "请输入备注";
            this.txt_FFBrief.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FFBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FFBrief.Location = new System.Drawing.Point(64, 207);
            this.txt_FFBrief.MaxLength = 50;
            this.txt_FFBrief.Name = "txt_FFBrief";
            this.txt_FFBrief.Size = new System.Drawing.Size(91, 16);
            this.txt_FFBrief.TabIndex = 20;
            // 
            // txt_FFSort
            // 
            this.txt_FFSort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FFSort.EmptyTextTip = "请输入排序号";
            this.txt_FFSort.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FFSort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FFSort.Location = new System.Drawing.Point(64, 185);
            this.txt_FFSort.MaxLength = 4;
            this.txt_FFSort.Name = "txt_FFSort";
            this.txt_FFSort.Size = new System.Drawing.Size(91, 16);
            this.txt_FFSort.TabIndex = 19;
            // 
            // lbl_FFBrief
            // 
            this.lbl_FFBrief.AutoSize = true;
            this.lbl_FFBrief.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FFBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FFBrief.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FFBrief.Location = new System.Drawing.Point(25, 207);
            this.lbl_FFBrief.Name = "lbl_FFBrief";
            this.lbl_FFBrief.Size = new System.Drawing.Size(35, 17);
            this.lbl_FFBrief.TabIndex = 7;
            this.lbl_FFBrief.Text = "备注:";
            // 
            // lbl_FFSort
            // 
            this.lbl_FFSort.AutoSize = true;
            this.lbl_FFSort.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FFSort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FFSort.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FFSort.Location = new System.Drawing.Point(25, 185);
            this.lbl_FFSort.Name = "lbl_FFSort";
            this.lbl_FFSort.Size = new System.Drawing.Size(35, 17);
            this.lbl_FFSort.TabIndex = 6;
            this.lbl_FFSort.Text = "排序:";
            // 
            // lbl_FoodFeelIsRevoked
            // 
            this.lbl_FoodFeelIsRevoked.AutoSize = true;
            this.lbl_FoodFeelIsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodFeelIsRevoked.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FoodFeelIsRevoked.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodFeelIsRevoked.Location = new System.Drawing.Point(1, 160);
            this.lbl_FoodFeelIsRevoked.Name = "lbl_FoodFeelIsRevoked";
            this.lbl_FoodFeelIsRevoked.Size = new System.Drawing.Size(59, 17);
            this.lbl_FoodFeelIsRevoked.TabIndex = 5;
            this.lbl_FoodFeelIsRevoked.Text = "是否启用:";
            // 
            // lbl_CalcAmt
            // 
            this.lbl_CalcAmt.AutoSize = true;
            this.lbl_CalcAmt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CalcAmt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_CalcAmt.ForeColor = System.Drawing.Color.Blue;
            this.lbl_CalcAmt.Location = new System.Drawing.Point(1, 134);
            this.lbl_CalcAmt.Name = "lbl_CalcAmt";
            this.lbl_CalcAmt.Size = new System.Drawing.Size(59, 17);
            this.lbl_CalcAmt.TabIndex = 4;
            this.lbl_CalcAmt.Text = "计算金额:";
            // 
            // lbl_CalcType
            // 
            this.lbl_CalcType.AutoSize = true;
            this.lbl_CalcType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CalcType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_CalcType.ForeColor = System.Drawing.Color.Blue;
            this.lbl_CalcType.Location = new System.Drawing.Point(1, 110);
            this.lbl_CalcType.Name = "lbl_CalcType";
            this.lbl_CalcType.Size = new System.Drawing.Size(59, 17);
            this.lbl_CalcType.TabIndex = 3;
            this.lbl_CalcType.Text = "计算方法:";
            // 
            // lbl_FeelCode
            // 
            this.lbl_FeelCode.AutoSize = true;
            this.lbl_FeelCode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FeelCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FeelCode.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FeelCode.Location = new System.Drawing.Point(25, 65);
            this.lbl_FeelCode.Name = "lbl_FeelCode";
            this.lbl_FeelCode.Size = new System.Drawing.Size(35, 17);
            this.lbl_FeelCode.TabIndex = 2;
            this.lbl_FeelCode.Text = "拼音:";
            // 
            // lbl_FeelName
            // 
            this.lbl_FeelName.AutoSize = true;
            this.lbl_FeelName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FeelName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FeelName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FeelName.Location = new System.Drawing.Point(25, 42);
            this.lbl_FeelName.Name = "lbl_FeelName";
            this.lbl_FeelName.Size = new System.Drawing.Size(35, 17);
            this.lbl_FeelName.TabIndex = 1;
            this.lbl_FeelName.Text = "名称:";
            // 
            // lbl_FeelNO
            // 
            this.lbl_FeelNO.AutoSize = true;
            this.lbl_FeelNO.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FeelNO.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FeelNO.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FeelNO.Location = new System.Drawing.Point(25, 18);
            this.lbl_FeelNO.Name = "lbl_FeelNO";
            this.lbl_FeelNO.Size = new System.Drawing.Size(35, 17);
            this.lbl_FeelNO.TabIndex = 0;
            this.lbl_FeelNO.Text = "编号:";
            // 
            // UCFoodFeel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GBox_Right);
            this.Controls.Add(this.GBox_Middle);
            this.Controls.Add(this.GBox_Left);
            this.Controls.Add(this.GBox_Top);
            this.Name = "UCFoodFeel";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCFoodFeel_Load);
            this.GBox_Top.ResumeLayout(false);
            this.GBox_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_FoodFeel)).EndInit();
            this.GBox_Left.ResumeLayout(false);
            this.GBox_Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).EndInit();
            this.gbo_IsRevoked.ResumeLayout(false);
            this.gbo_IsRevoked.PerformLayout();
            this.GBox_Right.ResumeLayout(false);
            this.GBox_Middle.ResumeLayout(false);
            this.GBox_Middle.PerformLayout();
            this.gbo_lbl_FoodFeelIsRevoked.ResumeLayout(false);
            this.gbo_lbl_FoodFeelIsRevoked.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelGBox GBox_Top;
        private ControlTALSAVEL.TalsavelBtnList talsavelBtnList1;
        private ControlTALSAVEL.TalsavelGBox GBox_Left;
        private ControlTALSAVEL.TalsavelPager talsavelPager1;
        private ControlTALSAVEL.TalsavelDgv dgv_FoodFeel;
        private System.Windows.Forms.TreeView tv_FoodFeelGroup;
        private ControlTALSAVEL.TalsavelGBox GBox_Middle;
        private ControlTALSAVEL.TalsavelGBox GBox_Right;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl4;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl13;
        private ControlTALSAVEL.TalsavelGBox gbo_IsRevoked;
        private ControlTALSAVEL.TalsavelRdo rdo_IsRevoked_no;
        private ControlTALSAVEL.TalsavelRdo rdo_IsRevoked_yes;
        private ControlTALSAVEL.TalsavelTxt txt_FeelGroupName;
        private ControlTALSAVEL.TalsavelTxt txt_FeelGroupNO;
        private ControlTALSAVEL.TalsavelLbl lbl_IsRevoked;
        private ControlTALSAVEL.TalsavelLbl lbl_FeelGroupName;
        private ControlTALSAVEL.TalsavelLbl lbl_FeelGroupNO;
        private ControlTALSAVEL.TalsavelLbl lbl_FFBrief;
        private ControlTALSAVEL.TalsavelLbl lbl_FFSort;
        private ControlTALSAVEL.TalsavelLbl lbl_FoodFeelIsRevoked;
        private ControlTALSAVEL.TalsavelLbl lbl_CalcAmt;
        private ControlTALSAVEL.TalsavelLbl lbl_CalcType;
        private ControlTALSAVEL.TalsavelLbl lbl_FeelCode;
        private ControlTALSAVEL.TalsavelLbl lbl_FeelName;
        private ControlTALSAVEL.TalsavelLbl lbl_FeelNO;
        private System.Windows.Forms.ComboBox cbo_CalcType;
        private ControlTALSAVEL.TalsavelGBox gbo_lbl_FoodFeelIsRevoked;
        private ControlTALSAVEL.TalsavelRdo rdo_FoodFeelNo;
        private ControlTALSAVEL.TalsavelRdo rdo_FoodFeelYes;
        private ControlTALSAVEL.TalsavelTxt txt_FFBrief;
        private ControlTALSAVEL.TalsavelTxt txt_FFSort;
        private ControlTALSAVEL.TalsavelTxt txt_CalcAmt;
        private ControlTALSAVEL.TalsavelTxt txt_FeelCode;
        private ControlTALSAVEL.TalsavelTxt txt_FeelName;
        private ControlTALSAVEL.TalsavelTxt txt_FeelNO;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl16;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl15;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl14;
        private ControlTALSAVEL.TalsavelTxt txt_FoodFeelGroup;
        private ControlTALSAVEL.TalsavelLbl lbl_FoodFeelGroup;
        private ControlTALSAVEL.TalsavelImgBtn btn_OK;
        private ControlTALSAVEL.TalsavelImgBtn btn_del;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodFeel_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeelNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeelCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodFeelGroup_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodFeelGroupTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CalcType;
        private System.Windows.Forms.DataGridViewTextBoxColumn CalcAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn StationID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRevoked;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brief;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl9;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl5;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
    }
}
