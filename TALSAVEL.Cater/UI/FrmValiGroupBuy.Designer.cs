namespace TALSAVEL.Cater.UI
{
    partial class FrmValiGroupBuy
    {
        /// <summary>
        /// 设计器所需的变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.gb_DZ01 = new System.Windows.Forms.TabPage();
            this.lblDZBatchBriefInfo = new System.Windows.Forms.Label();
            this.txt_DZBatchBrief = new ControlTALSAVEL.TalsavelTxt();
            this.lblDZBatchBriefTitle = new System.Windows.Forms.Label();
            this.lblDZBatchError = new ControlTALSAVEL.TalsavelLbl();
            this.txt_DZBatchSerial1 = new ControlTALSAVEL.TalsavelTxt();
            this.IBtn_DZBatchVerifyOK = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_DZBatchSerial2 = new ControlTALSAVEL.TalsavelTxt();
            this.IBtn_DZBatchVerifyCancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.lblDZBatchInfo5 = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_DZBatchVerify = new ControlTALSAVEL.TalsavelImgBtn();
            this.lblDZBatchInfo2 = new ControlTALSAVEL.TalsavelLbl();
            this.lblDZBatchInfo1 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_DZBatchSerial5 = new ControlTALSAVEL.TalsavelTxt();
            this.txt_DZBatchSerial3 = new ControlTALSAVEL.TalsavelTxt();
            this.lblDZBatchInfo3 = new ControlTALSAVEL.TalsavelLbl();
            this.lblDZBatchInfo4 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_DZBatchSerial4 = new ControlTALSAVEL.TalsavelTxt();
            this.gb_DZ02 = new System.Windows.Forms.TabPage();
            this.lblDZSpeedBriefInfo = new System.Windows.Forms.Label();
            this.lblDZSpeedBriefTitle = new System.Windows.Forms.Label();
            this.lblAvaiCount = new System.Windows.Forms.Label();
            this.txt_DZSpeedBrief = new ControlTALSAVEL.TalsavelTxt();
            this.txt_DZAvaiCount = new ControlTALSAVEL.TalsavelTxt();
            this.IBtn_DZSpeedVerifyOK = new ControlTALSAVEL.TalsavelImgBtn();
            this.IBtn_DZSpeedQuery = new ControlTALSAVEL.TalsavelImgBtn();
            this.IBtn_DZSpeedVerifyCancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.IBtn_DZSpeedVerify = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_DZSpeedSerial1 = new ControlTALSAVEL.TalsavelTxt();
            this.lblDZSpeedInfo1 = new ControlTALSAVEL.TalsavelLbl();
            this.gb_MT01 = new System.Windows.Forms.TabPage();
            this.lblMTBatchBriefInfo = new System.Windows.Forms.Label();
            this.lblMTBatchBriefTitle = new System.Windows.Forms.Label();
            this.txt_MTBatchBrief = new ControlTALSAVEL.TalsavelTxt();
            this.txt_MTBatchSerial2 = new ControlTALSAVEL.TalsavelTxt();
            this.lblMTBatchInfo5 = new ControlTALSAVEL.TalsavelLbl();
            this.lblMTBatchInfo2 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_MTBatchSerial5 = new ControlTALSAVEL.TalsavelTxt();
            this.txt_MTBatchSerial3 = new ControlTALSAVEL.TalsavelTxt();
            this.lblMTBatchInfo3 = new ControlTALSAVEL.TalsavelLbl();
            this.lblMTBatchInfo4 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_MTBatchSerial4 = new ControlTALSAVEL.TalsavelTxt();
            this.IBtn_MTBatchVerifyOK = new ControlTALSAVEL.TalsavelImgBtn();
            this.IBtn_MTBatchVerifyCancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.IBtn_MTBatchVerify = new ControlTALSAVEL.TalsavelImgBtn();
            this.lblMTBatchError = new ControlTALSAVEL.TalsavelLbl();
            this.txt_MTBatchSerial1 = new ControlTALSAVEL.TalsavelTxt();
            this.lblMTBatchInfo1 = new ControlTALSAVEL.TalsavelLbl();
            this.pbWaiting = new System.Windows.Forms.PictureBox();
            this.GBoxGBType = new ControlTALSAVEL.TalsavelGBox();
            this.lblAllNotice01 = new ControlTALSAVEL.TalsavelLbl();
            this.lblAllNotice02 = new ControlTALSAVEL.TalsavelLbl();
            this.lblTitle = new System.Windows.Forms.Label();
            this.rdo_MT = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_DZ = new ControlTALSAVEL.TalsavelRdo();
            this.tabControl1.SuspendLayout();
            this.gb_DZ01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZBatchVerifyOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZBatchVerifyCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZBatchVerify)).BeginInit();
            this.gb_DZ02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZSpeedVerifyOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZSpeedQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZSpeedVerifyCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZSpeedVerify)).BeginInit();
            this.gb_MT01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_MTBatchVerifyOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_MTBatchVerifyCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_MTBatchVerify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).BeginInit();
            this.GBoxGBType.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.gb_DZ01);
            this.tabControl1.Controls.Add(this.gb_DZ02);
            this.tabControl1.Controls.Add(this.gb_MT01);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.ItemSize = new System.Drawing.Size(90, 25);
            this.tabControl1.Location = new System.Drawing.Point(0, 65);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(766, 396);
            this.tabControl1.TabIndex = 231;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // gb_DZ01
            // 
            this.gb_DZ01.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.valigroupbuy_bg;
            this.gb_DZ01.Controls.Add(this.lblDZBatchBriefInfo);
            this.gb_DZ01.Controls.Add(this.txt_DZBatchBrief);
            this.gb_DZ01.Controls.Add(this.lblDZBatchBriefTitle);
            this.gb_DZ01.Controls.Add(this.lblDZBatchError);
            this.gb_DZ01.Controls.Add(this.txt_DZBatchSerial1);
            this.gb_DZ01.Controls.Add(this.IBtn_DZBatchVerifyOK);
            this.gb_DZ01.Controls.Add(this.txt_DZBatchSerial2);
            this.gb_DZ01.Controls.Add(this.IBtn_DZBatchVerifyCancel);
            this.gb_DZ01.Controls.Add(this.lblDZBatchInfo5);
            this.gb_DZ01.Controls.Add(this.IBtn_DZBatchVerify);
            this.gb_DZ01.Controls.Add(this.lblDZBatchInfo2);
            this.gb_DZ01.Controls.Add(this.lblDZBatchInfo1);
            this.gb_DZ01.Controls.Add(this.txt_DZBatchSerial5);
            this.gb_DZ01.Controls.Add(this.txt_DZBatchSerial3);
            this.gb_DZ01.Controls.Add(this.lblDZBatchInfo3);
            this.gb_DZ01.Controls.Add(this.lblDZBatchInfo4);
            this.gb_DZ01.Controls.Add(this.txt_DZBatchSerial4);
            this.gb_DZ01.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_DZ01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gb_DZ01.Location = new System.Drawing.Point(4, 29);
            this.gb_DZ01.Name = "gb_DZ01";
            this.gb_DZ01.Padding = new System.Windows.Forms.Padding(3);
            this.gb_DZ01.Size = new System.Drawing.Size(758, 363);
            this.gb_DZ01.TabIndex = 0;
            this.gb_DZ01.Text = "批量验券";
            this.gb_DZ01.UseVisualStyleBackColor = true;
            // 
            // lblDZBatchBriefInfo
            // 
            this.lblDZBatchBriefInfo.AutoSize = true;
            this.lblDZBatchBriefInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDZBatchBriefInfo.ForeColor = System.Drawing.Color.Red;
            this.lblDZBatchBriefInfo.Location = new System.Drawing.Point(59, 259);
            this.lblDZBatchBriefInfo.Name = "lblDZBatchBriefInfo";
            this.lblDZBatchBriefInfo.Size = new System.Drawing.Size(462, 21);
            this.lblDZBatchBriefInfo.TabIndex = 237;
            this.lblDZBatchBriefInfo.Text = "请在点击[验证消费]按钮之前填写相关备注信息(如菜品口味信息)";
            // 
            // txt_DZBatchBrief
            // 
            this.txt_DZBatchBrief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DZBatchBrief.EmptyTextTip = "";
            this.txt_DZBatchBrief.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DZBatchBrief.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DZBatchBrief.Location = new System.Drawing.Point(63, 228);
            this.txt_DZBatchBrief.MaxLength = 20;
            this.txt_DZBatchBrief.Name = "txt_DZBatchBrief";
            this.txt_DZBatchBrief.Size = new System.Drawing.Size(241, 28);
            this.txt_DZBatchBrief.TabIndex = 236;
            // 
            // lblDZBatchBriefTitle
            // 
            this.lblDZBatchBriefTitle.AutoSize = true;
            this.lblDZBatchBriefTitle.Location = new System.Drawing.Point(2, 230);
            this.lblDZBatchBriefTitle.Name = "lblDZBatchBriefTitle";
            this.lblDZBatchBriefTitle.Size = new System.Drawing.Size(55, 25);
            this.lblDZBatchBriefTitle.TabIndex = 235;
            this.lblDZBatchBriefTitle.Text = "备注:";
            // 
            // lblDZBatchError
            // 
            this.lblDZBatchError.AutoSize = true;
            this.lblDZBatchError.BackColor = System.Drawing.Color.Transparent;
            this.lblDZBatchError.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDZBatchError.ForeColor = System.Drawing.Color.Red;
            this.lblDZBatchError.Location = new System.Drawing.Point(2, 290);
            this.lblDZBatchError.Name = "lblDZBatchError";
            this.lblDZBatchError.Size = new System.Drawing.Size(314, 21);
            this.lblDZBatchError.TabIndex = 42;
            this.lblDZBatchError.Text = "当前门店在该团购网站用户名信息未填写，";
            // 
            // txt_DZBatchSerial1
            // 
            this.txt_DZBatchSerial1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DZBatchSerial1.EmptyTextTip = "请输入大众券号";
            this.txt_DZBatchSerial1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DZBatchSerial1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DZBatchSerial1.Location = new System.Drawing.Point(5, 12);
            this.txt_DZBatchSerial1.MaxLength = 15;
            this.txt_DZBatchSerial1.Name = "txt_DZBatchSerial1";
            this.txt_DZBatchSerial1.Size = new System.Drawing.Size(178, 28);
            this.txt_DZBatchSerial1.TabIndex = 32;
            this.txt_DZBatchSerial1.TextChanged += new System.EventHandler(this.txt_DZBatchSerial1_TextChanged);
            // 
            // IBtn_DZBatchVerifyOK
            // 
            this.IBtn_DZBatchVerifyOK.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_DZBatchVerifyOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_DZBatchVerifyOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.IBtn_DZBatchVerifyOK.DownImage = null;
            this.IBtn_DZBatchVerifyOK.HoverImage = null;
            this.IBtn_DZBatchVerifyOK.Location = new System.Drawing.Point(320, 309);
            this.IBtn_DZBatchVerifyOK.Name = "IBtn_DZBatchVerifyOK";
            this.IBtn_DZBatchVerifyOK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy2;
            this.IBtn_DZBatchVerifyOK.Size = new System.Drawing.Size(118, 48);
            this.IBtn_DZBatchVerifyOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_DZBatchVerifyOK.TabIndex = 228;
            this.IBtn_DZBatchVerifyOK.TabStop = false;
            this.IBtn_DZBatchVerifyOK.ToolTipText = null;
            this.IBtn_DZBatchVerifyOK.Visible = false;
            this.IBtn_DZBatchVerifyOK.Click += new System.EventHandler(this.IBtn_VerifyOK_Click);
            // 
            // txt_DZBatchSerial2
            // 
            this.txt_DZBatchSerial2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DZBatchSerial2.EmptyTextTip = "请输入大众券号";
            this.txt_DZBatchSerial2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DZBatchSerial2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DZBatchSerial2.Location = new System.Drawing.Point(6, 56);
            this.txt_DZBatchSerial2.MaxLength = 15;
            this.txt_DZBatchSerial2.Name = "txt_DZBatchSerial2";
            this.txt_DZBatchSerial2.Size = new System.Drawing.Size(178, 28);
            this.txt_DZBatchSerial2.TabIndex = 33;
            this.txt_DZBatchSerial2.TextChanged += new System.EventHandler(this.txt_DZBatchSerial2_TextChanged);
            // 
            // IBtn_DZBatchVerifyCancel
            // 
            this.IBtn_DZBatchVerifyCancel.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_DZBatchVerifyCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_DZBatchVerifyCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.IBtn_DZBatchVerifyCancel.DownImage = null;
            this.IBtn_DZBatchVerifyCancel.HoverImage = null;
            this.IBtn_DZBatchVerifyCancel.Location = new System.Drawing.Point(393, 315);
            this.IBtn_DZBatchVerifyCancel.Name = "IBtn_DZBatchVerifyCancel";
            this.IBtn_DZBatchVerifyCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
            this.IBtn_DZBatchVerifyCancel.Size = new System.Drawing.Size(118, 38);
            this.IBtn_DZBatchVerifyCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_DZBatchVerifyCancel.TabIndex = 1;
            this.IBtn_DZBatchVerifyCancel.TabStop = false;
            this.IBtn_DZBatchVerifyCancel.ToolTipText = null;
            this.IBtn_DZBatchVerifyCancel.Click += new System.EventHandler(this.IBtn_VerifyCancel_Click);
            // 
            // lblDZBatchInfo5
            // 
            this.lblDZBatchInfo5.AutoSize = true;
            this.lblDZBatchInfo5.BackColor = System.Drawing.Color.Transparent;
            this.lblDZBatchInfo5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDZBatchInfo5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDZBatchInfo5.ForeColor = System.Drawing.Color.Red;
            this.lblDZBatchInfo5.Location = new System.Drawing.Point(187, 185);
            this.lblDZBatchInfo5.Name = "lblDZBatchInfo5";
            this.lblDZBatchInfo5.Size = new System.Drawing.Size(74, 21);
            this.lblDZBatchInfo5.TabIndex = 41;
            this.lblDZBatchInfo5.Text = "提示信息";
            // 
            // IBtn_DZBatchVerify
            // 
            this.IBtn_DZBatchVerify.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_DZBatchVerify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_DZBatchVerify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtn_DZBatchVerify.DownImage = null;
            this.IBtn_DZBatchVerify.HoverImage = null;
            this.IBtn_DZBatchVerify.Location = new System.Drawing.Point(247, 315);
            this.IBtn_DZBatchVerify.Name = "IBtn_DZBatchVerify";
            this.IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1;
            this.IBtn_DZBatchVerify.Size = new System.Drawing.Size(118, 38);
            this.IBtn_DZBatchVerify.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_DZBatchVerify.TabIndex = 0;
            this.IBtn_DZBatchVerify.TabStop = false;
            this.IBtn_DZBatchVerify.ToolTipText = null;
            this.IBtn_DZBatchVerify.Click += new System.EventHandler(this.IBtn_DZBatchVerify_Click);
            // 
            // lblDZBatchInfo2
            // 
            this.lblDZBatchInfo2.AutoSize = true;
            this.lblDZBatchInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblDZBatchInfo2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDZBatchInfo2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDZBatchInfo2.ForeColor = System.Drawing.Color.Red;
            this.lblDZBatchInfo2.Location = new System.Drawing.Point(187, 53);
            this.lblDZBatchInfo2.Name = "lblDZBatchInfo2";
            this.lblDZBatchInfo2.Size = new System.Drawing.Size(74, 21);
            this.lblDZBatchInfo2.TabIndex = 38;
            this.lblDZBatchInfo2.Text = "提示信息";
            // 
            // lblDZBatchInfo1
            // 
            this.lblDZBatchInfo1.AutoSize = true;
            this.lblDZBatchInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblDZBatchInfo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDZBatchInfo1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDZBatchInfo1.ForeColor = System.Drawing.Color.Red;
            this.lblDZBatchInfo1.Location = new System.Drawing.Point(187, 8);
            this.lblDZBatchInfo1.Name = "lblDZBatchInfo1";
            this.lblDZBatchInfo1.Size = new System.Drawing.Size(524, 21);
            this.lblDZBatchInfo1.TabIndex = 37;
            this.lblDZBatchInfo1.Text = "已使用过的消费券\\n--示例餐厅：代金券，88元抵100元";
            // 
            // txt_DZBatchSerial5
            // 
            this.txt_DZBatchSerial5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DZBatchSerial5.EmptyTextTip = "请输入大众券号";
            this.txt_DZBatchSerial5.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DZBatchSerial5.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DZBatchSerial5.Location = new System.Drawing.Point(6, 188);
            this.txt_DZBatchSerial5.MaxLength = 15;
            this.txt_DZBatchSerial5.Name = "txt_DZBatchSerial5";
            this.txt_DZBatchSerial5.Size = new System.Drawing.Size(178, 28);
            this.txt_DZBatchSerial5.TabIndex = 36;
            this.txt_DZBatchSerial5.TextChanged += new System.EventHandler(this.txt_DZBatchSerial5_TextChanged);
            // 
            // txt_DZBatchSerial3
            // 
            this.txt_DZBatchSerial3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DZBatchSerial3.EmptyTextTip = "请输入大众券号";
            this.txt_DZBatchSerial3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DZBatchSerial3.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DZBatchSerial3.Location = new System.Drawing.Point(6, 100);
            this.txt_DZBatchSerial3.MaxLength = 15;
            this.txt_DZBatchSerial3.Name = "txt_DZBatchSerial3";
            this.txt_DZBatchSerial3.Size = new System.Drawing.Size(178, 28);
            this.txt_DZBatchSerial3.TabIndex = 34;
            this.txt_DZBatchSerial3.TextChanged += new System.EventHandler(this.txt_DZBatchSerial3_TextChanged);
            // 
            // lblDZBatchInfo3
            // 
            this.lblDZBatchInfo3.AutoSize = true;
            this.lblDZBatchInfo3.BackColor = System.Drawing.Color.Transparent;
            this.lblDZBatchInfo3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDZBatchInfo3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDZBatchInfo3.ForeColor = System.Drawing.Color.Red;
            this.lblDZBatchInfo3.Location = new System.Drawing.Point(187, 97);
            this.lblDZBatchInfo3.Name = "lblDZBatchInfo3";
            this.lblDZBatchInfo3.Size = new System.Drawing.Size(74, 21);
            this.lblDZBatchInfo3.TabIndex = 39;
            this.lblDZBatchInfo3.Text = "提示信息";
            // 
            // lblDZBatchInfo4
            // 
            this.lblDZBatchInfo4.AutoSize = true;
            this.lblDZBatchInfo4.BackColor = System.Drawing.Color.Transparent;
            this.lblDZBatchInfo4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDZBatchInfo4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDZBatchInfo4.ForeColor = System.Drawing.Color.Red;
            this.lblDZBatchInfo4.Location = new System.Drawing.Point(187, 141);
            this.lblDZBatchInfo4.Name = "lblDZBatchInfo4";
            this.lblDZBatchInfo4.Size = new System.Drawing.Size(74, 21);
            this.lblDZBatchInfo4.TabIndex = 40;
            this.lblDZBatchInfo4.Text = "提示信息";
            // 
            // txt_DZBatchSerial4
            // 
            this.txt_DZBatchSerial4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DZBatchSerial4.EmptyTextTip = "请输入大众券号";
            this.txt_DZBatchSerial4.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DZBatchSerial4.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DZBatchSerial4.Location = new System.Drawing.Point(6, 144);
            this.txt_DZBatchSerial4.MaxLength = 15;
            this.txt_DZBatchSerial4.Name = "txt_DZBatchSerial4";
            this.txt_DZBatchSerial4.Size = new System.Drawing.Size(178, 28);
            this.txt_DZBatchSerial4.TabIndex = 35;
            this.txt_DZBatchSerial4.TextChanged += new System.EventHandler(this.txt_DZBatchSerial4_TextChanged);
            // 
            // gb_DZ02
            // 
            this.gb_DZ02.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.valigroupbuy_bg;
            this.gb_DZ02.Controls.Add(this.lblDZSpeedBriefInfo);
            this.gb_DZ02.Controls.Add(this.lblDZSpeedBriefTitle);
            this.gb_DZ02.Controls.Add(this.lblAvaiCount);
            this.gb_DZ02.Controls.Add(this.txt_DZSpeedBrief);
            this.gb_DZ02.Controls.Add(this.txt_DZAvaiCount);
            this.gb_DZ02.Controls.Add(this.IBtn_DZSpeedVerifyOK);
            this.gb_DZ02.Controls.Add(this.IBtn_DZSpeedQuery);
            this.gb_DZ02.Controls.Add(this.IBtn_DZSpeedVerifyCancel);
            this.gb_DZ02.Controls.Add(this.IBtn_DZSpeedVerify);
            this.gb_DZ02.Controls.Add(this.txt_DZSpeedSerial1);
            this.gb_DZ02.Controls.Add(this.lblDZSpeedInfo1);
            this.gb_DZ02.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_DZ02.Location = new System.Drawing.Point(4, 29);
            this.gb_DZ02.Name = "gb_DZ02";
            this.gb_DZ02.Padding = new System.Windows.Forms.Padding(3);
            this.gb_DZ02.Size = new System.Drawing.Size(758, 363);
            this.gb_DZ02.TabIndex = 1;
            this.gb_DZ02.Text = "极速验券";
            this.gb_DZ02.UseVisualStyleBackColor = true;
            // 
            // lblDZSpeedBriefInfo
            // 
            this.lblDZSpeedBriefInfo.AutoSize = true;
            this.lblDZSpeedBriefInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDZSpeedBriefInfo.ForeColor = System.Drawing.Color.Red;
            this.lblDZSpeedBriefInfo.Location = new System.Drawing.Point(62, 138);
            this.lblDZSpeedBriefInfo.Name = "lblDZSpeedBriefInfo";
            this.lblDZSpeedBriefInfo.Size = new System.Drawing.Size(430, 21);
            this.lblDZSpeedBriefInfo.TabIndex = 234;
            this.lblDZSpeedBriefInfo.Text = "请在点击[验证消费]之前填写相关备注信息(如菜品口味信息)";
            // 
            // lblDZSpeedBriefTitle
            // 
            this.lblDZSpeedBriefTitle.AutoSize = true;
            this.lblDZSpeedBriefTitle.Location = new System.Drawing.Point(5, 109);
            this.lblDZSpeedBriefTitle.Name = "lblDZSpeedBriefTitle";
            this.lblDZSpeedBriefTitle.Size = new System.Drawing.Size(55, 25);
            this.lblDZSpeedBriefTitle.TabIndex = 232;
            this.lblDZSpeedBriefTitle.Text = "备注:";
            // 
            // lblAvaiCount
            // 
            this.lblAvaiCount.AutoSize = true;
            this.lblAvaiCount.Location = new System.Drawing.Point(5, 65);
            this.lblAvaiCount.Name = "lblAvaiCount";
            this.lblAvaiCount.Size = new System.Drawing.Size(112, 25);
            this.lblAvaiCount.TabIndex = 231;
            this.lblAvaiCount.Text = "可用券数量:";
            // 
            // txt_DZSpeedBrief
            // 
            this.txt_DZSpeedBrief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DZSpeedBrief.EmptyTextTip = "";
            this.txt_DZSpeedBrief.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DZSpeedBrief.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DZSpeedBrief.Location = new System.Drawing.Point(66, 107);
            this.txt_DZSpeedBrief.MaxLength = 20;
            this.txt_DZSpeedBrief.Name = "txt_DZSpeedBrief";
            this.txt_DZSpeedBrief.Size = new System.Drawing.Size(241, 28);
            this.txt_DZSpeedBrief.TabIndex = 233;
            // 
            // txt_DZAvaiCount
            // 
            this.txt_DZAvaiCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DZAvaiCount.EmptyTextTip = "";
            this.txt_DZAvaiCount.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DZAvaiCount.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DZAvaiCount.Location = new System.Drawing.Point(117, 63);
            this.txt_DZAvaiCount.MaxLength = 4;
            this.txt_DZAvaiCount.Name = "txt_DZAvaiCount";
            this.txt_DZAvaiCount.Size = new System.Drawing.Size(67, 28);
            this.txt_DZAvaiCount.TabIndex = 172;
            // 
            // IBtn_DZSpeedVerifyOK
            // 
            this.IBtn_DZSpeedVerifyOK.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_DZSpeedVerifyOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_DZSpeedVerifyOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.IBtn_DZSpeedVerifyOK.DownImage = null;
            this.IBtn_DZSpeedVerifyOK.HoverImage = null;
            this.IBtn_DZSpeedVerifyOK.Location = new System.Drawing.Point(321, 53);
            this.IBtn_DZSpeedVerifyOK.Name = "IBtn_DZSpeedVerifyOK";
            this.IBtn_DZSpeedVerifyOK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy2;
            this.IBtn_DZSpeedVerifyOK.Size = new System.Drawing.Size(118, 48);
            this.IBtn_DZSpeedVerifyOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_DZSpeedVerifyOK.TabIndex = 229;
            this.IBtn_DZSpeedVerifyOK.TabStop = false;
            this.IBtn_DZSpeedVerifyOK.ToolTipText = null;
            this.IBtn_DZSpeedVerifyOK.Visible = false;
            this.IBtn_DZSpeedVerifyOK.Click += new System.EventHandler(this.IBtn_SpeedVerifyOK_Click);
            // 
            // IBtn_DZSpeedQuery
            // 
            this.IBtn_DZSpeedQuery.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_DZSpeedQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_DZSpeedQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtn_DZSpeedQuery.DownImage = null;
            this.IBtn_DZSpeedQuery.HoverImage = null;
            this.IBtn_DZSpeedQuery.Location = new System.Drawing.Point(189, 11);
            this.IBtn_DZSpeedQuery.Name = "IBtn_DZSpeedQuery";
            this.IBtn_DZSpeedQuery.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_query;
            this.IBtn_DZSpeedQuery.Size = new System.Drawing.Size(118, 38);
            this.IBtn_DZSpeedQuery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_DZSpeedQuery.TabIndex = 171;
            this.IBtn_DZSpeedQuery.TabStop = false;
            this.IBtn_DZSpeedQuery.ToolTipText = null;
            this.IBtn_DZSpeedQuery.Click += new System.EventHandler(this.IBtn_SpeedQuery_Click);
            // 
            // IBtn_DZSpeedVerifyCancel
            // 
            this.IBtn_DZSpeedVerifyCancel.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_DZSpeedVerifyCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_DZSpeedVerifyCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.IBtn_DZSpeedVerifyCancel.DownImage = null;
            this.IBtn_DZSpeedVerifyCancel.HoverImage = null;
            this.IBtn_DZSpeedVerifyCancel.Location = new System.Drawing.Point(321, 11);
            this.IBtn_DZSpeedVerifyCancel.Name = "IBtn_DZSpeedVerifyCancel";
            this.IBtn_DZSpeedVerifyCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
            this.IBtn_DZSpeedVerifyCancel.Size = new System.Drawing.Size(118, 38);
            this.IBtn_DZSpeedVerifyCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_DZSpeedVerifyCancel.TabIndex = 170;
            this.IBtn_DZSpeedVerifyCancel.TabStop = false;
            this.IBtn_DZSpeedVerifyCancel.ToolTipText = null;
            this.IBtn_DZSpeedVerifyCancel.Click += new System.EventHandler(this.IBtn_SpeedVerifyCancel_Click);
            // 
            // IBtn_DZSpeedVerify
            // 
            this.IBtn_DZSpeedVerify.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_DZSpeedVerify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_DZSpeedVerify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtn_DZSpeedVerify.DownImage = null;
            this.IBtn_DZSpeedVerify.Enabled = false;
            this.IBtn_DZSpeedVerify.HoverImage = null;
            this.IBtn_DZSpeedVerify.Location = new System.Drawing.Point(189, 58);
            this.IBtn_DZSpeedVerify.Name = "IBtn_DZSpeedVerify";
            this.IBtn_DZSpeedVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
            this.IBtn_DZSpeedVerify.Size = new System.Drawing.Size(118, 38);
            this.IBtn_DZSpeedVerify.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_DZSpeedVerify.TabIndex = 169;
            this.IBtn_DZSpeedVerify.TabStop = false;
            this.IBtn_DZSpeedVerify.ToolTipText = null;
            this.IBtn_DZSpeedVerify.Click += new System.EventHandler(this.IBtn_SpeedVerify_Click);
            // 
            // txt_DZSpeedSerial1
            // 
            this.txt_DZSpeedSerial1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DZSpeedSerial1.EmptyTextTip = "请输入大众券号";
            this.txt_DZSpeedSerial1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DZSpeedSerial1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DZSpeedSerial1.Location = new System.Drawing.Point(6, 16);
            this.txt_DZSpeedSerial1.MaxLength = 15;
            this.txt_DZSpeedSerial1.Name = "txt_DZSpeedSerial1";
            this.txt_DZSpeedSerial1.Size = new System.Drawing.Size(178, 28);
            this.txt_DZSpeedSerial1.TabIndex = 167;
            // 
            // lblDZSpeedInfo1
            // 
            this.lblDZSpeedInfo1.AutoSize = true;
            this.lblDZSpeedInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblDZSpeedInfo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDZSpeedInfo1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDZSpeedInfo1.ForeColor = System.Drawing.Color.Red;
            this.lblDZSpeedInfo1.Location = new System.Drawing.Point(6, 171);
            this.lblDZSpeedInfo1.Name = "lblDZSpeedInfo1";
            this.lblDZSpeedInfo1.Size = new System.Drawing.Size(525, 21);
            this.lblDZSpeedInfo1.TabIndex = 168;
            this.lblDZSpeedInfo1.Text = "已使用过的消费券（示例餐厅：代金券，88元抵100元）";
            // 
            // gb_MT01
            // 
            this.gb_MT01.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.valigroupbuy_bg;
            this.gb_MT01.Controls.Add(this.lblMTBatchBriefInfo);
            this.gb_MT01.Controls.Add(this.lblMTBatchBriefTitle);
            this.gb_MT01.Controls.Add(this.txt_MTBatchBrief);
            this.gb_MT01.Controls.Add(this.txt_MTBatchSerial2);
            this.gb_MT01.Controls.Add(this.lblMTBatchInfo5);
            this.gb_MT01.Controls.Add(this.lblMTBatchInfo2);
            this.gb_MT01.Controls.Add(this.txt_MTBatchSerial5);
            this.gb_MT01.Controls.Add(this.txt_MTBatchSerial3);
            this.gb_MT01.Controls.Add(this.lblMTBatchInfo3);
            this.gb_MT01.Controls.Add(this.lblMTBatchInfo4);
            this.gb_MT01.Controls.Add(this.txt_MTBatchSerial4);
            this.gb_MT01.Controls.Add(this.IBtn_MTBatchVerifyOK);
            this.gb_MT01.Controls.Add(this.IBtn_MTBatchVerifyCancel);
            this.gb_MT01.Controls.Add(this.IBtn_MTBatchVerify);
            this.gb_MT01.Controls.Add(this.lblMTBatchError);
            this.gb_MT01.Controls.Add(this.txt_MTBatchSerial1);
            this.gb_MT01.Controls.Add(this.lblMTBatchInfo1);
            this.gb_MT01.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.gb_MT01.Location = new System.Drawing.Point(4, 29);
            this.gb_MT01.Name = "gb_MT01";
            this.gb_MT01.Padding = new System.Windows.Forms.Padding(3);
            this.gb_MT01.Size = new System.Drawing.Size(758, 363);
            this.gb_MT01.TabIndex = 2;
            this.gb_MT01.Text = "批量验券";
            this.gb_MT01.UseVisualStyleBackColor = true;
            // 
            // lblMTBatchBriefInfo
            // 
            this.lblMTBatchBriefInfo.AutoSize = true;
            this.lblMTBatchBriefInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTBatchBriefInfo.ForeColor = System.Drawing.Color.Red;
            this.lblMTBatchBriefInfo.Location = new System.Drawing.Point(59, 259);
            this.lblMTBatchBriefInfo.Name = "lblMTBatchBriefInfo";
            this.lblMTBatchBriefInfo.Size = new System.Drawing.Size(462, 21);
            this.lblMTBatchBriefInfo.TabIndex = 242;
            this.lblMTBatchBriefInfo.Text = "请在点击[验证消费]按钮之前填写相关备注信息(如菜品口味信息)";
            // 
            // lblMTBatchBriefTitle
            // 
            this.lblMTBatchBriefTitle.AutoSize = true;
            this.lblMTBatchBriefTitle.Location = new System.Drawing.Point(2, 230);
            this.lblMTBatchBriefTitle.Name = "lblMTBatchBriefTitle";
            this.lblMTBatchBriefTitle.Size = new System.Drawing.Size(55, 25);
            this.lblMTBatchBriefTitle.TabIndex = 240;
            this.lblMTBatchBriefTitle.Text = "备注:";
            // 
            // txt_MTBatchBrief
            // 
            this.txt_MTBatchBrief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_MTBatchBrief.EmptyTextTip = "";
            this.txt_MTBatchBrief.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_MTBatchBrief.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MTBatchBrief.Location = new System.Drawing.Point(63, 228);
            this.txt_MTBatchBrief.MaxLength = 20;
            this.txt_MTBatchBrief.Name = "txt_MTBatchBrief";
            this.txt_MTBatchBrief.Size = new System.Drawing.Size(241, 28);
            this.txt_MTBatchBrief.TabIndex = 241;
            // 
            // txt_MTBatchSerial2
            // 
            this.txt_MTBatchSerial2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_MTBatchSerial2.EmptyTextTip = "请输入美团券号";
            this.txt_MTBatchSerial2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_MTBatchSerial2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MTBatchSerial2.Location = new System.Drawing.Point(6, 56);
            this.txt_MTBatchSerial2.MaxLength = 15;
            this.txt_MTBatchSerial2.Name = "txt_MTBatchSerial2";
            this.txt_MTBatchSerial2.Size = new System.Drawing.Size(178, 28);
            this.txt_MTBatchSerial2.TabIndex = 232;
            this.txt_MTBatchSerial2.TextChanged += new System.EventHandler(this.txt_MTBatchSerial2_TextChanged);
            // 
            // lblMTBatchInfo5
            // 
            this.lblMTBatchInfo5.AutoSize = true;
            this.lblMTBatchInfo5.BackColor = System.Drawing.Color.Transparent;
            this.lblMTBatchInfo5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMTBatchInfo5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTBatchInfo5.ForeColor = System.Drawing.Color.Red;
            this.lblMTBatchInfo5.Location = new System.Drawing.Point(187, 185);
            this.lblMTBatchInfo5.Name = "lblMTBatchInfo5";
            this.lblMTBatchInfo5.Size = new System.Drawing.Size(74, 21);
            this.lblMTBatchInfo5.TabIndex = 239;
            this.lblMTBatchInfo5.Text = "提示信息";
            // 
            // lblMTBatchInfo2
            // 
            this.lblMTBatchInfo2.AutoSize = true;
            this.lblMTBatchInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblMTBatchInfo2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMTBatchInfo2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTBatchInfo2.ForeColor = System.Drawing.Color.Red;
            this.lblMTBatchInfo2.Location = new System.Drawing.Point(187, 53);
            this.lblMTBatchInfo2.Name = "lblMTBatchInfo2";
            this.lblMTBatchInfo2.Size = new System.Drawing.Size(74, 21);
            this.lblMTBatchInfo2.TabIndex = 236;
            this.lblMTBatchInfo2.Text = "提示信息";
            // 
            // txt_MTBatchSerial5
            // 
            this.txt_MTBatchSerial5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_MTBatchSerial5.EmptyTextTip = "请输入美团券号";
            this.txt_MTBatchSerial5.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_MTBatchSerial5.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MTBatchSerial5.Location = new System.Drawing.Point(6, 188);
            this.txt_MTBatchSerial5.MaxLength = 15;
            this.txt_MTBatchSerial5.Name = "txt_MTBatchSerial5";
            this.txt_MTBatchSerial5.Size = new System.Drawing.Size(178, 28);
            this.txt_MTBatchSerial5.TabIndex = 235;
            this.txt_MTBatchSerial5.TextChanged += new System.EventHandler(this.txt_MTBatchSerial5_TextChanged);
            // 
            // txt_MTBatchSerial3
            // 
            this.txt_MTBatchSerial3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_MTBatchSerial3.EmptyTextTip = "请输入美团券号";
            this.txt_MTBatchSerial3.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_MTBatchSerial3.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MTBatchSerial3.Location = new System.Drawing.Point(6, 100);
            this.txt_MTBatchSerial3.MaxLength = 15;
            this.txt_MTBatchSerial3.Name = "txt_MTBatchSerial3";
            this.txt_MTBatchSerial3.Size = new System.Drawing.Size(178, 28);
            this.txt_MTBatchSerial3.TabIndex = 233;
            this.txt_MTBatchSerial3.TextChanged += new System.EventHandler(this.txt_MTBatchSerial3_TextChanged);
            // 
            // lblMTBatchInfo3
            // 
            this.lblMTBatchInfo3.AutoSize = true;
            this.lblMTBatchInfo3.BackColor = System.Drawing.Color.Transparent;
            this.lblMTBatchInfo3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMTBatchInfo3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTBatchInfo3.ForeColor = System.Drawing.Color.Red;
            this.lblMTBatchInfo3.Location = new System.Drawing.Point(187, 97);
            this.lblMTBatchInfo3.Name = "lblMTBatchInfo3";
            this.lblMTBatchInfo3.Size = new System.Drawing.Size(74, 21);
            this.lblMTBatchInfo3.TabIndex = 237;
            this.lblMTBatchInfo3.Text = "提示信息";
            // 
            // lblMTBatchInfo4
            // 
            this.lblMTBatchInfo4.AutoSize = true;
            this.lblMTBatchInfo4.BackColor = System.Drawing.Color.Transparent;
            this.lblMTBatchInfo4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMTBatchInfo4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTBatchInfo4.ForeColor = System.Drawing.Color.Red;
            this.lblMTBatchInfo4.Location = new System.Drawing.Point(187, 141);
            this.lblMTBatchInfo4.Name = "lblMTBatchInfo4";
            this.lblMTBatchInfo4.Size = new System.Drawing.Size(74, 21);
            this.lblMTBatchInfo4.TabIndex = 238;
            this.lblMTBatchInfo4.Text = "提示信息";
            // 
            // txt_MTBatchSerial4
            // 
            this.txt_MTBatchSerial4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_MTBatchSerial4.EmptyTextTip = "请输入美团券号";
            this.txt_MTBatchSerial4.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_MTBatchSerial4.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MTBatchSerial4.Location = new System.Drawing.Point(6, 144);
            this.txt_MTBatchSerial4.MaxLength = 15;
            this.txt_MTBatchSerial4.Name = "txt_MTBatchSerial4";
            this.txt_MTBatchSerial4.Size = new System.Drawing.Size(178, 28);
            this.txt_MTBatchSerial4.TabIndex = 234;
            this.txt_MTBatchSerial4.TextChanged += new System.EventHandler(this.txt_MTBatchSerial4_TextChanged);
            // 
            // IBtn_MTBatchVerifyOK
            // 
            this.IBtn_MTBatchVerifyOK.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_MTBatchVerifyOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_MTBatchVerifyOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.IBtn_MTBatchVerifyOK.DownImage = null;
            this.IBtn_MTBatchVerifyOK.HoverImage = null;
            this.IBtn_MTBatchVerifyOK.Location = new System.Drawing.Point(320, 309);
            this.IBtn_MTBatchVerifyOK.Name = "IBtn_MTBatchVerifyOK";
            this.IBtn_MTBatchVerifyOK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy2;
            this.IBtn_MTBatchVerifyOK.Size = new System.Drawing.Size(118, 48);
            this.IBtn_MTBatchVerifyOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_MTBatchVerifyOK.TabIndex = 231;
            this.IBtn_MTBatchVerifyOK.TabStop = false;
            this.IBtn_MTBatchVerifyOK.ToolTipText = null;
            this.IBtn_MTBatchVerifyOK.Visible = false;
            this.IBtn_MTBatchVerifyOK.Click += new System.EventHandler(this.IBtn_MTBatchVerifyOK_Click);
            // 
            // IBtn_MTBatchVerifyCancel
            // 
            this.IBtn_MTBatchVerifyCancel.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_MTBatchVerifyCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_MTBatchVerifyCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.IBtn_MTBatchVerifyCancel.DownImage = null;
            this.IBtn_MTBatchVerifyCancel.HoverImage = null;
            this.IBtn_MTBatchVerifyCancel.Location = new System.Drawing.Point(393, 315);
            this.IBtn_MTBatchVerifyCancel.Name = "IBtn_MTBatchVerifyCancel";
            this.IBtn_MTBatchVerifyCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
            this.IBtn_MTBatchVerifyCancel.Size = new System.Drawing.Size(118, 38);
            this.IBtn_MTBatchVerifyCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_MTBatchVerifyCancel.TabIndex = 230;
            this.IBtn_MTBatchVerifyCancel.TabStop = false;
            this.IBtn_MTBatchVerifyCancel.ToolTipText = null;
            this.IBtn_MTBatchVerifyCancel.Click += new System.EventHandler(this.IBtn_MTBatchVerifyCancel_Click);
            // 
            // IBtn_MTBatchVerify
            // 
            this.IBtn_MTBatchVerify.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_MTBatchVerify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_MTBatchVerify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IBtn_MTBatchVerify.DownImage = null;
            this.IBtn_MTBatchVerify.HoverImage = null;
            this.IBtn_MTBatchVerify.Location = new System.Drawing.Point(247, 315);
            this.IBtn_MTBatchVerify.Name = "IBtn_MTBatchVerify";
            this.IBtn_MTBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1;
            this.IBtn_MTBatchVerify.Size = new System.Drawing.Size(118, 38);
            this.IBtn_MTBatchVerify.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IBtn_MTBatchVerify.TabIndex = 229;
            this.IBtn_MTBatchVerify.TabStop = false;
            this.IBtn_MTBatchVerify.ToolTipText = null;
            this.IBtn_MTBatchVerify.Click += new System.EventHandler(this.IBtn_MTBatchVerify_Click);
            // 
            // lblMTBatchError
            // 
            this.lblMTBatchError.AutoSize = true;
            this.lblMTBatchError.BackColor = System.Drawing.Color.Transparent;
            this.lblMTBatchError.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTBatchError.ForeColor = System.Drawing.Color.Red;
            this.lblMTBatchError.Location = new System.Drawing.Point(2, 290);
            this.lblMTBatchError.Name = "lblMTBatchError";
            this.lblMTBatchError.Size = new System.Drawing.Size(314, 21);
            this.lblMTBatchError.TabIndex = 45;
            this.lblMTBatchError.Text = "当前门店在该团购网站用户名信息未填写，";
            // 
            // txt_MTBatchSerial1
            // 
            this.txt_MTBatchSerial1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_MTBatchSerial1.EmptyTextTip = "请输入美团券号";
            this.txt_MTBatchSerial1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_MTBatchSerial1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MTBatchSerial1.Location = new System.Drawing.Point(5, 12);
            this.txt_MTBatchSerial1.MaxLength = 15;
            this.txt_MTBatchSerial1.Name = "txt_MTBatchSerial1";
            this.txt_MTBatchSerial1.Size = new System.Drawing.Size(178, 28);
            this.txt_MTBatchSerial1.TabIndex = 43;
            this.txt_MTBatchSerial1.TextChanged += new System.EventHandler(this.txt_MTBatchSerial1_TextChanged);
            // 
            // lblMTBatchInfo1
            // 
            this.lblMTBatchInfo1.AutoSize = true;
            this.lblMTBatchInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblMTBatchInfo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMTBatchInfo1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTBatchInfo1.ForeColor = System.Drawing.Color.Red;
            this.lblMTBatchInfo1.Location = new System.Drawing.Point(187, 8);
            this.lblMTBatchInfo1.Name = "lblMTBatchInfo1";
            this.lblMTBatchInfo1.Size = new System.Drawing.Size(524, 21);
            this.lblMTBatchInfo1.TabIndex = 44;
            this.lblMTBatchInfo1.Text = "已使用过的消费券\\n--示例餐厅：代金券，88元抵100元";
            // 
            // pbWaiting
            // 
            this.pbWaiting.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.pbWaiting.Image = global::TALSAVEL.Cater.Properties.Resources.Loading1;
            this.pbWaiting.Location = new System.Drawing.Point(301, 175);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(165, 50);
            this.pbWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbWaiting.TabIndex = 232;
            this.pbWaiting.TabStop = false;
            this.pbWaiting.Visible = false;
            // 
            // GBoxGBType
            // 
            this.GBoxGBType.BackColor = System.Drawing.Color.Transparent;
            this.GBoxGBType.Controls.Add(this.lblAllNotice01);
            this.GBoxGBType.Controls.Add(this.lblAllNotice02);
            this.GBoxGBType.Controls.Add(this.lblTitle);
            this.GBoxGBType.Controls.Add(this.rdo_MT);
            this.GBoxGBType.Controls.Add(this.rdo_DZ);
            this.GBoxGBType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GBoxGBType.Location = new System.Drawing.Point(0, 3);
            this.GBoxGBType.Name = "GBoxGBType";
            this.GBoxGBType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GBoxGBType.Size = new System.Drawing.Size(765, 63);
            this.GBoxGBType.TabIndex = 230;
            this.GBoxGBType.TabStop = false;
            this.GBoxGBType.Text = "团购类型";
            // 
            // lblAllNotice01
            // 
            this.lblAllNotice01.AutoSize = true;
            this.lblAllNotice01.BackColor = System.Drawing.Color.Transparent;
            this.lblAllNotice01.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAllNotice01.ForeColor = System.Drawing.Color.Blue;
            this.lblAllNotice01.Location = new System.Drawing.Point(247, 16);
            this.lblAllNotice01.Name = "lblAllNotice01";
            this.lblAllNotice01.Size = new System.Drawing.Size(386, 20);
            this.lblAllNotice01.TabIndex = 238;
            this.lblAllNotice01.Text = "门店发布新的[代金券]时请通知相关人员,不然会影响验证结果";
            this.lblAllNotice01.Visible = false;
            // 
            // lblAllNotice02
            // 
            this.lblAllNotice02.AutoSize = true;
            this.lblAllNotice02.BackColor = System.Drawing.Color.Transparent;
            this.lblAllNotice02.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAllNotice02.ForeColor = System.Drawing.Color.Blue;
            this.lblAllNotice02.Location = new System.Drawing.Point(247, 38);
            this.lblAllNotice02.Name = "lblAllNotice02";
            this.lblAllNotice02.Size = new System.Drawing.Size(167, 20);
            this.lblAllNotice02.TabIndex = 239;
            this.lblAllNotice02.Text = "联系电话：10000000000";
            this.lblAllNotice02.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(631, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(117, 28);
            this.lblTitle.TabIndex = 232;
            this.lblTitle.Text = "代金券验证";
            // 
            // rdo_MT
            // 
            this.rdo_MT.AutoSize = true;
            this.rdo_MT.BackColor = System.Drawing.Color.Transparent;
            this.rdo_MT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdo_MT.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdo_MT.ForeColor = System.Drawing.Color.Gray;
            this.rdo_MT.Location = new System.Drawing.Point(126, 25);
            this.rdo_MT.Name = "rdo_MT";
            this.rdo_MT.Size = new System.Drawing.Size(60, 26);
            this.rdo_MT.TabIndex = 218;
            this.rdo_MT.Tag = "MT01";
            this.rdo_MT.Text = "美团";
            this.rdo_MT.UseVisualStyleBackColor = false;
            this.rdo_MT.CheckedChanged += new System.EventHandler(this.rdo_MT_CheckedChanged);
            // 
            // rdo_DZ
            // 
            this.rdo_DZ.AutoSize = true;
            this.rdo_DZ.BackColor = System.Drawing.Color.Transparent;
            this.rdo_DZ.Checked = true;
            this.rdo_DZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdo_DZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdo_DZ.ForeColor = System.Drawing.Color.Gray;
            this.rdo_DZ.Location = new System.Drawing.Point(15, 25);
            this.rdo_DZ.Name = "rdo_DZ";
            this.rdo_DZ.Size = new System.Drawing.Size(92, 26);
            this.rdo_DZ.TabIndex = 217;
            this.rdo_DZ.TabStop = true;
            this.rdo_DZ.Tag = "DZDP01";
            this.rdo_DZ.Text = "大众点评";
            this.rdo_DZ.UseVisualStyleBackColor = false;
            this.rdo_DZ.CheckedChanged += new System.EventHandler(this.rdo_DZ_CheckedChanged);
            // 
            // FrmValiGroupBuy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.valigroupbuy_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(766, 461);
            this.Controls.Add(this.pbWaiting);
            this.Controls.Add(this.GBoxGBType);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmValiGroupBuy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "验证团购券";
            this.Load += new System.EventHandler(this.FrmValiGroupBuy_Load);
            this.tabControl1.ResumeLayout(false);
            this.gb_DZ01.ResumeLayout(false);
            this.gb_DZ01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZBatchVerifyOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZBatchVerifyCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZBatchVerify)).EndInit();
            this.gb_DZ02.ResumeLayout(false);
            this.gb_DZ02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZSpeedVerifyOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZSpeedQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZSpeedVerifyCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_DZSpeedVerify)).EndInit();
            this.gb_MT01.ResumeLayout(false);
            this.gb_MT01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_MTBatchVerifyOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_MTBatchVerifyCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_MTBatchVerify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).EndInit();
            this.GBoxGBType.ResumeLayout(false);
            this.GBoxGBType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
