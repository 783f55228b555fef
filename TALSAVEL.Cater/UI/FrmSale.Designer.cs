namespace TALSAVEL.Cater.UI
{
    partial class FrmSale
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cms_Printer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_TestPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ResetPrinter = new System.Windows.Forms.ToolStripMenuItem();
            this.PnlMain = new ControlTALSAVEL.TalsavelPnl();
            this.Lbl_ShowTime = new ControlTALSAVEL.TalsavelLbl();
            this.lblSoftInfo = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_Date = new ControlTALSAVEL.TalsavelLbl();
            this.tslabel_user = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_Logo = new ControlTALSAVEL.TalsavelImgBtn();
            this.tslabel_worktime = new ControlTALSAVEL.TalsavelLbl();
            this.PnlSetSize = new ControlTALSAVEL.TalsavelPnl();
            this.btn_FrmMin = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Exit = new ControlTALSAVEL.TalsavelImgBtn();
            this.PnlBody = new ControlTALSAVEL.TalsavelPnl();
            this.PnlClient = new ControlTALSAVEL.TalsavelPnl();
            this.pbVSCompanyLogo = new System.Windows.Forms.PictureBox();
            this.lblVSCompanyLogo = new ControlTALSAVEL.TalsavelLbl();
            this.pbVSAdver = new System.Windows.Forms.PictureBox();
            this.lblVSBriefInfo2 = new ControlTALSAVEL.TalsavelLbl();
            this.pbVSPay = new System.Windows.Forms.PictureBox();
            this.lblVSTotalAmount = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSDiscount = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSShowTime = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSChange = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSDate = new ControlTALSAVEL.TalsavelLbl();
            this.VSOrderFoodList = new ControlTALSAVEL.TalsavelDgv();
            this.VS_FoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_FoodUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_Describe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_KindNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VS_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblVSReceived = new ControlTALSAVEL.TalsavelLbl();
            this.lblVSPayable = new ControlTALSAVEL.TalsavelLbl();
            this.Cms_Printer.SuspendLayout();
            this.PnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_FrmMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).BeginInit();
            this.PnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSCompanyLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSAdver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VSOrderFoodList)).BeginInit();
            this.SuspendLayout();
            // 
            // Cms_Printer
            // 
            this.Cms_Printer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_TestPrint,
            this.tsmi_ResetPrinter});
            this.Cms_Printer.Name = "Cms_Station";
            this.Cms_Printer.Size = new System.Drawing.Size(137, 48);
            // 
            // tsmi_TestPrint
            // 
            this.tsmi_TestPrint.Name = "tsmi_TestPrint";
            this.tsmi_TestPrint.Size = new System.Drawing.Size(136, 22);
            this.tsmi_TestPrint.Text = "测试打印";
            this.tsmi_TestPrint.Click += new System.EventHandler(this.tsmi_TestPrint_Click);
            // 
            // tsmi_ResetPrinter
            // 
            this.tsmi_ResetPrinter.Name = "tsmi_ResetPrinter";
            this.tsmi_ResetPrinter.Size = new System.Drawing.Size(136, 22);
            this.tsmi_ResetPrinter.Text = "重置打印机";
            this.tsmi_ResetPrinter.Click += new System.EventHandler(this.tsmi_ResetPrinter_Click);
            // 
            // PnlMain
            // 
            this.PnlMain.BackColor = System.Drawing.Color.Transparent;
            this.PnlMain.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.main_bg;
            this.PnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PnlMain.Controls.Add(this.Lbl_ShowTime);
            this.PnlMain.Controls.Add(this.lblSoftInfo);
            this.PnlMain.Controls.Add(this.Lbl_Date);
            this.PnlMain.Controls.Add(this.tslabel_user);
            this.PnlMain.Controls.Add(this.IBtn_Logo);
            this.PnlMain.Controls.Add(this.tslabel_worktime);
            this.PnlMain.Controls.Add(this.PnlSetSize);
            this.PnlMain.Controls.Add(this.btn_FrmMin);
            this.PnlMain.Controls.Add(this.btn_Exit);
            this.PnlMain.Controls.Add(this.PnlBody);
            this.PnlMain.Location = new System.Drawing.Point(0, 0);
            this.PnlMain.Name = "PnlMain";
            this.PnlMain.Size = new System.Drawing.Size(1024, 768);
            this.PnlMain.TabIndex = 0;
            // 
            // Lbl_ShowTime
            // 
            this.Lbl_ShowTime.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_ShowTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_ShowTime.ForeColor = System.Drawing.Color.DimGray;
            this.Lbl_ShowTime.Location = new System.Drawing.Point(891, 743);
            this.Lbl_ShowTime.Name = "Lbl_ShowTime";
            this.Lbl_ShowTime.Size = new System.Drawing.Size(122, 22);
            this.Lbl_ShowTime.TabIndex = 146;
            this.Lbl_ShowTime.Text = "240-00:00:00";
            this.Lbl_ShowTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSoftInfo
            // 
            this.lblSoftInfo.AutoSize = true;
            this.lblSoftInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSoftInfo.ForeColor = System.Drawing.Color.White;
            this.lblSoftInfo.Location = new System.Drawing.Point(32, 8);
            this.lblSoftInfo.Name = "lblSoftInfo";
            this.lblSoftInfo.Size = new System.Drawing.Size(154, 22);
            this.lblSoftInfo.TabIndex = 144;
            this.lblSoftInfo.Text = "星河餐饮管理系统";
            // 
            // Lbl_Date
            // 
            this.Lbl_Date.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Date.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_Date.ForeColor = System.Drawing.Color.DimGray;
            this.Lbl_Date.Location = new System.Drawing.Point(669, 743);
            this.Lbl_Date.Name = "Lbl_Date";
            this.Lbl_Date.Size = new System.Drawing.Size(222, 22);
            this.Lbl_Date.TabIndex = 147;
            this.Lbl_Date.Text = "0000-00-00 星期一";
            this.Lbl_Date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tslabel_user
            // 
            this.tslabel_user.AutoSize = true;
            this.tslabel_user.BackColor = System.Drawing.Color.Transparent;
            this.tslabel_user.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tslabel_user.ForeColor = System.Drawing.Color.DimGray;
            this.tslabel_user.Location = new System.Drawing.Point(7, 743);
            this.tslabel_user.Name = "tslabel_user";
            this.tslabel_user.Size = new System.Drawing.Size(63, 22);
            this.tslabel_user.TabIndex = 143;
            this.tslabel_user.Text = "操作员:";
            // 
            // IBtn_Logo
            // 
            this.IBtn_Logo.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Logo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtn_Logo.DownImage = null;
            this.IBtn_Logo.HoverImage = null;
            this.IBtn_Logo.Location = new System.Drawing.Point(12, 7);
            this.IBtn_Logo.Name = "IBtn_Logo";
            this.IBtn_Logo.NormalImage = null;
            this.IBtn_Logo.Size = new System.Drawing.Size(20, 20);
            this.IBtn_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IBtn_Logo.TabIndex = 145;
            this.IBtn_Logo.TabStop = false;
            this.IBtn_Logo.ToolTipText = null;
            // 
            // tslabel_worktime
            // 
            this.tslabel_worktime.AutoSize = true;
            this.tslabel_worktime.BackColor = System.Drawing.Color.Transparent;
            this.tslabel_worktime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tslabel_worktime.ForeColor = System.Drawing.Color.DimGray;
            this.tslabel_worktime.Location = new System.Drawing.Point(130, 743);
            this.tslabel_worktime.Name = "tslabel_worktime";
            this.tslabel_worktime.Size = new System.Drawing.Size(63, 22);
            this.tslabel_worktime.TabIndex = 150;
            this.tslabel_worktime.Text = "销售员:";
            // 
            // PnlSetSize
            // 
            this.PnlSetSize.BackColor = System.Drawing.Color.Transparent;
            this.PnlSetSize.Location = new System.Drawing.Point(2, 1);
            this.PnlSetSize.Name = "PnlSetSize";
            this.PnlSetSize.Size = new System.Drawing.Size(10, 36);
            this.PnlSetSize.TabIndex = 148;
            // 
            // btn_FrmMin
            // 
            this.btn_FrmMin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_FrmMin.BackColor = System.Drawing.Color.Transparent;
            this.btn_FrmMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_FrmMin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_FrmMin.DownImage = null;
            this.btn_FrmMin.HoverImage = global::TALSAVEL.Cater.Properties.Resources.min02;
            this.btn_FrmMin.Location = new System.Drawing.Point(966, 10);
            this.btn_FrmMin.Name = "btn_FrmMin";
            this.btn_FrmMin.NormalImage = global::TALSAVEL.Cater.Properties.Resources.min01;
            this.btn_FrmMin.Size = new System.Drawing.Size(14, 14);
            this.btn_FrmMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_FrmMin.TabIndex = 149;
            this.btn_FrmMin.TabStop = false;
            this.btn_FrmMin.Tag = "最小化";
            this.btn_FrmMin.ToolTipText = "最小化";
            this.btn_FrmMin.Click += new System.EventHandler(this.btn_FrmMin_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.DownImage = null;
            this.btn_Exit.HoverImage = global::TALSAVEL.Cater.Properties.Resources.close02;
            this.btn_Exit.Location = new System.Drawing.Point(991, 10);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.NormalImage = global::TALSAVEL.Cater.Properties.Resources.close01;
            this.btn_Exit.Size = new System.Drawing.Size(14, 14);
            this.btn_Exit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_Exit.TabIndex = 141;
            this.btn_Exit.TabStop = false;
            this.btn_Exit.Tag = "退出系统";
            this.btn_Exit.ToolTipText = "退出系统";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // PnlBody
            // 
            this.PnlBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlBody.BackColor = System.Drawing.Color.Transparent;
            this.PnlBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PnlBody.Location = new System.Drawing.Point(0, 34);
            this.PnlBody.Name = "PnlBody";
            this.PnlBody.Size = new System.Drawing.Size(1024, 696);
            this.PnlBody.TabIndex = 142;
            // 
            // PnlClient
            // 
            this.PnlClient.BackColor = System.Drawing.Color.Transparent;
            this.PnlClient.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmViceScreen;
            this.PnlClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PnlClient.Controls.Add(this.pbVSCompanyLogo);
            this.PnlClient.Controls.Add(this.lblVSCompanyLogo);
            this.PnlClient.Controls.Add(this.pbVSAdver);
            this.PnlClient.Controls.Add(this.lblVSBriefInfo2);
            this.PnlClient.Controls.Add(this.pbVSPay);
            this.PnlClient.Controls.Add(this.lblVSTotalAmount);
            this.PnlClient.Controls.Add(this.lblVSDiscount);
            this.PnlClient.Controls.Add(this.lblVSShowTime);
            this.PnlClient.Controls.Add(this.lblVSChange);
            this.PnlClient.Controls.Add(this.lblVSDate);
            this.PnlClient.Controls.Add(this.VSOrderFoodList);
            this.PnlClient.Controls.Add(this.lblVSReceived);
            this.PnlClient.Controls.Add(this.lblVSPayable);
            this.PnlClient.Location = new System.Drawing.Point(1024, 0);
            this.PnlClient.Name = "PnlClient";
            this.PnlClient.Size = new System.Drawing.Size(1024, 768);
            this.PnlClient.TabIndex = 157;
            // 
            // pbVSCompanyLogo
            // 
            this.pbVSCompanyLogo.Location = new System.Drawing.Point(380, 9);
            this.pbVSCompanyLogo.Name = "pbVSCompanyLogo";
            this.pbVSCompanyLogo.Size = new System.Drawing.Size(220, 85);
            this.pbVSCompanyLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVSCompanyLogo.TabIndex = 164;
            this.pbVSCompanyLogo.TabStop = false;
            // 
            // lblVSCompanyLogo
            // 
            this.lblVSCompanyLogo.AutoSize = true;
            this.lblVSCompanyLogo.BackColor = System.Drawing.Color.Transparent;
            this.lblVSCompanyLogo.Font = new System.Drawing.Font("方正准圆简体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSCompanyLogo.ForeColor = System.Drawing.Color.Black;
            this.lblVSCompanyLogo.Location = new System.Drawing.Point(412, 32);
            this.lblVSCompanyLogo.Name = "lblVSCompanyLogo";
            this.lblVSCompanyLogo.Size = new System.Drawing.Size(157, 40);
            this.lblVSCompanyLogo.TabIndex = 102;
            this.lblVSCompanyLogo.Text = "品牌名称";
            // 
            // pbVSAdver
            // 
            this.pbVSAdver.Location = new System.Drawing.Point(495, 345);
            this.pbVSAdver.Name = "pbVSAdver";
            this.pbVSAdver.Size = new System.Drawing.Size(520, 350);
            this.pbVSAdver.TabIndex = 163;
            this.pbVSAdver.TabStop = false;
            // 
            // lblVSBriefInfo2
            // 
            this.lblVSBriefInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblVSBriefInfo2.Font = new System.Drawing.Font("方正准圆简体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSBriefInfo2.ForeColor = System.Drawing.Color.DimGray;
            this.lblVSBriefInfo2.Location = new System.Drawing.Point(16, 725);
            this.lblVSBriefInfo2.Name = "lblVSBriefInfo2";
            this.lblVSBriefInfo2.Size = new System.Drawing.Size(591, 22);
            this.lblVSBriefInfo2.TabIndex = 162;
            this.lblVSBriefInfo2.Text = "欢迎下次光临！电话：";
            this.lblVSBriefInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbVSPay
            // 
            this.pbVSPay.Image = global::TALSAVEL.Cater.Properties.Resources.ViceScreen_Pay;
            this.pbVSPay.Location = new System.Drawing.Point(574, 120);
            this.pbVSPay.Name = "pbVSPay";
            this.pbVSPay.Size = new System.Drawing.Size(290, 210);
            this.pbVSPay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbVSPay.TabIndex = 161;
            this.pbVSPay.TabStop = false;
            // 
            // lblVSTotalAmount
            // 
            this.lblVSTotalAmount.AutoSize = true;
            this.lblVSTotalAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblVSTotalAmount.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.lblVSTotalAmount.Location = new System.Drawing.Point(870, 125);
            this.lblVSTotalAmount.Name = "lblVSTotalAmount";
            this.lblVSTotalAmount.Size = new System.Drawing.Size(53, 28);
            this.lblVSTotalAmount.TabIndex = 159;
            this.lblVSTotalAmount.Text = "0.00";
            this.lblVSTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSDiscount
            // 
            this.lblVSDiscount.AutoSize = true;
            this.lblVSDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblVSDiscount.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSDiscount.ForeColor = System.Drawing.Color.Black;
            this.lblVSDiscount.Location = new System.Drawing.Point(870, 169);
            this.lblVSDiscount.Name = "lblVSDiscount";
            this.lblVSDiscount.Size = new System.Drawing.Size(53, 28);
            this.lblVSDiscount.TabIndex = 158;
            this.lblVSDiscount.Text = "0.00";
            this.lblVSDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSShowTime
            // 
            this.lblVSShowTime.BackColor = System.Drawing.Color.Transparent;
            this.lblVSShowTime.Font = new System.Drawing.Font("方正准圆简体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSShowTime.ForeColor = System.Drawing.Color.DimGray;
            this.lblVSShowTime.Location = new System.Drawing.Point(898, 725);
            this.lblVSShowTime.Name = "lblVSShowTime";
            this.lblVSShowTime.Size = new System.Drawing.Size(109, 22);
            this.lblVSShowTime.TabIndex = 148;
            this.lblVSShowTime.Text = "00:00:00";
            this.lblVSShowTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSChange
            // 
            this.lblVSChange.AutoSize = true;
            this.lblVSChange.BackColor = System.Drawing.Color.Transparent;
            this.lblVSChange.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSChange.ForeColor = System.Drawing.Color.Black;
            this.lblVSChange.Location = new System.Drawing.Point(870, 301);
            this.lblVSChange.Name = "lblVSChange";
            this.lblVSChange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVSChange.Size = new System.Drawing.Size(53, 28);
            this.lblVSChange.TabIndex = 155;
            this.lblVSChange.Text = "0.00";
            this.lblVSChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSDate
            // 
            this.lblVSDate.BackColor = System.Drawing.Color.Transparent;
            this.lblVSDate.Font = new System.Drawing.Font("方正准圆简体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSDate.ForeColor = System.Drawing.Color.DimGray;
            this.lblVSDate.Location = new System.Drawing.Point(679, 725);
            this.lblVSDate.Name = "lblVSDate";
            this.lblVSDate.Size = new System.Drawing.Size(222, 22);
            this.lblVSDate.TabIndex = 149;
            this.lblVSDate.Text = "0000-00-00 星期一";
            this.lblVSDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VSOrderFoodList
            // 
            this.VSOrderFoodList.AllowUserToAddRows = false;
            this.VSOrderFoodList.AllowUserToOrderColumns = true;
            this.VSOrderFoodList.AllowUserToResizeColumns = false;
            this.VSOrderFoodList.AllowUserToResizeRows = false;
            this.VSOrderFoodList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.VSOrderFoodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.VSOrderFoodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VSOrderFoodList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.VSOrderFoodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.VSOrderFoodList.ColumnHeadersHeight = 26;
            this.VSOrderFoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.VSOrderFoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VS_FoodName,
            this.VS_Quantity,
            this.VS_FoodUnitName,
            this.VS_Amount,
            this.VS_Describe,
            this.VS_KindNo,
            this.VS_ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.VSOrderFoodList.DefaultCellStyle = dataGridViewCellStyle2;
            this.VSOrderFoodList.EnableHeadersVisualStyles = false;
            this.VSOrderFoodList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.VSOrderFoodList.Location = new System.Drawing.Point(6, 106);
            this.VSOrderFoodList.Name = "VSOrderFoodList";
            this.VSOrderFoodList.ReadOnly = true;
            this.VSOrderFoodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.VSOrderFoodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.VSOrderFoodList.RowHeadersVisible = false;
            this.VSOrderFoodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.VSOrderFoodList.RowTemplate.Height = 23;
            this.VSOrderFoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VSOrderFoodList.Size = new System.Drawing.Size(478, 590);
            this.VSOrderFoodList.TabIndex = 106;
            // 
            // VS_FoodName
            // 
            this.VS_FoodName.DataPropertyName = "VS_FoodName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.VS_FoodName.DefaultCellStyle = dataGridViewCellStyle4;
            this.VS_FoodName.FillWeight = 119.3688F;
            this.VS_FoodName.HeaderText = "品名";
            this.VS_FoodName.Name = "VS_FoodName";
            this.VS_FoodName.ReadOnly = true;
            // 
            // VS_Quantity
            // 
            this.VS_Quantity.DataPropertyName = "VS_Quantity";
            this.VS_Quantity.FillWeight = 53.82714F;
            this.VS_Quantity.HeaderText = "数量";
            this.VS_Quantity.Name = "VS_Quantity";
            this.VS_Quantity.ReadOnly = true;
            // 
            // VS_FoodUnitName
            // 
            this.VS_FoodUnitName.DataPropertyName = "VS_FoodUnitName";
            this.VS_FoodUnitName.FillWeight = 50.84248F;
            this.VS_FoodUnitName.HeaderText = "单位";
            this.VS_FoodUnitName.Name = "VS_FoodUnitName";
            this.VS_FoodUnitName.ReadOnly = true;
            // 
            // VS_Amount
            // 
            this.VS_Amount.DataPropertyName = "VS_Amount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.VS_Amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.VS_Amount.FillWeight = 69.90725F;
            this.VS_Amount.HeaderText = "金额";
            this.VS_Amount.Name = "VS_Amount";
            this.VS_Amount.ReadOnly = true;
            // 
            // VS_Describe
            // 
            this.VS_Describe.DataPropertyName = "VS_Describe";
            this.VS_Describe.HeaderText = "VS_Describe";
            this.VS_Describe.Name = "VS_Describe";
            this.VS_Describe.ReadOnly = true;
            this.VS_Describe.Visible = false;
            // 
            // VS_KindNo
            // 
            this.VS_KindNo.DataPropertyName = "VS_KindNo";
            this.VS_KindNo.HeaderText = "VS_KindNo";
            this.VS_KindNo.Name = "VS_KindNo";
            this.VS_KindNo.ReadOnly = true;
            this.VS_KindNo.Visible = false;
            // 
            // VS_ID
            // 
            this.VS_ID.DataPropertyName = "VS_ID";
            this.VS_ID.HeaderText = "VS_ID";
            this.VS_ID.Name = "VS_ID";
            this.VS_ID.ReadOnly = true;
            this.VS_ID.Visible = false;
            // 
            // lblVSReceived
            // 
            this.lblVSReceived.AutoSize = true;
            this.lblVSReceived.BackColor = System.Drawing.Color.Transparent;
            this.lblVSReceived.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSReceived.ForeColor = System.Drawing.Color.Black;
            this.lblVSReceived.Location = new System.Drawing.Point(870, 257);
            this.lblVSReceived.Name = "lblVSReceived";
            this.lblVSReceived.Size = new System.Drawing.Size(53, 28);
            this.lblVSReceived.TabIndex = 154;
            this.lblVSReceived.Text = "0.00";
            this.lblVSReceived.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVSPayable
            // 
            this.lblVSPayable.AutoSize = true;
            this.lblVSPayable.BackColor = System.Drawing.Color.Transparent;
            this.lblVSPayable.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVSPayable.ForeColor = System.Drawing.Color.Black;
            this.lblVSPayable.Location = new System.Drawing.Point(870, 213);
            this.lblVSPayable.Name = "lblVSPayable";
            this.lblVSPayable.Size = new System.Drawing.Size(53, 28);
            this.lblVSPayable.TabIndex = 153;
            this.lblVSPayable.Text = "0.00";
            this.lblVSPayable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1372, 768);
            this.Controls.Add(this.PnlClient);
            this.Controls.Add(this.PnlMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmSale";
            this.Text = "星河餐饮收银系统";
            this.Load += new System.EventHandler(this.FrmSale_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSale_KeyDown);
            this.Cms_Printer.ResumeLayout(false);
            this.PnlMain.ResumeLayout(false);
            this.PnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_FrmMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).EndInit();
            this.PnlClient.ResumeLayout(false);
            this.PnlClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSCompanyLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSAdver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVSPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VSOrderFoodList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelImgBtn btn_Exit;
        public ControlTALSAVEL.TalsavelPnl PnlBody;
        private ControlTALSAVEL.TalsavelLbl tslabel_user;
        private ControlTALSAVEL.TalsavelLbl lblSoftInfo;
        private ControlTALSAVEL.TalsavelImgBtn IBtn_Logo;
        private ControlTALSAVEL.TalsavelLbl Lbl_ShowTime;
        private ControlTALSAVEL.TalsavelLbl Lbl_Date;
        private ControlTALSAVEL.TalsavelPnl PnlSetSize;
        private ControlTALSAVEL.TalsavelImgBtn btn_FrmMin;
        private ControlTALSAVEL.TalsavelLbl tslabel_worktime;
        private System.Windows.Forms.ContextMenuStrip Cms_Printer;
        private System.Windows.Forms.ToolStripMenuItem tsmi_TestPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ResetPrinter;
        private ControlTALSAVEL.TalsavelPnl PnlMain;
        private ControlTALSAVEL.TalsavelPnl PnlClient;

        private System.Windows.Forms.PictureBox pbVSCompanyLogo;
        private ControlTALSAVEL.TalsavelLbl lblVSCompanyLogo;
        private System.Windows.Forms.PictureBox pbVSAdver;
        private ControlTALSAVEL.TalsavelLbl lblVSBriefInfo2;
        private System.Windows.Forms.PictureBox pbVSPay;
        private ControlTALSAVEL.TalsavelLbl lblVSTotalAmount;
        private ControlTALSAVEL.TalsavelLbl lblVSDiscount;
        private ControlTALSAVEL.TalsavelLbl lblVSShowTime;
        private ControlTALSAVEL.TalsavelLbl lblVSChange;
        private ControlTALSAVEL.TalsavelLbl lblVSDate;
        private ControlTALSAVEL.TalsavelDgv VSOrderFoodList;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_FoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_FoodUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_Describe;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_KindNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn VS_ID;
        private ControlTALSAVEL.TalsavelLbl lblVSReceived;
        private ControlTALSAVEL.TalsavelLbl lblVSPayable;
    }
}
