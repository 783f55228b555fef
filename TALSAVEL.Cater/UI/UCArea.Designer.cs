namespace TALSAVEL.Cater.UI
{
    partial class UCArea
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gBoxTop = new ControlTALSAVEL.TalsavelGBox();
            this.BtnAreaList = new ControlTALSAVEL.TalsavelBtnList();
            this.dgv_AreaList = new ControlTALSAVEL.TalsavelDgv();
            this.gBoxLeft = new ControlTALSAVEL.TalsavelGBox();
            this.gBoxIsrevoked = new ControlTALSAVEL.TalsavelGBox();
            this.rdoNo = new ControlTALSAVEL.TalsavelRdo();
            this.rdoYes = new ControlTALSAVEL.TalsavelRdo();
            this.txtSort = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Msort = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mtarget = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelGBox6 = new ControlTALSAVEL.TalsavelGBox();
            this.rdoLeafYes = new ControlTALSAVEL.TalsavelRdo();
            this.rdoLeafNo = new ControlTALSAVEL.TalsavelRdo();
            this.lbl_Misleaf = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_AreaParent = new ControlTALSAVEL.TalsavelTxt();
            this.TvArea = new System.Windows.Forms.TreeView();
            this.txt_AreaName = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Mparent = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mname = new ControlTALSAVEL.TalsavelLbl();
            this.gBoxRight = new ControlTALSAVEL.TalsavelGBox();
            this.PagerArea = new ControlTALSAVEL.TalsavelPager();
            this.Sys_Area_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaParentTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Isleaf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsleafTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaParent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevokedTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gBoxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AreaList)).BeginInit();
            this.gBoxLeft.SuspendLayout();
            this.gBoxIsrevoked.SuspendLayout();
            this.talsavelGBox6.SuspendLayout();
            this.gBoxRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxTop
            // 
            this.gBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.gBoxTop.Controls.Add(this.BtnAreaList);
            this.gBoxTop.Location = new System.Drawing.Point(8, 3);
            this.gBoxTop.Name = "gBoxTop";
            this.gBoxTop.Size = new System.Drawing.Size(846, 80);
            this.gBoxTop.TabIndex = 0;
            this.gBoxTop.TabStop = false;
            this.gBoxTop.Text = "信息操作";
            // 
            // BtnAreaList
            // 
            this.BtnAreaList.AddEnabled = true;
            this.BtnAreaList.BackColor = System.Drawing.Color.Transparent;
            this.BtnAreaList.CancelEnabled = false;
            this.BtnAreaList.DelEnabled = true;
            this.BtnAreaList.Dgv = this.dgv_AreaList;
            this.BtnAreaList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnAreaList.EditEnabled = true;
            this.BtnAreaList.ExportEnabled = true;
            this.BtnAreaList.lbl_text = "区域设置";
            this.BtnAreaList.Location = new System.Drawing.Point(3, 17);
            this.BtnAreaList.Name = "BtnAreaList";
            this.BtnAreaList.OKEnabled = false;
            this.BtnAreaList.PrintEnabled = true;
            this.BtnAreaList.Size = new System.Drawing.Size(840, 60);
            this.BtnAreaList.TabIndex = 0;
            this.BtnAreaList.Add_Click += new System.EventHandler(this.BtnAreaList_Add_Click);
            this.BtnAreaList.Edit_Click += new System.EventHandler(this.BtnAreaList_Edit_Click);
            this.BtnAreaList.Del_Click += new System.EventHandler(this.BtnAreaList_Del_Click);
            this.BtnAreaList.OK_Click += new System.EventHandler(this.BtnAreaList_OK_Click);
            this.BtnAreaList.Cancel_Click += new System.EventHandler(this.BtnAreaList_Cancel_Click);
            // 
            // dgv_AreaList
            // 
            this.dgv_AreaList.AllowUserToAddRows = false;
            this.dgv_AreaList.AllowUserToOrderColumns = true;
            this.dgv_AreaList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 229, 248);
            this.dgv_AreaList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_AreaList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_AreaList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_AreaList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_AreaList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_AreaList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_AreaList.ColumnHeadersHeight = 26;
            this.dgv_AreaList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_AreaList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sys_Area_id,
            this.AreaName,
            this.AreaParentTxt,
            this.IsRevoked,
            this.Sort,
            this.Isleaf,
            this.IsleafTxt,
            this.AreaParent,
            this.IsRevokedTxt});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_AreaList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_AreaList.EnableHeadersVisualStyles = false;
            this.dgv_AreaList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_AreaList.Location = new System.Drawing.Point(3, 17);
            this.dgv_AreaList.MultiSelect = false;
            this.dgv_AreaList.Name = "dgv_AreaList";
            this.dgv_AreaList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_AreaList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_AreaList.RowHeadersVisible = false;
            this.dgv_AreaList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_AreaList.RowTemplate.Height = 23;
            this.dgv_AreaList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_AreaList.Size = new System.Drawing.Size(624, 397);
            this.dgv_AreaList.TabIndex = 0;
            this.dgv_AreaList.SelectionChanged += new System.EventHandler(this.dgv_AreaList_SelectionChanged);
            // 
            // gBoxLeft
            // 
            this.gBoxLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gBoxLeft.BackColor = System.Drawing.Color.Transparent;
            this.gBoxLeft.Controls.Add(this.gBoxIsrevoked);
            this.gBoxLeft.Controls.Add(this.txtSort);
            this.gBoxLeft.Controls.Add(this.lbl_Msort);
            this.gBoxLeft.Controls.Add(this.lbl_Mtarget);
            this.gBoxLeft.Controls.Add(this.talsavelGBox6);
            this.gBoxLeft.Controls.Add(this.lbl_Misleaf);
            this.gBoxLeft.Controls.Add(this.talsavelLbl2);
            this.gBoxLeft.Controls.Add(this.talsavelLbl1);
            this.gBoxLeft.Controls.Add(this.txt_AreaParent);
            this.gBoxLeft.Controls.Add(this.TvArea);
            this.gBoxLeft.Controls.Add(this.txt_AreaName);
            this.gBoxLeft.Controls.Add(this.lbl_Mparent);
            this.gBoxLeft.Controls.Add(this.lbl_Mname);
            this.gBoxLeft.Location = new System.Drawing.Point(8, 88);
            this.gBoxLeft.Name = "gBoxLeft";
            this.gBoxLeft.Size = new System.Drawing.Size(210, 438);
            this.gBoxLeft.TabIndex = 1;
            this.gBoxLeft.TabStop = false;
            this.gBoxLeft.Text = "信息详情";
            // 
            // gBoxIsrevoked
            // 
            this.gBoxIsrevoked.BackColor = System.Drawing.Color.Transparent;
            this.gBoxIsrevoked.Controls.Add(this.rdoNo);
            this.gBoxIsrevoked.Controls.Add(this.rdoYes);
            this.gBoxIsrevoked.Location = new System.Drawing.Point(83, 81);
            this.gBoxIsrevoked.Name = "gBoxIsrevoked";
            this.gBoxIsrevoked.Size = new System.Drawing.Size(117, 32);
            this.gBoxIsrevoked.TabIndex = 20;
            this.gBoxIsrevoked.TabStop = false;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoNo.Location = new System.Drawing.Point(63, 10);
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
            this.rdoYes.Location = new System.Drawing.Point(18, 10);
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
            this.txtSort.Location = new System.Drawing.Point(83, 127);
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
            this.lbl_Msort.Location = new System.Drawing.Point(36, 130);
            this.lbl_Msort.Name = "lbl_Msort";
            this.lbl_Msort.Size = new System.Drawing.Size(35, 17);
            this.lbl_Msort.TabIndex = 22;
            this.lbl_Msort.Text = "排序:";
            // 
            // lbl_Mtarget
            // 
            this.lbl_Mtarget.AutoSize = true;
            this.lbl_Mtarget.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mtarget.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mtarget.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mtarget.Location = new System.Drawing.Point(12, 95);
            this.lbl_Mtarget.Name = "lbl_Mtarget";
            this.lbl_Mtarget.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mtarget.TabIndex = 21;
            this.lbl_Mtarget.Text = "是否启用:";
            // 
            // talsavelGBox6
            // 
            this.talsavelGBox6.BackColor = System.Drawing.Color.Transparent;
            this.talsavelGBox6.Controls.Add(this.rdoLeafYes);
            this.talsavelGBox6.Controls.Add(this.rdoLeafNo);
            this.talsavelGBox6.Location = new System.Drawing.Point(84, 154);
            this.talsavelGBox6.Name = "talsavelGBox6";
            this.talsavelGBox6.Size = new System.Drawing.Size(117, 32);
            this.talsavelGBox6.TabIndex = 18;
            this.talsavelGBox6.TabStop = false;
            // 
            // rdoLeafYes
            // 
            this.rdoLeafYes.AutoSize = true;
            this.rdoLeafYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoLeafYes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoLeafYes.Location = new System.Drawing.Point(17, 9);
            this.rdoLeafYes.Name = "rdoLeafYes";
            this.rdoLeafYes.Size = new System.Drawing.Size(38, 21);
            this.rdoLeafYes.TabIndex = 5;
            this.rdoLeafYes.Text = "是";
            this.rdoLeafYes.UseVisualStyleBackColor = false;
            // 
            // rdoLeafNo
            // 
            this.rdoLeafNo.AutoSize = true;
            this.rdoLeafNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoLeafNo.Checked = true;
            this.rdoLeafNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoLeafNo.Location = new System.Drawing.Point(62, 9);
            this.rdoLeafNo.Name = "rdoLeafNo";
            this.rdoLeafNo.Size = new System.Drawing.Size(38, 21);
            this.rdoLeafNo.TabIndex = 6;
            this.rdoLeafNo.TabStop = true;
            this.rdoLeafNo.Text = "否";
            this.rdoLeafNo.UseVisualStyleBackColor = false;
            // 
            // lbl_Misleaf
            // 
            this.lbl_Misleaf.AutoSize = true;
            this.lbl_Misleaf.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Misleaf.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Misleaf.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Misleaf.Location = new System.Drawing.Point(12, 164);
            this.lbl_Misleaf.Name = "lbl_Misleaf";
            this.lbl_Misleaf.Size = new System.Drawing.Size(59, 17);
            this.lbl_Misleaf.TabIndex = 19;
            this.lbl_Misleaf.Text = "叶子节点:";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl2.Location = new System.Drawing.Point(68, 62);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl2.TabIndex = 8;
            this.talsavelLbl2.Text = "*";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl1.Location = new System.Drawing.Point(67, 33);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl1.TabIndex = 7;
            this.talsavelLbl1.Text = "*";
            // 
            // txt_AreaParent
            // 
            this.txt_AreaParent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_AreaParent.EmptyTextTip = "请选择树区域中区域";
            this.txt_AreaParent.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_AreaParent.Enabled = false;
            this.txt_AreaParent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_AreaParent.Location = new System.Drawing.Point(84, 60);
            this.txt_AreaParent.Name = "txt_AreaParent";
            this.txt_AreaParent.Size = new System.Drawing.Size(116, 16);
            this.txt_AreaParent.TabIndex = 1;
            // 
            // TvArea
            // 
            this.TvArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvArea.Location = new System.Drawing.Point(9, 202);
            this.TvArea.Name = "TvArea";
            this.TvArea.Size = new System.Drawing.Size(195, 212);
            this.TvArea.TabIndex = 2;
            this.TvArea.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // txt_AreaName
            // 
            this.txt_AreaName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_AreaName.EmptyTextTip = "请输入区域名称";
            this.txt_AreaName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_AreaName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_AreaName.Location = new System.Drawing.Point(84, 31);
            this.txt_AreaName.MaxLength = 20;
            this.txt_AreaName.Name = "txt_AreaName";
            this.txt_AreaName.Size = new System.Drawing.Size(116, 16);
            this.txt_AreaName.TabIndex = 0;
            // 
            // lbl_Mparent
            // 
            this.lbl_Mparent.AutoSize = true;
            this.lbl_Mparent.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mparent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mparent.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mparent.Location = new System.Drawing.Point(11, 62);
            this.lbl_Mparent.Name = "lbl_Mparent";
            this.lbl_Mparent.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mparent.TabIndex = 5;
            this.lbl_Mparent.Text = "上级区域:";
            // 
            // lbl_Mname
            // 
            this.lbl_Mname.AutoSize = true;
            this.lbl_Mname.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mname.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mname.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mname.Location = new System.Drawing.Point(11, 33);
            this.lbl_Mname.Name = "lbl_Mname";
            this.lbl_Mname.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mname.TabIndex = 0;
            this.lbl_Mname.Text = "区域名称:";
            // 
            // gBoxRight
            // 
            this.gBoxRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxRight.BackColor = System.Drawing.Color.Transparent;
            this.gBoxRight.Controls.Add(this.dgv_AreaList);
            this.gBoxRight.Controls.Add(this.PagerArea);
            this.gBoxRight.Location = new System.Drawing.Point(223, 88);
            this.gBoxRight.Name = "gBoxRight";
            this.gBoxRight.Size = new System.Drawing.Size(630, 438);
            this.gBoxRight.TabIndex = 1;
            this.gBoxRight.TabStop = false;
            this.gBoxRight.Text = "信息列表";
            // 
            // PagerArea
            // 
            this.PagerArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PagerArea.BackColor = System.Drawing.Color.Transparent;
            this.PagerArea.JumpText = "GO";
            this.PagerArea.Location = new System.Drawing.Point(222, 415);
            this.PagerArea.Name = "PagerArea";
            this.PagerArea.PageIndex = 1;
            this.PagerArea.PageSize = 100;
            this.PagerArea.RecordCount = 0;
            this.PagerArea.Size = new System.Drawing.Size(405, 20);
            this.PagerArea.TabIndex = 1;
            this.PagerArea.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // Sys_Area_id
            // 
            this.Sys_Area_id.DataPropertyName = "Sys_Area_id";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Sys_Area_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.Sys_Area_id.HeaderText = "区域ID";
            this.Sys_Area_id.Name = "Sys_Area_id";
            // 
            // AreaName
            // 
            this.AreaName.DataPropertyName = "AreaName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AreaName.DefaultCellStyle = dataGridViewCellStyle6;
            this.AreaName.HeaderText = "名称";
            this.AreaName.Name = "AreaName";
            // 
            // AreaParentTxt
            // 
            this.AreaParentTxt.DataPropertyName = "AreaParentTxt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AreaParentTxt.DefaultCellStyle = dataGridViewCellStyle7;
            this.AreaParentTxt.HeaderText = "上级区域";
            this.AreaParentTxt.Name = "AreaParentTxt";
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
            // Isleaf
            // 
            this.Isleaf.DataPropertyName = "Isleaf";
            this.Isleaf.HeaderText = "叶子节点值";
            this.Isleaf.Name = "Isleaf";
            this.Isleaf.Visible = false;
            // 
            // IsleafTxt
            // 
            this.IsleafTxt.DataPropertyName = "IsleafTxt";
            this.IsleafTxt.HeaderText = "叶子节点";
            this.IsleafTxt.Name = "IsleafTxt";
            // 
            // AreaParent
            // 
            this.AreaParent.DataPropertyName = "AreaParent";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AreaParent.DefaultCellStyle = dataGridViewCellStyle8;
            this.AreaParent.HeaderText = "上级区域ID";
            this.AreaParent.Name = "AreaParent";
            this.AreaParent.Visible = false;
            // 
            // IsRevokedTxt
            // 
            this.IsRevokedTxt.DataPropertyName = "IsRevokedTxt";
            this.IsRevokedTxt.HeaderText = "是否启用Txt";
            this.IsRevokedTxt.Name = "IsRevokedTxt";
            this.IsRevokedTxt.Visible = false;
            // 
            // UCArea
            // 
            this.Controls.Add(this.gBoxLeft);
            this.Controls.Add(this.gBoxRight);
            this.Controls.Add(this.gBoxTop);
            this.Name = "UCArea";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCAreaManager_Load);
            this.gBoxTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AreaList)).EndInit();
            this.gBoxLeft.ResumeLayout(false);
            this.gBoxLeft.PerformLayout();
            this.gBoxIsrevoked.ResumeLayout(false);
            this.gBoxIsrevoked.PerformLayout();
            this.talsavelGBox6.ResumeLayout(false);
            this.talsavelGBox6.PerformLayout();
            this.gBoxRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelGBox gBoxTop;
        private ControlTALSAVEL.TalsavelGBox gBoxLeft;
        private ControlTALSAVEL.TalsavelGBox gBoxRight;
        private ControlTALSAVEL.TalsavelLbl lbl_Mparent;
        private ControlTALSAVEL.TalsavelLbl lbl_Mname;
        private ControlTALSAVEL.TalsavelTxt txt_AreaName;
        private ControlTALSAVEL.TalsavelDgv dgv_AreaList;
        private ControlTALSAVEL.TalsavelBtnList BtnAreaList;
        private ControlTALSAVEL.TalsavelPager PagerArea;
        private System.Windows.Forms.TreeView TvArea;
        private ControlTALSAVEL.TalsavelTxt txt_AreaParent;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelGBox talsavelGBox6;
        private ControlTALSAVEL.TalsavelRdo rdoLeafYes;
        private ControlTALSAVEL.TalsavelRdo rdoLeafNo;
        private ControlTALSAVEL.TalsavelLbl lbl_Misleaf;
        private ControlTALSAVEL.TalsavelGBox gBoxIsrevoked;
        private ControlTALSAVEL.TalsavelRdo rdoNo;
        private ControlTALSAVEL.TalsavelRdo rdoYes;
        private ControlTALSAVEL.TalsavelTxt txtSort;
        private ControlTALSAVEL.TalsavelLbl lbl_Msort;
        private ControlTALSAVEL.TalsavelLbl lbl_Mtarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sys_Area_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaParentTxt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRevoked;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Isleaf;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsleafTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaParent;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsRevokedTxt;
    }
}
