namespace TALSAVEL.Cater.UI
{
    partial class UCTableKind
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
            this.PgrTableKind = new ControlTALSAVEL.TalsavelPager();
            this.GboxTop = new ControlTALSAVEL.TalsavelGBox();
            this.BtnListTableKind = new ControlTALSAVEL.TalsavelBtnList();
            this.DgvTableKindList = new ControlTALSAVEL.TalsavelDgv();
            this.TableKind_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KindNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KindName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Picture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevokedTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GboxRight = new ControlTALSAVEL.TalsavelGBox();
            this.GboxLeft = new ControlTALSAVEL.TalsavelGBox();
            this.TxtPicPath = new ControlTALSAVEL.TalsavelTxt();
            this.PicTableKind = new System.Windows.Forms.PictureBox();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.gBoxIsRevoked = new ControlTALSAVEL.TalsavelGBox();
            this.rdoNo = new ControlTALSAVEL.TalsavelRdo();
            this.rdoYes = new ControlTALSAVEL.TalsavelRdo();
            this.txtSort = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Msort = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mtarget = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl3 = new ControlTALSAVEL.TalsavelLbl();
            this.TxtTableKindNo = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.LblTableKindBrief = new ControlTALSAVEL.TalsavelLbl();
            this.LblTableKindName = new ControlTALSAVEL.TalsavelLbl();
            this.TxtBrief = new ControlTALSAVEL.TalsavelTxt();
            this.TxtTableKindName = new ControlTALSAVEL.TalsavelTxt();
            this.GboxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTableKindList)).BeginInit();
            this.GboxRight.SuspendLayout();
            this.GboxLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTableKind)).BeginInit();
            this.gBoxIsRevoked.SuspendLayout();
            this.SuspendLayout();
            // 
            // PgrTableKind
            // 
            this.PgrTableKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PgrTableKind.BackColor = System.Drawing.Color.Transparent;
            this.PgrTableKind.JumpText = "GO";
            this.PgrTableKind.Location = new System.Drawing.Point(217, 410);
            this.PgrTableKind.Name = "PgrTableKind";
            this.PgrTableKind.PageIndex = 1;
            this.PgrTableKind.PageSize = 100;
            this.PgrTableKind.RecordCount = 0;
            this.PgrTableKind.Size = new System.Drawing.Size(410, 25);
            this.PgrTableKind.TabIndex = 5;
            this.PgrTableKind.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // GboxTop
            // 
            this.GboxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GboxTop.BackColor = System.Drawing.Color.Transparent;
            this.GboxTop.Controls.Add(this.BtnListTableKind);
            this.GboxTop.Location = new System.Drawing.Point(8, 3);
            this.GboxTop.Name = "GboxTop";
            this.GboxTop.Size = new System.Drawing.Size(846, 80);
            this.GboxTop.TabIndex = 0;
            this.GboxTop.TabStop = false;
            this.GboxTop.Text = "信息操作";
            // 
            // BtnListTableKind
            // 
            this.BtnListTableKind.AddEnabled = true;
            this.BtnListTableKind.BackColor = System.Drawing.Color.Transparent;
            this.BtnListTableKind.CancelEnabled = false;
            this.BtnListTableKind.DelEnabled = true;
            this.BtnListTableKind.Dgv = this.DgvTableKindList;
            this.BtnListTableKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnListTableKind.EditEnabled = true;
            this.BtnListTableKind.ExportEnabled = true;
            this.BtnListTableKind.lbl_text = "房台类型";
            this.BtnListTableKind.Location = new System.Drawing.Point(3, 17);
            this.BtnListTableKind.Name = "BtnListTableKind";
            this.BtnListTableKind.OKEnabled = false;
            this.BtnListTableKind.PrintEnabled = true;
            this.BtnListTableKind.Size = new System.Drawing.Size(840, 60);
            this.BtnListTableKind.TabIndex = 1;
            this.BtnListTableKind.Add_Click += new System.EventHandler(this.BtnListTableKind_Add_Click);
            this.BtnListTableKind.Edit_Click += new System.EventHandler(this.BtnListTableKind_Edit_Click);
            this.BtnListTableKind.Del_Click += new System.EventHandler(this.BtnListTableKind_Del_Click);
            this.BtnListTableKind.OK_Click += new System.EventHandler(this.BtnListTableKind_OK_Click);
            this.BtnListTableKind.Cancel_Click += new System.EventHandler(this.BtnListTableKind_Cancel_Click);
            // 
            // DgvTableKindList
            // 
            this.DgvTableKindList.AllowUserToAddRows = false;
            this.DgvTableKindList.AllowUserToOrderColumns = true;
            this.DgvTableKindList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(248)))));
            this.DgvTableKindList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvTableKindList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvTableKindList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvTableKindList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvTableKindList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvTableKindList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvTableKindList.ColumnHeadersHeight = 26;
            this.DgvTableKindList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvTableKindList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TableKind_id,
            this.KindNo,
            this.KindName,
            this.IsRevoked,
            this.Sort,
            this.Brief,
            this.StationID,
            this.Picture,
            this.IsRevokedTxt});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvTableKindList.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvTableKindList.EnableHeadersVisualStyles = false;
            this.DgvTableKindList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DgvTableKindList.Location = new System.Drawing.Point(3, 17);
            this.DgvTableKindList.MultiSelect = false;
            this.DgvTableKindList.Name = "DgvTableKindList";
            this.DgvTableKindList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvTableKindList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvTableKindList.RowHeadersVisible = false;
            this.DgvTableKindList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvTableKindList.RowTemplate.Height = 23;
            this.DgvTableKindList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvTableKindList.Size = new System.Drawing.Size(618, 389);
            this.DgvTableKindList.TabIndex = 4;
            this.DgvTableKindList.SelectionChanged += new System.EventHandler(this.DgvTableKindList_SelectionChanged);
            // 
            // TableKind_id
            // 
            this.TableKind_id.DataPropertyName = "TableKind_id";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TableKind_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.TableKind_id.HeaderText = "TableKind_id";
            this.TableKind_id.Name = "TableKind_id";
            this.TableKind_id.Visible = false;
            // 
            // KindNo
            // 
            this.KindNo.DataPropertyName = "KindNo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KindNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.KindNo.HeaderText = "类型编号";
            this.KindNo.Name = "KindNo";
            // 
            // KindName
            // 
            this.KindName.DataPropertyName = "KindName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KindName.DefaultCellStyle = dataGridViewCellStyle7;
            this.KindName.HeaderText = "类型名称";
            this.KindName.Name = "KindName";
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
            // Picture
            // 
            this.Picture.DataPropertyName = "Picture";
            this.Picture.HeaderText = "Picture";
            this.Picture.Name = "Picture";
            this.Picture.Visible = false;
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
            this.GboxRight.Controls.Add(this.PgrTableKind);
            this.GboxRight.Controls.Add(this.DgvTableKindList);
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
            this.GboxLeft.Controls.Add(this.TxtPicPath);
            this.GboxLeft.Controls.Add(this.PicTableKind);
            this.GboxLeft.Controls.Add(this.talsavelLbl4);
            this.GboxLeft.Controls.Add(this.gBoxIsRevoked);
            this.GboxLeft.Controls.Add(this.txtSort);
            this.GboxLeft.Controls.Add(this.lbl_Msort);
            this.GboxLeft.Controls.Add(this.lbl_Mtarget);
            this.GboxLeft.Controls.Add(this.talsavelLbl2);
            this.GboxLeft.Controls.Add(this.talsavelLbl3);
            this.GboxLeft.Controls.Add(this.TxtTableKindNo);
            this.GboxLeft.Controls.Add(this.talsavelLbl1);
            this.GboxLeft.Controls.Add(this.LblTableKindBrief);
            this.GboxLeft.Controls.Add(this.LblTableKindName);
            this.GboxLeft.Controls.Add(this.TxtBrief);
            this.GboxLeft.Controls.Add(this.TxtTableKindName);
            this.GboxLeft.Location = new System.Drawing.Point(8, 88);
            this.GboxLeft.Name = "GboxLeft";
            this.GboxLeft.Size = new System.Drawing.Size(210, 438);
            this.GboxLeft.TabIndex = 16;
            this.GboxLeft.TabStop = false;
            this.GboxLeft.Text = "信息详情";
            // 
            // TxtPicPath
            // 
            this.TxtPicPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtPicPath.EmptyTextTip = "请输入备注";
            this.TxtPicPath.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtPicPath.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtPicPath.Location = new System.Drawing.Point(81, 367);
            this.TxtPicPath.MaxLength = 50;
            this.TxtPicPath.Multiline = true;
            this.TxtPicPath.Name = "TxtPicPath";
            this.TxtPicPath.Size = new System.Drawing.Size(116, 21);
            this.TxtPicPath.TabIndex = 31;
            this.TxtPicPath.Visible = false;
            // 
            // PicTableKind
            // 
            this.PicTableKind.Location = new System.Drawing.Point(81, 253);
            this.PicTableKind.Name = "PicTableKind";
            this.PicTableKind.Size = new System.Drawing.Size(116, 108);
            this.PicTableKind.TabIndex = 30;
            this.PicTableKind.TabStop = false;
            this.PicTableKind.Visible = false;
            this.PicTableKind.Click += new System.EventHandler(this.PicTableKind_Click);
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl4.Location = new System.Drawing.Point(35, 253);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(35, 17);
            this.talsavelLbl4.TabIndex = 29;
            this.talsavelLbl4.Text = "图片:";
            this.talsavelLbl4.Visible = false;
            // 
            // gBoxIsRevoked
            // 
            this.gBoxIsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.gBoxIsRevoked.Controls.Add(this.rdoNo);
            this.gBoxIsRevoked.Controls.Add(this.rdoYes);
            this.gBoxIsRevoked.Location = new System.Drawing.Point(81, 87);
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
            this.txtSort.Location = new System.Drawing.Point(81, 134);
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
            this.lbl_Msort.Location = new System.Drawing.Point(35, 134);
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
            this.lbl_Mtarget.Location = new System.Drawing.Point(11, 97);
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
            this.talsavelLbl3.Text = "类型编号:";
            // 
            // TxtTableKindNo
            // 
            this.TxtTableKindNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTableKindNo.EmptyTextTip = "请输入类型编号";
            this.TxtTableKindNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtTableKindNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtTableKindNo.Location = new System.Drawing.Point(81, 30);
            this.TxtTableKindNo.MaxLength = 50;
            this.TxtTableKindNo.Name = "TxtTableKindNo";
            this.TxtTableKindNo.Size = new System.Drawing.Size(116, 16);
            this.TxtTableKindNo.TabIndex = 0;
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
            // LblTableKindBrief
            // 
            this.LblTableKindBrief.AutoSize = true;
            this.LblTableKindBrief.BackColor = System.Drawing.Color.Transparent;
            this.LblTableKindBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.LblTableKindBrief.ForeColor = System.Drawing.Color.Blue;
            this.LblTableKindBrief.Location = new System.Drawing.Point(35, 167);
            this.LblTableKindBrief.Name = "LblTableKindBrief";
            this.LblTableKindBrief.Size = new System.Drawing.Size(35, 17);
            this.LblTableKindBrief.TabIndex = 5;
            this.LblTableKindBrief.Text = "备注:";
            // 
            // LblTableKindName
            // 
            this.LblTableKindName.AutoSize = true;
            this.LblTableKindName.BackColor = System.Drawing.Color.Transparent;
            this.LblTableKindName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.LblTableKindName.ForeColor = System.Drawing.Color.Blue;
            this.LblTableKindName.Location = new System.Drawing.Point(11, 63);
            this.LblTableKindName.Name = "LblTableKindName";
            this.LblTableKindName.Size = new System.Drawing.Size(59, 17);
            this.LblTableKindName.TabIndex = 4;
            this.LblTableKindName.Text = "类型名称:";
            // 
            // TxtBrief
            // 
            this.TxtBrief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtBrief.EmptyTextTip = "请输入备注";
            this.TxtBrief.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtBrief.Location = new System.Drawing.Point(81, 167);
            this.TxtBrief.MaxLength = 50;
            this.TxtBrief.Multiline = true;
            this.TxtBrief.Name = "TxtBrief";
            this.TxtBrief.Size = new System.Drawing.Size(116, 56);
            this.TxtBrief.TabIndex = 5;
            // 
            // TxtTableKindName
            // 
            this.TxtTableKindName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTableKindName.EmptyTextTip = "请输入类型名称";
            this.TxtTableKindName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtTableKindName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtTableKindName.Location = new System.Drawing.Point(81, 63);
            this.TxtTableKindName.MaxLength = 50;
            this.TxtTableKindName.Name = "TxtTableKindName";
            this.TxtTableKindName.Size = new System.Drawing.Size(116, 16);
            this.TxtTableKindName.TabIndex = 1;
            // 
            // UCTableKind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GboxRight);
            this.Controls.Add(this.GboxLeft);
            this.Controls.Add(this.GboxTop);
            this.Name = "UCTableKind";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.FrmDefault_Load);
            this.GboxTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvTableKindList)).EndInit();
            this.GboxRight.ResumeLayout(false);
            this.GboxLeft.ResumeLayout(false);
            this.GboxLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTableKind)).EndInit();
            this.gBoxIsRevoked.ResumeLayout(false);
            this.gBoxIsRevoked.PerformLayout();
            this.ResumeLayout(false);

        }

        private ControlTALSAVEL.TalsavelPager PgrTableKind;
        private ControlTALSAVEL.TalsavelGBox GboxTop;
        private ControlTALSAVEL.TalsavelGBox GboxRight;
        private ControlTALSAVEL.TalsavelDgv DgvTableKindList;
        private ControlTALSAVEL.TalsavelBtnList BtnListTableKind;
        private ControlTALSAVEL.TalsavelGBox GboxLeft;
        private ControlTALSAVEL.TalsavelTxt TxtTableKindName;
        private ControlTALSAVEL.TalsavelTxt TxtBrief;
        private ControlTALSAVEL.TalsavelLbl LblTableKindName;
        private ControlTALSAVEL.TalsavelLbl LblTableKindBrief;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl3;
        private ControlTALSAVEL.TalsavelTxt TxtTableKindNo;
        private ControlTALSAVEL.TalsavelGBox gBoxIsRevoked;
        private ControlTALSAVEL.TalsavelRdo rdoNo;
        private ControlTALSAVEL.TalsavelRdo rdoYes;
        private ControlTALSAVEL.TalsavelTxt txtSort;
        private ControlTALSAVEL.TalsavelLbl lbl_Msort;
        private ControlTALSAVEL.TalsavelLbl lbl_Mtarget;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl4;
        private System.Windows.Forms.PictureBox PicTableKind;
        private ControlTALSAVEL.TalsavelTxt TxtPicPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableKind_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn KindNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn KindName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRevoked;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brief;
        private System.Windows.Forms.DataGridViewTextBoxColumn StationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Picture;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsRevokedTxt;
    }
}
