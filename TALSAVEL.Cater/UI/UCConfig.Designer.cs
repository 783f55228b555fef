namespace TALSAVEL.Cater.UI
{
    partial class UCConfig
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
            this.Gbox_01 = new ControlTALSAVEL.TalsavelGBox();
            this.txt_ComputerID = new ControlTALSAVEL.TalsavelTxt();
            this.Txt_DefPwd = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl12 = new ControlTALSAVEL.TalsavelLbl();
            this.Txt_PageSize = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_DefPwd = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_PageSize = new ControlTALSAVEL.TalsavelLbl();
            this.TxtTableStateColor_03 = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_FoodColorFree = new ControlTALSAVEL.TalsavelLbl();
            this.TxtTableStateColor_02 = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_FoodColorCancel = new ControlTALSAVEL.TalsavelLbl();
            this.TxtTableStateColor_01 = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_DefaultPage = new ControlTALSAVEL.TalsavelLbl();
            this.BtnEditColor_03 = new ControlTALSAVEL.TalsavelImgBtn();
            this.BtnEditColor_01 = new ControlTALSAVEL.TalsavelImgBtn();
            this.BtnEditColor_02 = new ControlTALSAVEL.TalsavelImgBtn();
            this.Txt_Tablet = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Tablet = new ControlTALSAVEL.TalsavelLbl();
            this.Gbox_02 = new ControlTALSAVEL.TalsavelGBox();
            this.txt_IdentityCode = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl11 = new ControlTALSAVEL.TalsavelLbl();
            this.dtpWSPrintTime = new System.Windows.Forms.DateTimePicker();
            this.dtpZSPrintTime = new System.Windows.Forms.DateTimePicker();
            this.talsavelLbl10 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_DrinkPrint = new ControlTALSAVEL.TalsavelTxt();
            this.lblDrinkPrint = new ControlTALSAVEL.TalsavelLbl();
            this.txt_RP3 = new ControlTALSAVEL.TalsavelTxt();
            this.txt_RP2 = new ControlTALSAVEL.TalsavelTxt();
            this.txt_RP1 = new ControlTALSAVEL.TalsavelTxt();
            this.lblIsReportPrint = new ControlTALSAVEL.TalsavelLbl();
            this.txt_OrderStartID = new ControlTALSAVEL.TalsavelTxt();
            this.lblOrderStartID = new ControlTALSAVEL.TalsavelLbl();
            this.txt_OrderSource = new ControlTALSAVEL.TalsavelTxt();
            this.lblOrderSource = new ControlTALSAVEL.TalsavelLbl();
            this.Gbox_03 = new ControlTALSAVEL.TalsavelGBox();
            this.txt_ServerUrl = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl9 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_CompanyName = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl8 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_ClientVersionNum = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl5 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_QXTPhone = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.Txt_SupportPhone = new ControlTALSAVEL.TalsavelTxt();
            this.Txt_TALSAVELUrl = new ControlTALSAVEL.TalsavelTxt();
            this.Txt_ConnectionOverTime = new ControlTALSAVEL.TalsavelTxt();
            this.Txt_ServerPort = new ControlTALSAVEL.TalsavelTxt();
            this.Txt_ServerIp = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_TALSAVELUrl = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_SupportPhone = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_ConnectionOverTime = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_ServerPort = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_ServerIp = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelGBox1 = new ControlTALSAVEL.TalsavelGBox();
            this.txt_sql = new ControlTALSAVEL.TalsavelTxt();
            this.Btn_ExecuteSQL = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_Ok = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelGBox2 = new ControlTALSAVEL.TalsavelGBox();
            this.txt_LineUpCallNum = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl7 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_LineUpTakeNum = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl6 = new ControlTALSAVEL.TalsavelLbl();
            this.cboStockRole = new System.Windows.Forms.ComboBox();
            this.cboSaleAmtRole = new System.Windows.Forms.ComboBox();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl3 = new ControlTALSAVEL.TalsavelLbl();
            this.Gbox_01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnEditColor_03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnEditColor_01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnEditColor_02)).BeginInit();
            this.Gbox_02.SuspendLayout();
            this.Gbox_03.SuspendLayout();
            this.talsavelGBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_ExecuteSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Ok)).BeginInit();
            this.talsavelGBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gbox_01
            // 
            this.Gbox_01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Gbox_01.BackColor = System.Drawing.Color.Transparent;
            this.Gbox_01.Controls.Add(this.txt_ComputerID);
            this.Gbox_01.Controls.Add(this.Txt_DefPwd);
            this.Gbox_01.Controls.Add(this.talsavelLbl12);
            this.Gbox_01.Controls.Add(this.Txt_PageSize);
            this.Gbox_01.Controls.Add(this.Lbl_DefPwd);
            this.Gbox_01.Controls.Add(this.Lbl_PageSize);
            this.Gbox_01.Controls.Add(this.TxtTableStateColor_03);
            this.Gbox_01.Controls.Add(this.Lbl_FoodColorFree);
            this.Gbox_01.Controls.Add(this.TxtTableStateColor_02);
            this.Gbox_01.Controls.Add(this.Lbl_FoodColorCancel);
            this.Gbox_01.Controls.Add(this.TxtTableStateColor_01);
            this.Gbox_01.Controls.Add(this.Lbl_DefaultPage);
            this.Gbox_01.Controls.Add(this.BtnEditColor_03);
            this.Gbox_01.Controls.Add(this.BtnEditColor_01);
            this.Gbox_01.Controls.Add(this.BtnEditColor_02);
            this.Gbox_01.Location = new System.Drawing.Point(16, 3);
            this.Gbox_01.Name = "Gbox_01";
            this.Gbox_01.Size = new System.Drawing.Size(399, 110);
            this.Gbox_01.TabIndex = 0;
            this.Gbox_01.TabStop = false;
            this.Gbox_01.Text = "基本设置";
            // 
            // txt_ComputerID
            // 
            this.txt_ComputerID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ComputerID.EmptyTextTip = null;
            this.txt_ComputerID.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_ComputerID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_ComputerID.Location = new System.Drawing.Point(305, 77);
            this.txt_ComputerID.MaxLength = 6;
            this.txt_ComputerID.Name = "txt_ComputerID";
            this.txt_ComputerID.Size = new System.Drawing.Size(30, 16);
            this.txt_ComputerID.TabIndex = 61;
            this.txt_ComputerID.TextChanged += new System.EventHandler(this.txt_IsFirstComputer_TextChanged);
            // 
            // Txt_DefPwd
            // 
            this.Txt_DefPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_DefPwd.EmptyTextTip = null;
            this.Txt_DefPwd.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_DefPwd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_DefPwd.Location = new System.Drawing.Point(305, 50);
            this.Txt_DefPwd.MaxLength = 6;
            this.Txt_DefPwd.Name = "Txt_DefPwd";
            this.Txt_DefPwd.Size = new System.Drawing.Size(60, 16);
            this.Txt_DefPwd.TabIndex = 15;
            this.Txt_DefPwd.TextChanged += new System.EventHandler(this.Txt_IsInputNum_TextChanged);
            // 
            // talsavelLbl12
            // 
            this.talsavelLbl12.AutoSize = true;
            this.talsavelLbl12.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl12.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl12.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl12.Location = new System.Drawing.Point(218, 77);
            this.talsavelLbl12.Name = "talsavelLbl12";
            this.talsavelLbl12.Size = new System.Drawing.Size(83, 17);
            this.talsavelLbl12.TabIndex = 60;
            this.talsavelLbl12.Text = "收银主机编号:";
            // 
            // Txt_PageSize
            // 
            this.Txt_PageSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_PageSize.EmptyTextTip = null;
            this.Txt_PageSize.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_PageSize.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_PageSize.Location = new System.Drawing.Point(305, 23);
            this.Txt_PageSize.MaxLength = 6;
            this.Txt_PageSize.Name = "Txt_PageSize";
            this.Txt_PageSize.Size = new System.Drawing.Size(60, 16);
            this.Txt_PageSize.TabIndex = 14;
            this.Txt_PageSize.TextChanged += new System.EventHandler(this.Txt_IsInputNum_TextChanged);
            // 
            // Lbl_DefPwd
            // 
            this.Lbl_DefPwd.AutoSize = true;
            this.Lbl_DefPwd.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DefPwd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_DefPwd.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_DefPwd.Location = new System.Drawing.Point(218, 50);
            this.Lbl_DefPwd.Name = "Lbl_DefPwd";
            this.Lbl_DefPwd.Size = new System.Drawing.Size(83, 17);
            this.Lbl_DefPwd.TabIndex = 13;
            this.Lbl_DefPwd.Text = "默认登录密码:";
            // 
            // Lbl_PageSize
            // 
            this.Lbl_PageSize.AutoSize = true;
            this.Lbl_PageSize.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_PageSize.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_PageSize.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_PageSize.Location = new System.Drawing.Point(218, 23);
            this.Lbl_PageSize.Name = "Lbl_PageSize";
            this.Lbl_PageSize.Size = new System.Drawing.Size(83, 17);
            this.Lbl_PageSize.TabIndex = 12;
            this.Lbl_PageSize.Text = "列表显示条数:";
            // 
            // TxtTableStateColor_03
            // 
            this.TxtTableStateColor_03.BackColor = System.Drawing.SystemColors.Window;
            this.TxtTableStateColor_03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTableStateColor_03.EmptyTextTip = "";
            this.TxtTableStateColor_03.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtTableStateColor_03.Enabled = false;
            this.TxtTableStateColor_03.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtTableStateColor_03.Location = new System.Drawing.Point(117, 75);
            this.TxtTableStateColor_03.MaxLength = 50;
            this.TxtTableStateColor_03.Multiline = true;
            this.TxtTableStateColor_03.Name = "TxtTableStateColor_03";
            this.TxtTableStateColor_03.Size = new System.Drawing.Size(21, 21);
            this.TxtTableStateColor_03.TabIndex = 37;
            // 
            // Lbl_FoodColorFree
            // 
            this.Lbl_FoodColorFree.AutoSize = true;
            this.Lbl_FoodColorFree.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_FoodColorFree.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_FoodColorFree.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_FoodColorFree.Location = new System.Drawing.Point(6, 23);
            this.Lbl_FoodColorFree.Name = "Lbl_FoodColorFree";
            this.Lbl_FoodColorFree.Size = new System.Drawing.Size(107, 17);
            this.Lbl_FoodColorFree.TabIndex = 20;
            this.Lbl_FoodColorFree.Text = "赠送菜品显示颜色:";
            // 
            // TxtTableStateColor_02
            // 
            this.TxtTableStateColor_02.BackColor = System.Drawing.SystemColors.Window;
            this.TxtTableStateColor_02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTableStateColor_02.EmptyTextTip = "";
            this.TxtTableStateColor_02.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtTableStateColor_02.Enabled = false;
            this.TxtTableStateColor_02.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtTableStateColor_02.Location = new System.Drawing.Point(117, 48);
            this.TxtTableStateColor_02.MaxLength = 50;
            this.TxtTableStateColor_02.Multiline = true;
            this.TxtTableStateColor_02.Name = "TxtTableStateColor_02";
            this.TxtTableStateColor_02.Size = new System.Drawing.Size(21, 21);
            this.TxtTableStateColor_02.TabIndex = 36;
            // 
            // Lbl_FoodColorCancel
            // 
            this.Lbl_FoodColorCancel.AutoSize = true;
            this.Lbl_FoodColorCancel.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_FoodColorCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_FoodColorCancel.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_FoodColorCancel.Location = new System.Drawing.Point(6, 50);
            this.Lbl_FoodColorCancel.Name = "Lbl_FoodColorCancel";
            this.Lbl_FoodColorCancel.Size = new System.Drawing.Size(107, 17);
            this.Lbl_FoodColorCancel.TabIndex = 21;
            this.Lbl_FoodColorCancel.Text = "取消菜品显示颜色:";
            // 
            // TxtTableStateColor_01
            // 
            this.TxtTableStateColor_01.BackColor = System.Drawing.SystemColors.Window;
            this.TxtTableStateColor_01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTableStateColor_01.EmptyTextTip = "";
            this.TxtTableStateColor_01.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtTableStateColor_01.Enabled = false;
            this.TxtTableStateColor_01.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtTableStateColor_01.Location = new System.Drawing.Point(117, 21);
            this.TxtTableStateColor_01.MaxLength = 50;
            this.TxtTableStateColor_01.Multiline = true;
            this.TxtTableStateColor_01.Name = "TxtTableStateColor_01";
            this.TxtTableStateColor_01.Size = new System.Drawing.Size(21, 21);
            this.TxtTableStateColor_01.TabIndex = 35;
            // 
            // Lbl_DefaultPage
            // 
            this.Lbl_DefaultPage.AutoSize = true;
            this.Lbl_DefaultPage.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DefaultPage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_DefaultPage.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_DefaultPage.Location = new System.Drawing.Point(6, 77);
            this.Lbl_DefaultPage.Name = "Lbl_DefaultPage";
            this.Lbl_DefaultPage.Size = new System.Drawing.Size(107, 17);
            this.Lbl_DefaultPage.TabIndex = 22;
            this.Lbl_DefaultPage.Text = "分页按钮背景颜色:";
            // 
            // BtnEditColor_03
            // 
            this.BtnEditColor_03.BackColor = System.Drawing.Color.Transparent;
            this.BtnEditColor_03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnEditColor_03.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnEditColor_03.DownImage = null;
            this.BtnEditColor_03.HoverImage = null;
            this.BtnEditColor_03.Location = new System.Drawing.Point(142, 75);
            this.BtnEditColor_03.Name = "BtnEditColor_03";
            this.BtnEditColor_03.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_choose;
            this.BtnEditColor_03.Size = new System.Drawing.Size(62, 20);
            this.BtnEditColor_03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.BtnEditColor_03.TabIndex = 34;
            this.BtnEditColor_03.TabStop = false;
            this.BtnEditColor_03.ToolTipText = "选择对应颜色";
            this.BtnEditColor_03.Click += new System.EventHandler(this.BtnEditColor_Click);
            // 
            // BtnEditColor_01
            // 
            this.BtnEditColor_01.BackColor = System.Drawing.Color.Transparent;
            this.BtnEditColor_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnEditColor_01.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnEditColor_01.DownImage = null;
            this.BtnEditColor_01.HoverImage = null;
            this.BtnEditColor_01.Location = new System.Drawing.Point(142, 21);
            this.BtnEditColor_01.Name = "BtnEditColor_01";
            this.BtnEditColor_01.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_choose;
            this.BtnEditColor_01.Size = new System.Drawing.Size(62, 20);
            this.BtnEditColor_01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.BtnEditColor_01.TabIndex = 32;
            this.BtnEditColor_01.TabStop = false;
            this.BtnEditColor_01.ToolTipText = "选择对应颜色";
            this.BtnEditColor_01.Click += new System.EventHandler(this.BtnEditColor_Click);
            // 
            // BtnEditColor_02
            // 
            this.BtnEditColor_02.BackColor = System.Drawing.Color.Transparent;
            this.BtnEditColor_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnEditColor_02.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnEditColor_02.DownImage = null;
            this.BtnEditColor_02.HoverImage = null;
            this.BtnEditColor_02.Location = new System.Drawing.Point(142, 48);
            this.BtnEditColor_02.Name = "BtnEditColor_02";
            this.BtnEditColor_02.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_choose;
            this.BtnEditColor_02.Size = new System.Drawing.Size(62, 20);
            this.BtnEditColor_02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.BtnEditColor_02.TabIndex = 33;
            this.BtnEditColor_02.TabStop = false;
            this.BtnEditColor_02.ToolTipText = "选择对应颜色";
            this.BtnEditColor_02.Click += new System.EventHandler(this.BtnEditColor_Click);
            // 
            // Txt_Tablet
            // 
            this.Txt_Tablet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Tablet.EmptyTextTip = null;
            this.Txt_Tablet.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_Tablet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_Tablet.Location = new System.Drawing.Point(428, 24);
            this.Txt_Tablet.MaxLength = 6;
            this.Txt_Tablet.Name = "Txt_Tablet";
            this.Txt_Tablet.Size = new System.Drawing.Size(30, 16);
            this.Txt_Tablet.TabIndex = 39;
            this.Txt_Tablet.TextChanged += new System.EventHandler(this.Txt_Tablet_TextChanged);
            // 
            // lbl_Tablet
            // 
            this.lbl_Tablet.AutoSize = true;
            this.lbl_Tablet.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tablet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Tablet.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Tablet.Location = new System.Drawing.Point(341, 24);
            this.lbl_Tablet.Name = "lbl_Tablet";
            this.lbl_Tablet.Size = new System.Drawing.Size(83, 17);
            this.lbl_Tablet.TabIndex = 38;
            this.lbl_Tablet.Text = "是否使用平板:";
            // 
            // Gbox_02
            // 
            this.Gbox_02.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Gbox_02.BackColor = System.Drawing.Color.Transparent;
            this.Gbox_02.Controls.Add(this.txt_IdentityCode);
            this.Gbox_02.Controls.Add(this.talsavelLbl11);
            this.Gbox_02.Controls.Add(this.dtpWSPrintTime);
            this.Gbox_02.Controls.Add(this.dtpZSPrintTime);
            this.Gbox_02.Controls.Add(this.talsavelLbl10);
            this.Gbox_02.Controls.Add(this.talsavelLbl2);
            this.Gbox_02.Controls.Add(this.txt_DrinkPrint);
            this.Gbox_02.Controls.Add(this.lblDrinkPrint);
            this.Gbox_02.Controls.Add(this.txt_RP3);
            this.Gbox_02.Controls.Add(this.txt_RP2);
            this.Gbox_02.Controls.Add(this.txt_RP1);
            this.Gbox_02.Controls.Add(this.lblIsReportPrint);
            this.Gbox_02.Controls.Add(this.txt_OrderStartID);
            this.Gbox_02.Controls.Add(this.lblOrderStartID);
            this.Gbox_02.Location = new System.Drawing.Point(421, 3);
            this.Gbox_02.Name = "Gbox_02";
            this.Gbox_02.Size = new System.Drawing.Size(422, 110);
            this.Gbox_02.TabIndex = 1;
            this.Gbox_02.TabStop = false;
            this.Gbox_02.Text = "账单设置";
            // 
            // txt_IdentityCode
            // 
            this.txt_IdentityCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_IdentityCode.EmptyTextTip = null;
            this.txt_IdentityCode.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_IdentityCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_IdentityCode.Location = new System.Drawing.Point(289, 23);
            this.txt_IdentityCode.MaxLength = 1;
            this.txt_IdentityCode.Name = "txt_IdentityCode";
            this.txt_IdentityCode.Size = new System.Drawing.Size(30, 16);
            this.txt_IdentityCode.TabIndex = 59;
            this.txt_IdentityCode.TextChanged += new System.EventHandler(this.txt_IdentityCode_TextChanged);
            // 
            // talsavelLbl11
            // 
            this.talsavelLbl11.AutoSize = true;
            this.talsavelLbl11.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl11.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl11.Location = new System.Drawing.Point(192, 23);
            this.talsavelLbl11.Name = "talsavelLbl11";
            this.talsavelLbl11.Size = new System.Drawing.Size(95, 17);
            this.talsavelLbl11.TabIndex = 58;
            this.talsavelLbl11.Text = "团购验证码打印:";
            // 
            // dtpWSPrintTime
            // 
            this.dtpWSPrintTime.CustomFormat = "HH:mm:ss";
            this.dtpWSPrintTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWSPrintTime.Location = new System.Drawing.Point(119, 48);
            this.dtpWSPrintTime.Name = "dtpWSPrintTime";
            this.dtpWSPrintTime.ShowUpDown = true;
            this.dtpWSPrintTime.Size = new System.Drawing.Size(70, 21);
            this.dtpWSPrintTime.TabIndex = 57;
            this.dtpWSPrintTime.Value = new System.DateTime(2014, 2, 26, 20, 0, 0, 0);
            // 
            // dtpZSPrintTime
            // 
            this.dtpZSPrintTime.CustomFormat = "HH:mm:ss";
            this.dtpZSPrintTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpZSPrintTime.Location = new System.Drawing.Point(119, 21);
            this.dtpZSPrintTime.Name = "dtpZSPrintTime";
            this.dtpZSPrintTime.ShowUpDown = true;
            this.dtpZSPrintTime.Size = new System.Drawing.Size(70, 21);
            this.dtpZSPrintTime.TabIndex = 56;
            this.dtpZSPrintTime.Value = new System.DateTime(2014, 2, 26, 13, 0, 0, 0);
            // 
            // talsavelLbl10
            // 
            this.talsavelLbl10.AutoSize = true;
            this.talsavelLbl10.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl10.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl10.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl10.Location = new System.Drawing.Point(6, 50);
            this.talsavelLbl10.Name = "talsavelLbl10";
            this.talsavelLbl10.Size = new System.Drawing.Size(107, 17);
            this.talsavelLbl10.TabIndex = 55;
            this.talsavelLbl10.Text = "晚市报表可打时间:";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl2.Location = new System.Drawing.Point(6, 23);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(107, 17);
            this.talsavelLbl2.TabIndex = 54;
            this.talsavelLbl2.Text = "中市报表可打时间:";
            // 
            // txt_DrinkPrint
            // 
            this.txt_DrinkPrint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DrinkPrint.EmptyTextTip = null;
            this.txt_DrinkPrint.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DrinkPrint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_DrinkPrint.Location = new System.Drawing.Point(289, 50);
            this.txt_DrinkPrint.MaxLength = 1;
            this.txt_DrinkPrint.Name = "txt_DrinkPrint";
            this.txt_DrinkPrint.Size = new System.Drawing.Size(30, 16);
            this.txt_DrinkPrint.TabIndex = 53;
            this.txt_DrinkPrint.TextChanged += new System.EventHandler(this.txt_DrinkPrint_TextChanged);
            // 
            // lblDrinkPrint
            // 
            this.lblDrinkPrint.AutoSize = true;
            this.lblDrinkPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblDrinkPrint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblDrinkPrint.ForeColor = System.Drawing.Color.Blue;
            this.lblDrinkPrint.Location = new System.Drawing.Point(204, 50);
            this.lblDrinkPrint.Name = "lblDrinkPrint";
            this.lblDrinkPrint.Size = new System.Drawing.Size(83, 17);
            this.lblDrinkPrint.TabIndex = 52;
            this.lblDrinkPrint.Text = "酒水库存打印:";
            // 
            // txt_RP3
            // 
            this.txt_RP3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_RP3.EmptyTextTip = null;
            this.txt_RP3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_RP3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_RP3.Location = new System.Drawing.Point(361, 77);
            this.txt_RP3.MaxLength = 1;
            this.txt_RP3.Name = "txt_RP3";
            this.txt_RP3.Size = new System.Drawing.Size(30, 16);
            this.txt_RP3.TabIndex = 51;
            this.txt_RP3.TextChanged += new System.EventHandler(this.txt_RP3_TextChanged);
            // 
            // txt_RP2
            // 
            this.txt_RP2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_RP2.EmptyTextTip = null;
            this.txt_RP2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_RP2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_RP2.Location = new System.Drawing.Point(325, 77);
            this.txt_RP2.MaxLength = 1;
            this.txt_RP2.Name = "txt_RP2";
            this.txt_RP2.Size = new System.Drawing.Size(30, 16);
            this.txt_RP2.TabIndex = 50;
            this.txt_RP2.TextChanged += new System.EventHandler(this.txt_RP2_TextChanged);
            // 
            // txt_RP1
            // 
            this.txt_RP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_RP1.EmptyTextTip = null;
            this.txt_RP1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_RP1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_RP1.Location = new System.Drawing.Point(289, 77);
            this.txt_RP1.MaxLength = 1;
            this.txt_RP1.Name = "txt_RP1";
            this.txt_RP1.Size = new System.Drawing.Size(30, 16);
            this.txt_RP1.TabIndex = 49;
            this.txt_RP1.TextChanged += new System.EventHandler(this.txt_RP1_TextChanged);
            // 
            // lblIsReportPrint
            // 
            this.lblIsReportPrint.AutoSize = true;
            this.lblIsReportPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblIsReportPrint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblIsReportPrint.ForeColor = System.Drawing.Color.Blue;
            this.lblIsReportPrint.Location = new System.Drawing.Point(204, 77);
            this.lblIsReportPrint.Name = "lblIsReportPrint";
            this.lblIsReportPrint.Size = new System.Drawing.Size(83, 17);
            this.lblIsReportPrint.TabIndex = 48;
            this.lblIsReportPrint.Text = "当天报表打印:";
            // 
            // txt_OrderStartID
            // 
            this.txt_OrderStartID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_OrderStartID.EmptyTextTip = null;
            this.txt_OrderStartID.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_OrderStartID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_OrderStartID.Location = new System.Drawing.Point(119, 77);
            this.txt_OrderStartID.MaxLength = 6;
            this.txt_OrderStartID.Name = "txt_OrderStartID";
            this.txt_OrderStartID.Size = new System.Drawing.Size(70, 16);
            this.txt_OrderStartID.TabIndex = 47;
            this.txt_OrderStartID.TextChanged += new System.EventHandler(this.txt_OrderStartID_TextChanged);
            // 
            // lblOrderStartID
            // 
            this.lblOrderStartID.AutoSize = true;
            this.lblOrderStartID.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderStartID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblOrderStartID.ForeColor = System.Drawing.Color.Blue;
            this.lblOrderStartID.Location = new System.Drawing.Point(18, 77);
            this.lblOrderStartID.Name = "lblOrderStartID";
            this.lblOrderStartID.Size = new System.Drawing.Size(95, 17);
            this.lblOrderStartID.TabIndex = 46;
            this.lblOrderStartID.Text = "账单每天起始值:";
            // 
            // txt_OrderSource
            // 
            this.txt_OrderSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_OrderSource.EmptyTextTip = null;
            this.txt_OrderSource.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_OrderSource.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_OrderSource.Location = new System.Drawing.Point(428, 48);
            this.txt_OrderSource.MaxLength = 1;
            this.txt_OrderSource.Name = "txt_OrderSource";
            this.txt_OrderSource.Size = new System.Drawing.Size(30, 16);
            this.txt_OrderSource.TabIndex = 59;
            this.txt_OrderSource.TextChanged += new System.EventHandler(this.txt_OrderSource_TextChanged);
            // 
            // lblOrderSource
            // 
            this.lblOrderSource.AutoSize = true;
            this.lblOrderSource.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderSource.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblOrderSource.ForeColor = System.Drawing.Color.Blue;
            this.lblOrderSource.Location = new System.Drawing.Point(377, 48);
            this.lblOrderSource.Name = "lblOrderSource";
            this.lblOrderSource.Size = new System.Drawing.Size(47, 17);
            this.lblOrderSource.TabIndex = 58;
            this.lblOrderSource.Text = "账单源:";
            // 
            // Gbox_03
            // 
            this.Gbox_03.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Gbox_03.BackColor = System.Drawing.Color.Transparent;
            this.Gbox_03.Controls.Add(this.txt_ServerUrl);
            this.Gbox_03.Controls.Add(this.talsavelLbl9);
            this.Gbox_03.Controls.Add(this.txt_CompanyName);
            this.Gbox_03.Controls.Add(this.talsavelLbl8);
            this.Gbox_03.Controls.Add(this.txt_ClientVersionNum);
            this.Gbox_03.Controls.Add(this.talsavelLbl5);
            this.Gbox_03.Controls.Add(this.txt_QXTPhone);
            this.Gbox_03.Controls.Add(this.talsavelLbl1);
            this.Gbox_03.Controls.Add(this.Txt_SupportPhone);
            this.Gbox_03.Controls.Add(this.Txt_TALSAVELUrl);
            this.Gbox_03.Controls.Add(this.Txt_ConnectionOverTime);
            this.Gbox_03.Controls.Add(this.Txt_ServerPort);
            this.Gbox_03.Controls.Add(this.Txt_ServerIp);
            this.Gbox_03.Controls.Add(this.Lbl_TALSAVELUrl);
            this.Gbox_03.Controls.Add(this.Lbl_SupportPhone);
            this.Gbox_03.Controls.Add(this.Lbl_ConnectionOverTime);
            this.Gbox_03.Controls.Add(this.Lbl_ServerPort);
            this.Gbox_03.Controls.Add(this.Lbl_ServerIp);
            this.Gbox_03.Location = new System.Drawing.Point(16, 129);
            this.Gbox_03.Name = "Gbox_03";
            this.Gbox_03.Size = new System.Drawing.Size(827, 96);
            this.Gbox_03.TabIndex = 1;
            this.Gbox_03.TabStop = false;
            this.Gbox_03.Text = "系统设置";
            // 
            // txt_ServerUrl
            // 
            this.txt_ServerUrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ServerUrl.EmptyTextTip = null;
            this.txt_ServerUrl.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_ServerUrl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_ServerUrl.Location = new System.Drawing.Point(264, 20);
            this.txt_ServerUrl.MaxLength = 50;
            this.txt_ServerUrl.Name = "txt_ServerUrl";
            this.txt_ServerUrl.Size = new System.Drawing.Size(150, 16);
            this.txt_ServerUrl.TabIndex = 52;
            // 
            // talsavelLbl9
            // 
            this.talsavelLbl9.AutoSize = true;
            this.talsavelLbl9.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl9.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl9.Location = new System.Drawing.Point(189, 20);
            this.talsavelLbl9.Name = "talsavelLbl9";
            this.talsavelLbl9.Size = new System.Drawing.Size(71, 17);
            this.talsavelLbl9.TabIndex = 51;
            this.talsavelLbl9.Text = "服务器地址:";
            // 
            // txt_CompanyName
            // 
            this.txt_CompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_CompanyName.EmptyTextTip = null;
            this.txt_CompanyName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_CompanyName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_CompanyName.Location = new System.Drawing.Point(704, 47);
            this.txt_CompanyName.MaxLength = 20;
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Size = new System.Drawing.Size(100, 16);
            this.txt_CompanyName.TabIndex = 50;
            // 
            // talsavelLbl8
            // 
            this.talsavelLbl8.AutoSize = true;
            this.talsavelLbl8.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl8.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl8.Location = new System.Drawing.Point(624, 47);
            this.talsavelLbl8.Name = "talsavelLbl8";
            this.talsavelLbl8.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl8.TabIndex = 49;
            this.talsavelLbl8.Text = "企业名称:";
            // 
            // txt_ClientVersionNum
            // 
            this.txt_ClientVersionNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ClientVersionNum.EmptyTextTip = null;
            this.txt_ClientVersionNum.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_ClientVersionNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_ClientVersionNum.Location = new System.Drawing.Point(704, 20);
            this.txt_ClientVersionNum.MaxLength = 20;
            this.txt_ClientVersionNum.Name = "txt_ClientVersionNum";
            this.txt_ClientVersionNum.Size = new System.Drawing.Size(100, 16);
            this.txt_ClientVersionNum.TabIndex = 48;
            this.txt_ClientVersionNum.TextChanged += new System.EventHandler(this.txt_ClientVersionNum_TextChanged);
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl5.Location = new System.Drawing.Point(612, 20);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(71, 17);
            this.talsavelLbl5.TabIndex = 47;
            this.talsavelLbl5.Text = "客户端版本:";
            // 
            // txt_QXTPhone
            // 
            this.txt_QXTPhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_QXTPhone.EmptyTextTip = null;
            this.txt_QXTPhone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_QXTPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_QXTPhone.Location = new System.Drawing.Point(482, 20);
            this.txt_QXTPhone.MaxLength = 20;
            this.txt_QXTPhone.Name = "txt_QXTPhone";
            this.txt_QXTPhone.Size = new System.Drawing.Size(110, 16);
            this.txt_QXTPhone.TabIndex = 46;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(417, 20);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl1.TabIndex = 45;
            this.talsavelLbl1.Text = "总部电话:";
            // 
            // Txt_SupportPhone
            // 
            this.Txt_SupportPhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_SupportPhone.EmptyTextTip = null;
            this.Txt_SupportPhone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_SupportPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_SupportPhone.Location = new System.Drawing.Point(482, 47);
            this.Txt_SupportPhone.MaxLength = 20;
            this.Txt_SupportPhone.Name = "Txt_SupportPhone";
            this.Txt_SupportPhone.Size = new System.Drawing.Size(110, 16);
            this.Txt_SupportPhone.TabIndex = 44;
            // 
            // Txt_TALSAVELUrl
            // 
            this.Txt_TALSAVELUrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_TALSAVELUrl.EmptyTextTip = null;
            this.Txt_TALSAVELUrl.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_TALSAVELUrl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_TALSAVELUrl.Location = new System.Drawing.Point(264, 47);
            this.Txt_TALSAVELUrl.MaxLength = 50;
            this.Txt_TALSAVELUrl.Name = "Txt_TALSAVELUrl";
            this.Txt_TALSAVELUrl.Size = new System.Drawing.Size(150, 16);
            this.Txt_TALSAVELUrl.TabIndex = 43;
            // 
            // Txt_ConnectionOverTime
            // 
            this.Txt_ConnectionOverTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_ConnectionOverTime.EmptyTextTip = null;
            this.Txt_ConnectionOverTime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_ConnectionOverTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_ConnectionOverTime.Location = new System.Drawing.Point(123, 74);
            this.Txt_ConnectionOverTime.MaxLength = 6;
            this.Txt_ConnectionOverTime.Name = "Txt_ConnectionOverTime";
            this.Txt_ConnectionOverTime.Size = new System.Drawing.Size(60, 16);
            this.Txt_ConnectionOverTime.TabIndex = 42;
            this.Txt_ConnectionOverTime.TextChanged += new System.EventHandler(this.Txt_IsInputNum_TextChanged);
            // 
            // Txt_ServerPort
            // 
            this.Txt_ServerPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_ServerPort.EmptyTextTip = null;
            this.Txt_ServerPort.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_ServerPort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_ServerPort.Location = new System.Drawing.Point(93, 47);
            this.Txt_ServerPort.MaxLength = 6;
            this.Txt_ServerPort.Name = "Txt_ServerPort";
            this.Txt_ServerPort.Size = new System.Drawing.Size(90, 16);
            this.Txt_ServerPort.TabIndex = 41;
            this.Txt_ServerPort.TextChanged += new System.EventHandler(this.Txt_IsInputNum_TextChanged);
            // 
            // Txt_ServerIp
            // 
            this.Txt_ServerIp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_ServerIp.EmptyTextTip = null;
            this.Txt_ServerIp.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_ServerIp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_ServerIp.Location = new System.Drawing.Point(93, 20);
            this.Txt_ServerIp.MaxLength = 50;
            this.Txt_ServerIp.Name = "Txt_ServerIp";
            this.Txt_ServerIp.Size = new System.Drawing.Size(90, 16);
            this.Txt_ServerIp.TabIndex = 40;
            // 
            // Lbl_TALSAVELUrl
            // 
            this.Lbl_TALSAVELUrl.AutoSize = true;
            this.Lbl_TALSAVELUrl.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_TALSAVELUrl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_TALSAVELUrl.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_TALSAVELUrl.Location = new System.Drawing.Point(187, 47);
            this.Lbl_TALSAVELUrl.Name = "Lbl_TALSAVELUrl";
            this.Lbl_TALSAVELUrl.Size = new System.Drawing.Size(71, 17);
            this.Lbl_TALSAVELUrl.TabIndex = 27;
            this.Lbl_TALSAVELUrl.Text = "示例公司网址:";
            // 
            // Lbl_SupportPhone
            // 
            this.Lbl_SupportPhone.AutoSize = true;
            this.Lbl_SupportPhone.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_SupportPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_SupportPhone.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_SupportPhone.Location = new System.Drawing.Point(417, 47);
            this.Lbl_SupportPhone.Name = "Lbl_SupportPhone";
            this.Lbl_SupportPhone.Size = new System.Drawing.Size(59, 17);
            this.Lbl_SupportPhone.TabIndex = 26;
            this.Lbl_SupportPhone.Text = "支持电话:";
            // 
            // Lbl_ConnectionOverTime
            // 
            this.Lbl_ConnectionOverTime.AutoSize = true;
            this.Lbl_ConnectionOverTime.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_ConnectionOverTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_ConnectionOverTime.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_ConnectionOverTime.Location = new System.Drawing.Point(4, 74);
            this.Lbl_ConnectionOverTime.Name = "Lbl_ConnectionOverTime";
            this.Lbl_ConnectionOverTime.Size = new System.Drawing.Size(115, 17);
            this.Lbl_ConnectionOverTime.TabIndex = 25;
            this.Lbl_ConnectionOverTime.Text = "连接超时时间(毫秒):";
            // 
            // Lbl_ServerPort
            // 
            this.Lbl_ServerPort.AutoSize = true;
            this.Lbl_ServerPort.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_ServerPort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_ServerPort.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_ServerPort.Location = new System.Drawing.Point(16, 47);
            this.Lbl_ServerPort.Name = "Lbl_ServerPort";
            this.Lbl_ServerPort.Size = new System.Drawing.Size(71, 17);
            this.Lbl_ServerPort.TabIndex = 24;
            this.Lbl_ServerPort.Text = "服务器端口:";
            // 
            // Lbl_ServerIp
            // 
            this.Lbl_ServerIp.AutoSize = true;
            this.Lbl_ServerIp.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_ServerIp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_ServerIp.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_ServerIp.Location = new System.Drawing.Point(29, 20);
            this.Lbl_ServerIp.Name = "Lbl_ServerIp";
            this.Lbl_ServerIp.Size = new System.Drawing.Size(58, 17);
            this.Lbl_ServerIp.TabIndex = 23;
            this.Lbl_ServerIp.Text = "服务器IP:";
            // 
            // talsavelGBox1
            // 
            this.talsavelGBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.talsavelGBox1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelGBox1.Controls.Add(this.txt_sql);
            this.talsavelGBox1.Location = new System.Drawing.Point(16, 337);
            this.talsavelGBox1.Name = "talsavelGBox1";
            this.talsavelGBox1.Size = new System.Drawing.Size(695, 110);
            this.talsavelGBox1.TabIndex = 4;
            this.talsavelGBox1.TabStop = false;
            this.talsavelGBox1.Text = "脚本执行";
            // 
            // txt_sql
            // 
            this.txt_sql.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_sql.EmptyTextTip = "脚本以“；”结尾";
            this.txt_sql.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_sql.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_sql.Location = new System.Drawing.Point(15, 22);
            this.txt_sql.MaxLength = 2000;
            this.txt_sql.Multiline = true;
            this.txt_sql.Name = "txt_sql";
            this.txt_sql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_sql.Size = new System.Drawing.Size(668, 82);
            this.txt_sql.TabIndex = 47;
            // 
            // Btn_ExecuteSQL
            // 
            this.Btn_ExecuteSQL.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Btn_ExecuteSQL.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ExecuteSQL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_ExecuteSQL.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_ExecuteSQL.DownImage = null;
            this.Btn_ExecuteSQL.HoverImage = null;
            this.Btn_ExecuteSQL.Location = new System.Drawing.Point(732, 412);
            this.Btn_ExecuteSQL.Name = "Btn_ExecuteSQL";
            this.Btn_ExecuteSQL.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_execute;
            this.Btn_ExecuteSQL.Size = new System.Drawing.Size(90, 29);
            this.Btn_ExecuteSQL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_ExecuteSQL.TabIndex = 5;
            this.Btn_ExecuteSQL.TabStop = false;
            this.Btn_ExecuteSQL.ToolTipText = null;
            this.Btn_ExecuteSQL.Click += new System.EventHandler(this.Btn_ExecuteSQL_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_Ok.DownImage = null;
            this.Btn_Ok.HoverImage = null;
            this.Btn_Ok.Location = new System.Drawing.Point(732, 291);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_update;
            this.Btn_Ok.Size = new System.Drawing.Size(90, 29);
            this.Btn_Ok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_Ok.TabIndex = 3;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.ToolTipText = null;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // talsavelGBox2
            // 
            this.talsavelGBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.talsavelGBox2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelGBox2.Controls.Add(this.txt_OrderSource);
            this.talsavelGBox2.Controls.Add(this.Txt_Tablet);
            this.talsavelGBox2.Controls.Add(this.lblOrderSource);
            this.talsavelGBox2.Controls.Add(this.txt_LineUpCallNum);
            this.talsavelGBox2.Controls.Add(this.lbl_Tablet);
            this.talsavelGBox2.Controls.Add(this.talsavelLbl7);
            this.talsavelGBox2.Controls.Add(this.txt_LineUpTakeNum);
            this.talsavelGBox2.Controls.Add(this.talsavelLbl6);
            this.talsavelGBox2.Controls.Add(this.cboStockRole);
            this.talsavelGBox2.Controls.Add(this.cboSaleAmtRole);
            this.talsavelGBox2.Controls.Add(this.talsavelLbl4);
            this.talsavelGBox2.Controls.Add(this.talsavelLbl3);
            this.talsavelGBox2.Location = new System.Drawing.Point(16, 243);
            this.talsavelGBox2.Name = "talsavelGBox2";
            this.talsavelGBox2.Size = new System.Drawing.Size(695, 79);
            this.talsavelGBox2.TabIndex = 6;
            this.talsavelGBox2.TabStop = false;
            this.talsavelGBox2.Text = "权限设置";
            // 
            // txt_LineUpCallNum
            // 
            this.txt_LineUpCallNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_LineUpCallNum.EmptyTextTip = null;
            this.txt_LineUpCallNum.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_LineUpCallNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_LineUpCallNum.Location = new System.Drawing.Point(283, 48);
            this.txt_LineUpCallNum.MaxLength = 1;
            this.txt_LineUpCallNum.Name = "txt_LineUpCallNum";
            this.txt_LineUpCallNum.Size = new System.Drawing.Size(30, 16);
            this.txt_LineUpCallNum.TabIndex = 57;
            this.txt_LineUpCallNum.TextChanged += new System.EventHandler(this.txt_LineUpCallNum_TextChanged);
            // 
            // talsavelLbl7
            // 
            this.talsavelLbl7.AutoSize = true;
            this.talsavelLbl7.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl7.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl7.Location = new System.Drawing.Point(218, 48);
            this.talsavelLbl7.Name = "talsavelLbl7";
            this.talsavelLbl7.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl7.TabIndex = 56;
            this.talsavelLbl7.Text = "叫号功能:";
            // 
            // txt_LineUpTakeNum
            // 
            this.txt_LineUpTakeNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_LineUpTakeNum.EmptyTextTip = null;
            this.txt_LineUpTakeNum.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_LineUpTakeNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_LineUpTakeNum.Location = new System.Drawing.Point(283, 23);
            this.txt_LineUpTakeNum.MaxLength = 1;
            this.txt_LineUpTakeNum.Name = "txt_LineUpTakeNum";
            this.txt_LineUpTakeNum.Size = new System.Drawing.Size(30, 16);
            this.txt_LineUpTakeNum.TabIndex = 55;
            this.txt_LineUpTakeNum.TextChanged += new System.EventHandler(this.txt_LineUpTakeNum_TextChanged);
            // 
            // talsavelLbl6
            // 
            this.talsavelLbl6.AutoSize = true;
            this.talsavelLbl6.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl6.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl6.Location = new System.Drawing.Point(218, 24);
            this.talsavelLbl6.Name = "talsavelLbl6";
            this.talsavelLbl6.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl6.TabIndex = 54;
            this.talsavelLbl6.Text = "取号功能:";
            // 
            // cboStockRole
            // 
            this.cboStockRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStockRole.FormattingEnabled = true;
            this.cboStockRole.Location = new System.Drawing.Point(94, 21);
            this.cboStockRole.Name = "cboStockRole";
            this.cboStockRole.Size = new System.Drawing.Size(101, 20);
            this.cboStockRole.TabIndex = 51;
            // 
            // cboSaleAmtRole
            // 
            this.cboSaleAmtRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSaleAmtRole.FormattingEnabled = true;
            this.cboSaleAmtRole.Location = new System.Drawing.Point(94, 48);
            this.cboSaleAmtRole.Name = "cboSaleAmtRole";
            this.cboSaleAmtRole.Size = new System.Drawing.Size(101, 20);
            this.cboSaleAmtRole.TabIndex = 50;
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl4.Location = new System.Drawing.Point(4, 50);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(83, 17);
            this.talsavelLbl4.TabIndex = 48;
            this.talsavelLbl4.Text = "销售价可修改:";
            // 
            // talsavelLbl3
            // 
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl3.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl3.Location = new System.Drawing.Point(16, 23);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new System.Drawing.Size(71, 17);
            this.talsavelLbl3.TabIndex = 47;
            this.talsavelLbl3.Text = "库存可调低:";
            // 
            // UCConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.talsavelGBox2);
            this.Controls.Add(this.Btn_ExecuteSQL);
            this.Controls.Add(this.talsavelGBox1);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Gbox_03);
            this.Controls.Add(this.Gbox_02);
            this.Controls.Add(this.Gbox_01);
            this.Name = "UCConfig";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCConfig_Load);
            this.Gbox_01.ResumeLayout(false);
            this.Gbox_01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnEditColor_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnEditColor_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnEditColor_02)).EndInit();
            this.Gbox_02.ResumeLayout(false);
            this.Gbox_02.PerformLayout();
            this.Gbox_03.ResumeLayout(false);
            this.Gbox_03.PerformLayout();
            this.talsavelGBox1.ResumeLayout(false);
            this.talsavelGBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_ExecuteSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Ok)).EndInit();
            this.talsavelGBox2.ResumeLayout(false);
            this.talsavelGBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlTALSAVEL.TalsavelGBox Gbox_01;
        private ControlTALSAVEL.TalsavelGBox Gbox_02;
        private ControlTALSAVEL.TalsavelGBox Gbox_03;
        private ControlTALSAVEL.TalsavelLbl Lbl_PageSize;
        private ControlTALSAVEL.TalsavelLbl Lbl_DefPwd;
        private ControlTALSAVEL.TalsavelTxt Txt_DefPwd;
        private ControlTALSAVEL.TalsavelTxt Txt_PageSize;
        private ControlTALSAVEL.TalsavelLbl Lbl_FoodColorCancel;
        private ControlTALSAVEL.TalsavelLbl Lbl_FoodColorFree;
        private ControlTALSAVEL.TalsavelLbl Lbl_DefaultPage;
        private ControlTALSAVEL.TalsavelLbl Lbl_ServerIp;
        private ControlTALSAVEL.TalsavelLbl Lbl_ServerPort;
        private ControlTALSAVEL.TalsavelLbl Lbl_ConnectionOverTime;
        private ControlTALSAVEL.TalsavelLbl Lbl_TALSAVELUrl;
        private ControlTALSAVEL.TalsavelLbl Lbl_SupportPhone;
        private ControlTALSAVEL.TalsavelImgBtn BtnEditColor_03;
        private ControlTALSAVEL.TalsavelImgBtn BtnEditColor_02;
        private ControlTALSAVEL.TalsavelImgBtn BtnEditColor_01;
        private ControlTALSAVEL.TalsavelTxt TxtTableStateColor_01;
        private ControlTALSAVEL.TalsavelTxt TxtTableStateColor_03;
        private ControlTALSAVEL.TalsavelTxt TxtTableStateColor_02;
        private ControlTALSAVEL.TalsavelTxt Txt_SupportPhone;
        private ControlTALSAVEL.TalsavelTxt Txt_TALSAVELUrl;
        private ControlTALSAVEL.TalsavelTxt Txt_ConnectionOverTime;
        private ControlTALSAVEL.TalsavelTxt Txt_ServerPort;
        private ControlTALSAVEL.TalsavelTxt Txt_ServerIp;
        private ControlTALSAVEL.TalsavelImgBtn Btn_Ok;
        private ControlTALSAVEL.TalsavelTxt txt_QXTPhone;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelTxt txt_OrderStartID;
        private ControlTALSAVEL.TalsavelLbl lblOrderStartID;
        private ControlTALSAVEL.TalsavelLbl lblIsReportPrint;
        private ControlTALSAVEL.TalsavelTxt txt_RP1;
        private ControlTALSAVEL.TalsavelTxt txt_RP3;
        private ControlTALSAVEL.TalsavelTxt txt_RP2;
        private ControlTALSAVEL.TalsavelTxt txt_DrinkPrint;
        private ControlTALSAVEL.TalsavelLbl lblDrinkPrint;
        private ControlTALSAVEL.TalsavelGBox talsavelGBox1;
        private ControlTALSAVEL.TalsavelTxt txt_sql;
        private ControlTALSAVEL.TalsavelImgBtn Btn_ExecuteSQL;
        private ControlTALSAVEL.TalsavelGBox talsavelGBox2;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl4;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl3;
        private System.Windows.Forms.ComboBox cboSaleAmtRole;
        private System.Windows.Forms.ComboBox cboStockRole;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl5;
        private ControlTALSAVEL.TalsavelTxt txt_ClientVersionNum;
        private ControlTALSAVEL.TalsavelTxt txt_LineUpCallNum;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl7;
        private ControlTALSAVEL.TalsavelTxt txt_LineUpTakeNum;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl6;
        private ControlTALSAVEL.TalsavelTxt txt_CompanyName;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl8;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl9;
        private ControlTALSAVEL.TalsavelTxt txt_ServerUrl;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl10;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private System.Windows.Forms.DateTimePicker dtpZSPrintTime;
        private System.Windows.Forms.DateTimePicker dtpWSPrintTime;
        private ControlTALSAVEL.TalsavelTxt Txt_Tablet;
        private ControlTALSAVEL.TalsavelLbl lbl_Tablet;
        private ControlTALSAVEL.TalsavelLbl lblOrderSource;
        private ControlTALSAVEL.TalsavelTxt txt_OrderSource;
        private ControlTALSAVEL.TalsavelTxt txt_IdentityCode;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl11;
        private ControlTALSAVEL.TalsavelTxt txt_ComputerID;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl12;
    }
}
