namespace TALSAVEL.Cater.UI
{
    partial class UCShift
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_Connection = new System.Windows.Forms.Timer(this.components);
            this.lblConnectInfo = new ControlTALSAVEL.TalsavelLbl();
            this.GBoxDataUpload = new ControlTALSAVEL.TalsavelGBox();
            this.lblThirdUploadInfo = new ControlTALSAVEL.TalsavelLbl();
            this.lblLastUploadTime = new ControlTALSAVEL.TalsavelLbl();
            this.ImgBtn_Connection = new ControlTALSAVEL.TalsavelGlassBtn();
            this.ImgBtn_TaskUpdated = new ControlTALSAVEL.TalsavelImgBtn();
            this.ImgBtn_ConnectionState = new ControlTALSAVEL.TalsavelImgBtn();
            this.GBox_ReportPrint = new ControlTALSAVEL.TalsavelGBox();
            this.GBtn_Commission = new ControlTALSAVEL.TalsavelGlassBtn();
            this.talsavelLbl5 = new ControlTALSAVEL.TalsavelLbl();
            this.GBtn_KindReport = new ControlTALSAVEL.TalsavelGlassBtn();
            this.cbo_RptType = new System.Windows.Forms.ComboBox();
            this.GBtn_TurnReportAndClear = new ControlTALSAVEL.TalsavelGlassBtn();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.cRdo_Day = new ControlTALSAVEL.TalsavelRdo();
            this.cRdo_WorkTime = new ControlTALSAVEL.TalsavelRdo();
            this.talsavelLbl3 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.dtpOrderTime = new System.Windows.Forms.DateTimePicker();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.Pnl_WorkTime = new ControlTALSAVEL.TalsavelPnl();
            this.GBtn_TurnReport = new ControlTALSAVEL.TalsavelGlassBtn();
            this.GBox_Notice = new ControlTALSAVEL.TalsavelGBox();
            this.GBtn_TALSAVELAddressShow = new ControlTALSAVEL.TalsavelGlassBtn();
            this.lblUploadNotice3 = new ControlTALSAVEL.TalsavelLbl();
            this.lblUploadNotice2 = new ControlTALSAVEL.TalsavelLbl();
            this.lblUploadNotice1 = new ControlTALSAVEL.TalsavelLbl();
            this.GBtn_TALSAVELAddress = new ControlTALSAVEL.TalsavelGlassBtn();
            this.wbNotice = new System.Windows.Forms.WebBrowser();
            this.pbWaiting = new System.Windows.Forms.PictureBox();
            this.GBoxDataUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_Connection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_TaskUpdated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_ConnectionState)).BeginInit();
            this.GBox_ReportPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_Commission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_KindReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_TurnReportAndClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_TurnReport)).BeginInit();
            this.GBox_Notice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_TALSAVELAddressShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_TALSAVELAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_Connection
            // 
            this.timer_Connection.Tick += new System.EventHandler(this.timer_Connection_Tick);
            // 
            // lblConnectInfo
            // 
            this.lblConnectInfo.AutoSize = true;
            this.lblConnectInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblConnectInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConnectInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblConnectInfo.Location = new System.Drawing.Point(14, 84);
            this.lblConnectInfo.Name = "lblConnectInfo";
            this.lblConnectInfo.Size = new System.Drawing.Size(0, 21);
            this.lblConnectInfo.TabIndex = 1;
            // 
            // GBoxDataUpload
            // 
            this.GBoxDataUpload.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GBoxDataUpload.BackColor = System.Drawing.Color.Transparent;
            this.GBoxDataUpload.Controls.Add(this.lblThirdUploadInfo);
            this.GBoxDataUpload.Controls.Add(this.lblLastUploadTime);
            this.GBoxDataUpload.Controls.Add(this.ImgBtn_Connection);
            this.GBoxDataUpload.Controls.Add(this.ImgBtn_TaskUpdated);
            this.GBoxDataUpload.Controls.Add(this.ImgBtn_ConnectionState);
            this.GBoxDataUpload.Controls.Add(this.lblConnectInfo);
            this.GBoxDataUpload.Location = new System.Drawing.Point(506, 3);
            this.GBoxDataUpload.Name = "GBoxDataUpload";
            this.GBoxDataUpload.Size = new System.Drawing.Size(390, 202);
            this.GBoxDataUpload.TabIndex = 3;
            this.GBoxDataUpload.TabStop = false;
            this.GBoxDataUpload.Text = "数据上传";
            // 
            // lblThirdUploadInfo
            // 
            this.lblThirdUploadInfo.AutoSize = true;
            this.lblThirdUploadInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblThirdUploadInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblThirdUploadInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblThirdUploadInfo.Location = new System.Drawing.Point(15, 53);
            this.lblThirdUploadInfo.Name = "lblThirdUploadInfo";
            this.lblThirdUploadInfo.Size = new System.Drawing.Size(0, 21);
            this.lblThirdUploadInfo.TabIndex = 11;
            // 
            // lblLastUploadTime
            // 
            this.lblLastUploadTime.AutoSize = true;
            this.lblLastUploadTime.BackColor = System.Drawing.Color.Transparent;
            this.lblLastUploadTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLastUploadTime.ForeColor = System.Drawing.Color.Blue;
            this.lblLastUploadTime.Location = new System.Drawing.Point(16, 26);
            this.lblLastUploadTime.Name = "lblLastUploadTime";
            this.lblLastUploadTime.Size = new System.Drawing.Size(0, 17);
            this.lblLastUploadTime.TabIndex = 10;
            // 
            // ImgBtn_Connection
            // 
            this.ImgBtn_Connection.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtn_Connection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgBtn_Connection.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn_Connection.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.ImgBtn_Connection.Image = global::TALSAVEL.Cater.Properties.Resources.btn_up;
            this.ImgBtn_Connection.Location = new System.Drawing.Point(14, 125);
            this.ImgBtn_Connection.Name = "ImgBtn_Connection";
            this.ImgBtn_Connection.Size = new System.Drawing.Size(105, 55);
            this.ImgBtn_Connection.TabIndex = 9;
            this.ImgBtn_Connection.TabStop = false;
            this.ImgBtn_Connection.ToolTipText = null;
            this.ImgBtn_Connection.Click += new System.EventHandler(this.ImgBtn_Connection_Click);
            // 
            // ImgBtn_TaskUpdated
            // 
            this.ImgBtn_TaskUpdated.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtn_TaskUpdated.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgBtn_TaskUpdated.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn_TaskUpdated.DownImage = null;
            this.ImgBtn_TaskUpdated.HoverImage = null;
            this.ImgBtn_TaskUpdated.Location = new System.Drawing.Point(255, 133);
            this.ImgBtn_TaskUpdated.Name = "ImgBtn_TaskUpdated";
            this.ImgBtn_TaskUpdated.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_taskupdate;
            this.ImgBtn_TaskUpdated.Size = new System.Drawing.Size(118, 38);
            this.ImgBtn_TaskUpdated.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgBtn_TaskUpdated.TabIndex = 3;
            this.ImgBtn_TaskUpdated.TabStop = false;
            this.ImgBtn_TaskUpdated.ToolTipText = null;
            this.ImgBtn_TaskUpdated.Click += new System.EventHandler(this.ImgBtn_TaskUpdated_Click);
            // 
            // ImgBtn_ConnectionState
            // 
            this.ImgBtn_ConnectionState.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtn_ConnectionState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgBtn_ConnectionState.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn_ConnectionState.DownImage = null;
            this.ImgBtn_ConnectionState.HoverImage = null;
            this.ImgBtn_ConnectionState.Location = new System.Drawing.Point(119, 133);
            this.ImgBtn_ConnectionState.Name = "ImgBtn_ConnectionState";
            this.ImgBtn_ConnectionState.NormalImage = global::TALSAVEL.Cater.Properties.Resources.socket_close;
            this.ImgBtn_ConnectionState.Size = new System.Drawing.Size(38, 38);
            this.ImgBtn_ConnectionState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgBtn_ConnectionState.TabIndex = 2;
            this.ImgBtn_ConnectionState.TabStop = false;
            this.ImgBtn_ConnectionState.ToolTipText = null;
            // 
            // GBox_ReportPrint
            // 
            this.GBox_ReportPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GBox_ReportPrint.BackColor = System.Drawing.Color.Transparent;
            this.GBox_ReportPrint.Controls.Add(this.GBtn_Commission);
            this.GBox_ReportPrint.Controls.Add(this.talsavelLbl5);
            this.GBox_ReportPrint.Controls.Add(this.GBtn_KindReport);
            this.GBox_ReportPrint.Controls.Add(this.cbo_RptType);
            this.GBox_ReportPrint.Controls.Add(this.GBtn_TurnReportAndClear);
            this.GBox_ReportPrint.Controls.Add(this.talsavelLbl4);
            this.GBox_ReportPrint.Controls.Add(this.cRdo_Day);
            this.GBox_ReportPrint.Controls.Add(this.cRdo_WorkTime);
            this.GBox_ReportPrint.Controls.Add(this.talsavelLbl3);
            this.GBox_ReportPrint.Controls.Add(this.talsavelLbl1);
            this.GBox_ReportPrint.Controls.Add(this.dtpOrderTime);
            this.GBox_ReportPrint.Controls.Add(this.talsavelLbl2);
            this.GBox_ReportPrint.Controls.Add(this.Pnl_WorkTime);
            this.GBox_ReportPrint.Controls.Add(this.GBtn_TurnReport);
            this.GBox_ReportPrint.Location = new System.Drawing.Point(3, 3);
            this.GBox_ReportPrint.Name = "GBox_ReportPrint";
            this.GBox_ReportPrint.Size = new System.Drawing.Size(497, 202);
            this.GBox_ReportPrint.TabIndex = 4;
            this.GBox_ReportPrint.TabStop = false;
            this.GBox_ReportPrint.Text = "报表打印";
            // 
            // GBtn_Commission
            // 
            this.GBtn_Commission.BackColor = System.Drawing.Color.Transparent;
            this.GBtn_Commission.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GBtn_Commission.DialogResult = System.Windows.Forms.DialogResult.None;
            this.GBtn_Commission.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.GBtn_Commission.Image = global::TALSAVEL.Cater.Properties.Resources.report_commission;
            this.GBtn_Commission.Location = new System.Drawing.Point(387, 125);
            this.GBtn_Commission.Name = "GBtn_Commission";
            this.GBtn_Commission.Size = new System.Drawing.Size(105, 55);
            this.GBtn_Commission.TabIndex = 11;
            this.GBtn_Commission.TabStop = false;
            this.GBtn_Commission.ToolTipText = null;
            this.GBtn_Commission.Click += new System.EventHandler(this.GBtn_Commission_Click);
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl5.Location = new System.Drawing.Point(14, 124);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(95, 17);
            this.talsavelLbl5.TabIndex = 45;
            this.talsavelLbl5.Text = "请选择菜品大类:";
            // 
            // GBtn_KindReport
            // 
            this.GBtn_KindReport.BackColor = System.Drawing.Color.Transparent;
            this.GBtn_KindReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GBtn_KindReport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.GBtn_KindReport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.GBtn_KindReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_kind;
            this.GBtn_KindReport.Location = new System.Drawing.Point(164, 125);
            this.GBtn_KindReport.Name = "GBtn_KindReport";
            this.GBtn_KindReport.Size = new System.Drawing.Size(105, 55);
            this.GBtn_KindReport.TabIndex = 11;
            this.GBtn_KindReport.TabStop = false;
            this.GBtn_KindReport.ToolTipText = null;
            this.GBtn_KindReport.Click += new System.EventHandler(this.IBtn_RptType_Click);
            // 
            // cbo_RptType
            // 
            this.cbo_RptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_RptType.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_RptType.FormattingEnabled = true;
            this.cbo_RptType.Location = new System.Drawing.Point(17, 145);
            this.cbo_RptType.Name = "cbo_RptType";
            this.cbo_RptType.Size = new System.Drawing.Size(140, 27);
            this.cbo_RptType.TabIndex = 44;
            // 
            // GBtn_TurnReportAndClear
            // 
            this.GBtn_TurnReportAndClear.BackColor = System.Drawing.Color.Transparent;
            this.GBtn_TurnReportAndClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GBtn_TurnReportAndClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.GBtn_TurnReportAndClear.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.GBtn_TurnReportAndClear.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn;
            this.GBtn_TurnReportAndClear.Location = new System.Drawing.Point(277, 125);
            this.GBtn_TurnReportAndClear.Name = "GBtn_TurnReportAndClear";
            this.GBtn_TurnReportAndClear.Size = new System.Drawing.Size(105, 55);
            this.GBtn_TurnReportAndClear.TabIndex = 42;
            this.GBtn_TurnReportAndClear.TabStop = false;
            this.GBtn_TurnReportAndClear.ToolTipText = null;
            this.GBtn_TurnReportAndClear.Click += new System.EventHandler(this.GBtn_TurnReportAndClear_Click);
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl4.Location = new System.Drawing.Point(195, 29);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(179, 17);
            this.talsavelLbl4.TabIndex = 41;
            this.talsavelLbl4.Text = "注:全天报表为当天已打报表总和";
            // 
            // cRdo_Day
            // 
            this.cRdo_Day.AutoSize = true;
            this.cRdo_Day.BackColor = System.Drawing.Color.Transparent;
            this.cRdo_Day.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cRdo_Day.Location = new System.Drawing.Point(137, 58);
            this.cRdo_Day.Name = "cRdo_Day";
            this.cRdo_Day.Size = new System.Drawing.Size(74, 21);
            this.cRdo_Day.TabIndex = 40;
            this.cRdo_Day.Text = "全天报表";
            this.cRdo_Day.UseVisualStyleBackColor = false;
            // 
            // cRdo_WorkTime
            // 
            this.cRdo_WorkTime.AutoSize = true;
            this.cRdo_WorkTime.BackColor = System.Drawing.Color.Transparent;
            this.cRdo_WorkTime.Checked = true;
            this.cRdo_WorkTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cRdo_WorkTime.Location = new System.Drawing.Point(55, 58);
            this.cRdo_WorkTime.Name = "cRdo_WorkTime";
            this.cRdo_WorkTime.Size = new System.Drawing.Size(74, 21);
            this.cRdo_WorkTime.TabIndex = 39;
            this.cRdo_WorkTime.TabStop = true;
            this.cRdo_WorkTime.Text = "时段报表";
            this.cRdo_WorkTime.UseVisualStyleBackColor = false;
            // 
            // talsavelLbl3
            // 
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl3.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl3.Location = new System.Drawing.Point(14, 60);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new System.Drawing.Size(35, 17);
            this.talsavelLbl3.TabIndex = 38;
            this.talsavelLbl3.Text = "类型:";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(14, 91);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(35, 17);
            this.talsavelLbl1.TabIndex = 36;
            this.talsavelLbl1.Text = "时段:";
            // 
            // dtpOrderTime
            // 
            this.dtpOrderTime.CustomFormat = "yyyy-MM-dd";
            this.dtpOrderTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrderTime.Location = new System.Drawing.Point(55, 27);
            this.dtpOrderTime.Name = "dtpOrderTime";
            this.dtpOrderTime.Size = new System.Drawing.Size(118, 21);
            this.dtpOrderTime.TabIndex = 34;
            this.dtpOrderTime.Value = new System.DateTime(2013, 5, 22, 0, 0, 0, 0);
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl2.Location = new System.Drawing.Point(14, 29);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(35, 17);
            this.talsavelLbl2.TabIndex = 35;
            this.talsavelLbl2.Text = "日期:";
            // 
            // Pnl_WorkTime
            // 
            this.Pnl_WorkTime.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_WorkTime.Location = new System.Drawing.Point(55, 89);
            this.Pnl_WorkTime.Name = "Pnl_WorkTime";
            this.Pnl_WorkTime.Size = new System.Drawing.Size(284, 21);
            this.Pnl_WorkTime.TabIndex = 10;
            // 
            // GBtn_TurnReport
            // 
            this.GBtn_TurnReport.BackColor = System.Drawing.Color.Transparent;
            this.GBtn_TurnReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GBtn_TurnReport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.GBtn_TurnReport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.GBtn_TurnReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn;
            this.GBtn_TurnReport.Location = new System.Drawing.Point(273, 125);
            this.GBtn_TurnReport.Name = "GBtn_TurnReport";
            this.GBtn_TurnReport.Size = new System.Drawing.Size(105, 55);
            this.GBtn_TurnReport.TabIndex = 8;
            this.GBtn_TurnReport.TabStop = false;
            this.GBtn_TurnReport.ToolTipText = null;
            this.GBtn_TurnReport.Click += new System.EventHandler(this.GBtn_TurnReport_Click);
            // 
            // GBox_Notice
            // 
            this.GBox_Notice.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GBox_Notice.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Notice.Controls.Add(this.GBtn_TALSAVELAddressShow);
            this.GBox_Notice.Controls.Add(this.lblUploadNotice3);
            this.GBox_Notice.Controls.Add(this.lblUploadNotice2);
            this.GBox_Notice.Controls.Add(this.lblUploadNotice1);
            this.GBox_Notice.Controls.Add(this.GBtn_TALSAVELAddress);
            this.GBox_Notice.Controls.Add(this.wbNotice);
            this.GBox_Notice.Location = new System.Drawing.Point(3, 212);
            this.GBox_Notice.Name = "GBox_Notice";
            this.GBox_Notice.Size = new System.Drawing.Size(893, 272);
            this.GBox_Notice.TabIndex = 5;
            this.GBox_Notice.TabStop = false;
            this.GBox_Notice.Text = "通知公告";
            // 
            // GBtn_TALSAVELAddressShow
            // 
            this.GBtn_TALSAVELAddressShow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GBtn_TALSAVELAddressShow.BackColor = System.Drawing.Color.Transparent;
            this.GBtn_TALSAVELAddressShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GBtn_TALSAVELAddressShow.DialogResult = System.Windows.Forms.DialogResult.None;
            this.GBtn_TALSAVELAddressShow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GBtn_TALSAVELAddressShow.Image = global::TALSAVEL.Cater.Properties.Resources.btn_czraddress;
            this.GBtn_TALSAVELAddressShow.Location = new System.Drawing.Point(698, 133);
            this.GBtn_TALSAVELAddressShow.Name = "GBtn_TALSAVELAddressShow";
            this.GBtn_TALSAVELAddressShow.Size = new System.Drawing.Size(112, 30);
            this.GBtn_TALSAVELAddressShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.GBtn_TALSAVELAddressShow.TabIndex = 10;
            this.GBtn_TALSAVELAddressShow.TabStop = false;
            this.GBtn_TALSAVELAddressShow.ToolTipText = null;
            this.GBtn_TALSAVELAddressShow.Visible = false;
            this.GBtn_TALSAVELAddressShow.Click += new System.EventHandler(this.GBtn_TALSAVELAddressShow_Click);
            // 
            // lblUploadNotice3
            // 
            this.lblUploadNotice3.AutoSize = true;
            this.lblUploadNotice3.BackColor = System.Drawing.Color.Transparent;
            this.lblUploadNotice3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUploadNotice3.ForeColor = System.Drawing.Color.Red;
            this.lblUploadNotice3.Location = new System.Drawing.Point(636, 91);
            this.lblUploadNotice3.Name = "lblUploadNotice3";
            this.lblUploadNotice3.Size = new System.Drawing.Size(0, 22);
            this.lblUploadNotice3.TabIndex = 9;
            // 
            // lblUploadNotice2
            // 
            this.lblUploadNotice2.AutoSize = true;
            this.lblUploadNotice2.BackColor = System.Drawing.Color.Transparent;
            this.lblUploadNotice2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUploadNotice2.ForeColor = System.Drawing.Color.Red;
            this.lblUploadNotice2.Location = new System.Drawing.Point(636, 56);
            this.lblUploadNotice2.Name = "lblUploadNotice2";
            this.lblUploadNotice2.Size = new System.Drawing.Size(0, 22);
            this.lblUploadNotice2.TabIndex = 8;
            // 
            // lblUploadNotice1
            // 
            this.lblUploadNotice1.AutoSize = true;
            this.lblUploadNotice1.BackColor = System.Drawing.Color.Transparent;
            this.lblUploadNotice1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUploadNotice1.ForeColor = System.Drawing.Color.Red;
            this.lblUploadNotice1.Location = new System.Drawing.Point(636, 21);
            this.lblUploadNotice1.Name = "lblUploadNotice1";
            this.lblUploadNotice1.Size = new System.Drawing.Size(0, 22);
            this.lblUploadNotice1.TabIndex = 7;
            // 
            // GBtn_TALSAVELAddress
            // 
            this.GBtn_TALSAVELAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GBtn_TALSAVELAddress.BackColor = System.Drawing.Color.Transparent;
            this.GBtn_TALSAVELAddress.DialogResult = System.Windows.Forms.DialogResult.None;
            this.GBtn_TALSAVELAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GBtn_TALSAVELAddress.Image = global::TALSAVEL.Cater.Properties.Resources.notice;
            this.GBtn_TALSAVELAddress.Location = new System.Drawing.Point(629, 17);
            this.GBtn_TALSAVELAddress.Name = "GBtn_TALSAVELAddress";
            this.GBtn_TALSAVELAddress.Size = new System.Drawing.Size(262, 252);
            this.GBtn_TALSAVELAddress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.GBtn_TALSAVELAddress.TabIndex = 6;
            this.GBtn_TALSAVELAddress.TabStop = false;
            this.GBtn_TALSAVELAddress.ToolTipText = null;
            // 
            // wbNotice
            // 
            this.wbNotice.Dock = System.Windows.Forms.DockStyle.Left;
            this.wbNotice.IsWebBrowserContextMenuEnabled = false;
            this.wbNotice.Location = new System.Drawing.Point(3, 17);
            this.wbNotice.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbNotice.Name = "wbNotice";
            this.wbNotice.Size = new System.Drawing.Size(626, 252);
            this.wbNotice.TabIndex = 0;
            // 
            // pbWaiting
            // 
            this.pbWaiting.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.pbWaiting.Image = global::TALSAVEL.Cater.Properties.Resources.Loading1;
            this.pbWaiting.Location = new System.Drawing.Point(331, 231);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(165, 50);
            this.pbWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbWaiting.TabIndex = 233;
            this.pbWaiting.TabStop = false;
            this.pbWaiting.Visible = false;
            // 
            // UCShift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbWaiting);
            this.Controls.Add(this.GBox_Notice);
            this.Controls.Add(this.GBox_ReportPrint);
            this.Controls.Add(this.GBoxDataUpload);
            this.Name = "UCShift";
            this.Size = new System.Drawing.Size(900, 529);
            this.Load += new System.EventHandler(this.UCShift_Load);
            this.GBoxDataUpload.ResumeLayout(false);
            this.GBoxDataUpload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_Connection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_TaskUpdated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_ConnectionState)).EndInit();
            this.GBox_ReportPrint.ResumeLayout(false);
            this.GBox_ReportPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_Commission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_KindReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_TurnReportAndClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_TurnReport)).EndInit();
            this.GBox_Notice.ResumeLayout(false);
            this.GBox_Notice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_TALSAVELAddressShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_TALSAVELAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timer_Connection;
        private ControlTALSAVEL.TalsavelLbl lblConnectInfo;
        private ControlTALSAVEL.TalsavelImgBtn ImgBtn_ConnectionState;
        private ControlTALSAVEL.TalsavelGBox GBoxDataUpload;
        private ControlTALSAVEL.TalsavelGlassBtn GBtn_TurnReport;
        private ControlTALSAVEL.TalsavelGBox GBox_ReportPrint;
        private ControlTALSAVEL.TalsavelPnl Pnl_WorkTime;
        private System.Windows.Forms.DateTimePicker dtpOrderTime;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelImgBtn ImgBtn_TaskUpdated;
        private ControlTALSAVEL.TalsavelGBox GBox_Notice;
        private System.Windows.Forms.WebBrowser wbNotice;
        private ControlTALSAVEL.TalsavelGlassBtn GBtn_TALSAVELAddress;
        private ControlTALSAVEL.TalsavelGlassBtn ImgBtn_Connection;
        private ControlTALSAVEL.TalsavelLbl lblUploadNotice1;
        private ControlTALSAVEL.TalsavelLbl lblUploadNotice2;
        private ControlTALSAVEL.TalsavelLbl lblUploadNotice3;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl3;
        private ControlTALSAVEL.TalsavelRdo cRdo_Day;
        private ControlTALSAVEL.TalsavelRdo cRdo_WorkTime;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl4;
        private ControlTALSAVEL.TalsavelLbl lblLastUploadTime;
        private ControlTALSAVEL.TalsavelGlassBtn GBtn_TurnReportAndClear;
        private System.Windows.Forms.ComboBox cbo_RptType;
        private ControlTALSAVEL.TalsavelGlassBtn GBtn_KindReport;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl5;
        private ControlTALSAVEL.TalsavelGlassBtn GBtn_Commission;
        private ControlTALSAVEL.TalsavelGlassBtn GBtn_TALSAVELAddressShow;
        private ControlTALSAVEL.TalsavelLbl lblThirdUploadInfo;
        private System.Windows.Forms.PictureBox pbWaiting;
    }
}
