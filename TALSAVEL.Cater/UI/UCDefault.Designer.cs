namespace TALSAVEL.Cater.UI
{
    partial class UCDefault
    {
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmr_RefreshTables = new System.Windows.Forms.Timer(this.components);
            this.pnl_Tables = new ControlTALSAVEL.TalsavelPnl();
            this.pnl_TablesState = new ControlTALSAVEL.TalsavelPnl();
            this.Lbl_TabNo = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_OdrNo = new ControlTALSAVEL.TalsavelLbl();
            this.Dgv_FoodList = new ControlTALSAVEL.TalsavelDgv();
            this.lbl_ListTotalPrice = new ControlTALSAVEL.TalsavelLbl();
            this.GBox_BtnList = new ControlTALSAVEL.TalsavelGBox();
            this.Pnl_Print = new ControlTALSAVEL.TalsavelPnl();
            this.IBtn_ShowTakePnl = new ControlTALSAVEL.TalsavelBtn();
            this.IBtn_ShowCallPnl = new ControlTALSAVEL.TalsavelBtn();
            this.Pnl_LineUpCall = new ControlTALSAVEL.TalsavelPnl();
            this.TabPageMain = new System.Windows.Forms.TabControl();
            this.Dgv_LineUserList = new ControlTALSAVEL.TalsavelDgv();
            this.Pnl_Call = new ControlTALSAVEL.TalsavelPnl();
            this.Pnl_LineUpTake = new ControlTALSAVEL.TalsavelPnl();
            this.Pnl_RdoList = new ControlTALSAVEL.TalsavelPnl();
            this.lbl_Phone = new ControlTALSAVEL.TalsavelLbl();
            this.txt_Phone = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Num = new ControlTALSAVEL.TalsavelLbl();
            this.txt_Num = new ControlTALSAVEL.TalsavelTxt();
            this.pnl_Keypad = new ControlTALSAVEL.TalsavelPnl();
            this.Pnl_OK = new ControlTALSAVEL.TalsavelPnl();
            this.lbl_OK = new ControlTALSAVEL.TalsavelLbl();
            this.Pnl_Cancel = new ControlTALSAVEL.TalsavelPnl();
            this.lbl_Cancel = new ControlTALSAVEL.TalsavelLbl();
            this.Btn_Point = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_FoodCancel = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_turn = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Consum = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Single = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Inc = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_SetNull = new ControlTALSAVEL.TalsavelBtn();
            this.btn_Refresh = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_OrderList = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Card = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Booking = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Background = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Logout = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Restart = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Link = new ControlTALSAVEL.TalsavelBtn();
            this.cpl7 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl8 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl9 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl4 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl5 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl6 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl1 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl2 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl3 = new ControlTALSAVEL.TalsavelPnl();
            this.cpl0 = new ControlTALSAVEL.TalsavelPnl();
            this.cplDel = new ControlTALSAVEL.TalsavelPnl();
            this.cplEtr = new ControlTALSAVEL.TalsavelPnl();
            this.col_FoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_OrderTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_OrderTypeTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_CancelAllNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_OrderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLine_TypeTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLine_PeopleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLine_Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLine_StateTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLine_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLine_SerialID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLine_State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLine_LineUser_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_FoodList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_LineUserList)).BeginInit();
            this.SuspendLayout();
            // tmr_RefreshTables
            this.tmr_RefreshTables.Interval = 30000;
            this.tmr_RefreshTables.Tick += new System.EventHandler(this.tmr_RefreshTables_Tick);
            // pnl_Tables
            this.pnl_Tables.Location = new System.Drawing.Point(10, 10);
            this.pnl_Tables.Size = new System.Drawing.Size(700, 520);
            this.pnl_Tables.Name = "pnl_Tables";
            // pnl_TablesState
            this.pnl_TablesState.Location = new System.Drawing.Point(10, 540);
            this.pnl_TablesState.Size = new System.Drawing.Size(700, 26);
            this.pnl_TablesState.Name = "pnl_TablesState";
            // Lbl_TabNo
            this.Lbl_TabNo.Location = new System.Drawing.Point(720, 10);
            this.Lbl_TabNo.Size = new System.Drawing.Size(294, 24);
            this.Lbl_TabNo.Name = "Lbl_TabNo";
            this.Lbl_TabNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // lbl_OdrNo
            this.lbl_OdrNo.Location = new System.Drawing.Point(720, 36);
            this.lbl_OdrNo.Size = new System.Drawing.Size(294, 24);
            this.lbl_OdrNo.Name = "lbl_OdrNo";
            this.lbl_OdrNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Dgv_FoodList
            this.Dgv_FoodList.Location = new System.Drawing.Point(720, 62);
            this.Dgv_FoodList.Size = new System.Drawing.Size(294, 330);
            this.Dgv_FoodList.Name = "Dgv_FoodList";
            this.Dgv_FoodList.AllowUserToAddRows = false;
            this.Dgv_FoodList.ReadOnly = true;
            this.Dgv_FoodList.RowHeadersVisible = false;
            this.Dgv_FoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_FoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.col_FoodName, this.col_Quantity, this.col_Price, this.col_Amount, this.col_OrderTime, this.col_OrderTypeTxt, this.col_CancelAllNum, this.col_OrderType});
            this.Dgv_FoodList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Dgv_FoodList_DataBindingComplete);
            this.col_FoodName.DataPropertyName = "FoodName";
            this.col_FoodName.HeaderText = "菜品";
            this.col_FoodName.Name = "FoodName";
            this.col_FoodName.Width = 90;
            this.col_Quantity.DataPropertyName = "Quantity";
            this.col_Quantity.HeaderText = "数量";
            this.col_Quantity.Name = "Quantity";
            this.col_Quantity.Width = 40;
            this.col_Price.DataPropertyName = "Price";
            this.col_Price.HeaderText = "单价";
            this.col_Price.Name = "Price";
            this.col_Price.Width = 50;
            this.col_Amount.DataPropertyName = "Amount";
            this.col_Amount.HeaderText = "金额";
            this.col_Amount.Name = "Amount";
            this.col_Amount.Width = 55;
            this.col_OrderTime.DataPropertyName = "OrderTime";
            this.col_OrderTime.HeaderText = "时间";
            this.col_OrderTime.Name = "OrderTime";
            this.col_OrderTime.Width = 45;
            this.col_OrderTypeTxt.HeaderText = "状态";
            this.col_OrderTypeTxt.Name = "OrderTypeTxt";
            this.col_OrderTypeTxt.Width = 40;
            this.col_CancelAllNum.DataPropertyName = "CancelAllNum";
            this.col_CancelAllNum.HeaderText = "退菜";
            this.col_CancelAllNum.Name = "CancelAllNum";
            this.col_CancelAllNum.Width = 40;
            this.col_OrderType.DataPropertyName = "OrderType";
            this.col_OrderType.HeaderText = "OrderType";
            this.col_OrderType.Name = "OrderType";
            this.col_OrderType.Width = 40;
            this.col_OrderType.Visible = false;
            this.colLine_TypeTxt.HeaderText = "号码";
            this.colLine_TypeTxt.Name = "TypeTxt";
            this.colLine_TypeTxt.Width = 60;
            this.colLine_PeopleNum.DataPropertyName = "PeopleNum";
            this.colLine_PeopleNum.HeaderText = "人数";
            this.colLine_PeopleNum.Name = "PeopleNum";
            this.colLine_PeopleNum.Width = 40;
            this.colLine_Phone.DataPropertyName = "Phone";
            this.colLine_Phone.HeaderText = "电话";
            this.colLine_Phone.Name = "Phone";
            this.colLine_Phone.Width = 60;
            this.colLine_StateTxt.HeaderText = "状态";
            this.colLine_StateTxt.Name = "StateTxt";
            this.colLine_StateTxt.Width = 48;
            this.colLine_Type.DataPropertyName = "Type";
            this.colLine_Type.HeaderText = "Type";
            this.colLine_Type.Name = "Type";
            this.colLine_Type.Width = 10;
            this.colLine_Type.Visible = false;
            this.colLine_SerialID.DataPropertyName = "SerialID";
            this.colLine_SerialID.HeaderText = "SerialID";
            this.colLine_SerialID.Name = "SerialID";
            this.colLine_SerialID.Width = 10;
            this.colLine_SerialID.Visible = false;
            this.colLine_State.DataPropertyName = "State";
            this.colLine_State.HeaderText = "State";
            this.colLine_State.Name = "State";
            this.colLine_State.Width = 10;
            this.colLine_State.Visible = false;
            this.colLine_LineUser_id.DataPropertyName = "LineUser_id";
            this.colLine_LineUser_id.HeaderText = "LineUser_id";
            this.colLine_LineUser_id.Name = "LineUser_id";
            this.colLine_LineUser_id.Width = 10;
            this.colLine_LineUser_id.Visible = false;
            // lbl_ListTotalPrice
            this.lbl_ListTotalPrice.Location = new System.Drawing.Point(720, 396);
            this.lbl_ListTotalPrice.Size = new System.Drawing.Size(294, 24);
            this.lbl_ListTotalPrice.Name = "lbl_ListTotalPrice";
            this.lbl_ListTotalPrice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // GBox_BtnList
            this.GBox_BtnList.Location = new System.Drawing.Point(720, 424);
            this.GBox_BtnList.Size = new System.Drawing.Size(294, 150);
            this.GBox_BtnList.Name = "GBox_BtnList";
            this.GBox_BtnList.Text = "菜单";
            this.GBox_BtnList.Controls.Add(this.Btn_Point);
            this.GBox_BtnList.Controls.Add(this.Btn_FoodCancel);
            this.GBox_BtnList.Controls.Add(this.Btn_turn);
            this.GBox_BtnList.Controls.Add(this.Btn_Consum);
            this.GBox_BtnList.Controls.Add(this.Btn_Single);
            this.GBox_BtnList.Controls.Add(this.Btn_Inc);
            this.GBox_BtnList.Controls.Add(this.Btn_SetNull);
            // Btn_Point
            this.Btn_Point.Location = new System.Drawing.Point(8, 20);
            this.Btn_Point.Size = new System.Drawing.Size(88, 38);
            this.Btn_Point.Name = "Btn_Point";
            this.Btn_Point.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Point.Text = "点餐";
            this.Btn_Point.Tag = "false";
            this.Btn_Point.Click += new System.EventHandler(this.Btn_Point_Click);
            // Btn_FoodCancel
            this.Btn_FoodCancel.Location = new System.Drawing.Point(102, 20);
            this.Btn_FoodCancel.Size = new System.Drawing.Size(88, 38);
            this.Btn_FoodCancel.Name = "Btn_FoodCancel";
            this.Btn_FoodCancel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_FoodCancel.Text = "退单";
            this.Btn_FoodCancel.Tag = "false";
            this.Btn_FoodCancel.Click += new System.EventHandler(this.Btn_FoodCancel_Click);
            // Btn_turn
            this.Btn_turn.Location = new System.Drawing.Point(196, 20);
            this.Btn_turn.Size = new System.Drawing.Size(88, 38);
            this.Btn_turn.Name = "Btn_turn";
            this.Btn_turn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_turn.Text = "换房";
            this.Btn_turn.Tag = "false";
            this.Btn_turn.Click += new System.EventHandler(this.Btn_turn_Click);
            // Btn_Consum
            this.Btn_Consum.Location = new System.Drawing.Point(8, 62);
            this.Btn_Consum.Size = new System.Drawing.Size(88, 38);
            this.Btn_Consum.Name = "Btn_Consum";
            this.Btn_Consum.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Consum.Text = "催菜";
            this.Btn_Consum.Tag = "false";
            this.Btn_Consum.Click += new System.EventHandler(this.Btn_Consum_Click);
            // Btn_Single
            this.Btn_Single.Location = new System.Drawing.Point(102, 62);
            this.Btn_Single.Size = new System.Drawing.Size(88, 38);
            this.Btn_Single.Name = "Btn_Single";
            this.Btn_Single.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Single.Text = "转菜";
            this.Btn_Single.Tag = "false";
            this.Btn_Single.Click += new System.EventHandler(this.Btn_Single_Click);
            // Btn_Inc
            this.Btn_Inc.Location = new System.Drawing.Point(196, 62);
            this.Btn_Inc.Size = new System.Drawing.Size(88, 38);
            this.Btn_Inc.Name = "Btn_Inc";
            this.Btn_Inc.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Inc.Text = "结账";
            this.Btn_Inc.Tag = "false";
            this.Btn_Inc.Click += new System.EventHandler(this.Btn_Inc_Click);
            // Btn_SetNull
            this.Btn_SetNull.Location = new System.Drawing.Point(8, 104);
            this.Btn_SetNull.Size = new System.Drawing.Size(88, 38);
            this.Btn_SetNull.Name = "Btn_SetNull";
            this.Btn_SetNull.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_SetNull.Text = "特殊操作";
            this.Btn_SetNull.Tag = "false";
            this.Btn_SetNull.Click += new System.EventHandler(this.Btn_SetNull_Click);
            // Pnl_Print
            this.Pnl_Print.Location = new System.Drawing.Point(720, 10);
            this.Pnl_Print.Size = new System.Drawing.Size(294, 564);
            this.Pnl_Print.Name = "Pnl_Print";
            // btn_Refresh
            this.btn_Refresh.Location = new System.Drawing.Point(10, 620);
            this.btn_Refresh.Size = new System.Drawing.Size(108, 40);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Refresh.Text = "刷新";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // Btn_OrderList
            this.Btn_OrderList.Location = new System.Drawing.Point(125, 620);
            this.Btn_OrderList.Size = new System.Drawing.Size(108, 40);
            this.Btn_OrderList.Name = "Btn_OrderList";
            this.Btn_OrderList.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_OrderList.Text = "消费清单";
            this.Btn_OrderList.Click += new System.EventHandler(this.Btn_OrderList_Click);
            // Btn_Card
            this.Btn_Card.Location = new System.Drawing.Point(240, 620);
            this.Btn_Card.Size = new System.Drawing.Size(108, 40);
            this.Btn_Card.Name = "Btn_Card";
            this.Btn_Card.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Card.Text = "闪卡";
            this.Btn_Card.Click += new System.EventHandler(this.Btn_Card_Click);
            // Btn_Booking
            this.Btn_Booking.Location = new System.Drawing.Point(355, 620);
            this.Btn_Booking.Size = new System.Drawing.Size(108, 40);
            this.Btn_Booking.Name = "Btn_Booking";
            this.Btn_Booking.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Booking.Text = "预定";
            this.Btn_Booking.Click += new System.EventHandler(this.Btn_Booking_Click);
            // Btn_Background
            this.Btn_Background.Location = new System.Drawing.Point(470, 620);
            this.Btn_Background.Size = new System.Drawing.Size(108, 40);
            this.Btn_Background.Name = "Btn_Background";
            this.Btn_Background.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Background.Text = "进入后台";
            this.Btn_Background.Click += new System.EventHandler(this.Btn_Background_Click);
            // Btn_Logout
            this.Btn_Logout.Location = new System.Drawing.Point(585, 620);
            this.Btn_Logout.Size = new System.Drawing.Size(108, 40);
            this.Btn_Logout.Name = "Btn_Logout";
            this.Btn_Logout.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Logout.Text = "注销";
            this.Btn_Logout.Click += new System.EventHandler(this.Btn_Logout_Click);
            // Btn_Restart
            this.Btn_Restart.Location = new System.Drawing.Point(700, 620);
            this.Btn_Restart.Size = new System.Drawing.Size(108, 40);
            this.Btn_Restart.Name = "Btn_Restart";
            this.Btn_Restart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Restart.Text = "微信重启";
            this.Btn_Restart.Click += new System.EventHandler(this.Btn_Restart_Click);
            // Btn_Link
            this.Btn_Link.Location = new System.Drawing.Point(815, 620);
            this.Btn_Link.Size = new System.Drawing.Size(108, 40);
            this.Btn_Link.Name = "Btn_Link";
            this.Btn_Link.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Link.Text = "远程协助";
            this.Btn_Link.Click += new System.EventHandler(this.Btn_Link_Click);
            // IBtn_ShowTakePnl
            this.IBtn_ShowTakePnl.Location = new System.Drawing.Point(936, 620);
            this.IBtn_ShowTakePnl.Size = new System.Drawing.Size(36, 40);
            this.IBtn_ShowTakePnl.Name = "IBtn_ShowTakePnl";
            this.IBtn_ShowTakePnl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IBtn_ShowTakePnl.Text = ">";
            this.IBtn_ShowTakePnl.Click += new System.EventHandler(this.IBtn_ShowTakePnl_Click);
            // IBtn_ShowCallPnl
            this.IBtn_ShowCallPnl.Location = new System.Drawing.Point(978, 620);
            this.IBtn_ShowCallPnl.Size = new System.Drawing.Size(36, 40);
            this.IBtn_ShowCallPnl.Name = "IBtn_ShowCallPnl";
            this.IBtn_ShowCallPnl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IBtn_ShowCallPnl.Text = ">";
            this.IBtn_ShowCallPnl.Click += new System.EventHandler(this.IBtn_ShowCallPnl_Click);
            // Pnl_LineUpCall
            this.Pnl_LineUpCall.Location = new System.Drawing.Point(0, 0);
            this.Pnl_LineUpCall.Size = new System.Drawing.Size(0, 608);
            this.Pnl_LineUpCall.Name = "Pnl_LineUpCall";
            this.Pnl_LineUpCall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(93)))), ((int)(((byte)(10)))));
            this.Pnl_LineUpCall.Paint += new System.Windows.Forms.PaintEventHandler(this.Pnl_LineUp_Paint);
            // Pnl_LineUpTake
            this.Pnl_LineUpTake.Location = new System.Drawing.Point(0, 0);
            this.Pnl_LineUpTake.Size = new System.Drawing.Size(0, 608);
            this.Pnl_LineUpTake.Name = "Pnl_LineUpTake";
            this.Pnl_LineUpTake.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(93)))), ((int)(((byte)(10)))));
            this.Pnl_LineUpTake.Paint += new System.Windows.Forms.PaintEventHandler(this.Pnl_LineUp_Paint);
            this.Pnl_LineUpCall.Controls.Add(this.TabPageMain);
            this.Pnl_LineUpCall.Controls.Add(this.Pnl_Call);
            // TabPageMain
            this.TabPageMain.Location = new System.Drawing.Point(0, 0);
            this.TabPageMain.Size = new System.Drawing.Size(230, 300);
            this.TabPageMain.Name = "TabPageMain";
            this.TabPageMain.SelectedIndexChanged += new System.EventHandler(this.TabPageMain_SelectedIndexChanged);
            // Dgv_LineUserList
            this.Dgv_LineUserList.Location = new System.Drawing.Point(0, 0);
            this.Dgv_LineUserList.Size = new System.Drawing.Size(222, 274);
            this.Dgv_LineUserList.Name = "Dgv_LineUserList";
            this.Dgv_LineUserList.AllowUserToAddRows = false;
            this.Dgv_LineUserList.ReadOnly = true;
            this.Dgv_LineUserList.RowHeadersVisible = false;
            this.Dgv_LineUserList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_LineUserList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colLine_TypeTxt, this.colLine_PeopleNum, this.colLine_Phone, this.colLine_StateTxt, this.colLine_Type, this.colLine_SerialID, this.colLine_State, this.colLine_LineUser_id});
            this.Dgv_LineUserList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Dgv_LineUserList_DataBindingComplete);
            // Pnl_Call
            this.Pnl_Call.Location = new System.Drawing.Point(0, 306);
            this.Pnl_Call.Size = new System.Drawing.Size(212, 296);
            this.Pnl_Call.Name = "Pnl_Call";
            this.Pnl_LineUpTake.Controls.Add(this.Pnl_RdoList);
            this.Pnl_LineUpTake.Controls.Add(this.lbl_Phone);
            this.Pnl_LineUpTake.Controls.Add(this.txt_Phone);
            this.Pnl_LineUpTake.Controls.Add(this.lbl_Num);
            this.Pnl_LineUpTake.Controls.Add(this.txt_Num);
            this.Pnl_LineUpTake.Controls.Add(this.pnl_Keypad);
            this.Pnl_LineUpTake.Controls.Add(this.Pnl_OK);
            this.Pnl_LineUpTake.Controls.Add(this.Pnl_Cancel);
            // Pnl_RdoList
            this.Pnl_RdoList.Location = new System.Drawing.Point(0, 6);
            this.Pnl_RdoList.Size = new System.Drawing.Size(230, 150);
            this.Pnl_RdoList.Name = "Pnl_RdoList";
            // lbl_Phone
            this.lbl_Phone.Location = new System.Drawing.Point(6, 166);
            this.lbl_Phone.Size = new System.Drawing.Size(86, 30);
            this.lbl_Phone.Name = "lbl_Phone";
            this.lbl_Phone.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Phone.ForeColor = System.Drawing.Color.White;
            this.lbl_Phone.Text = "手机号码:";
            // lbl_Num
            this.lbl_Num.Location = new System.Drawing.Point(6, 206);
            this.lbl_Num.Size = new System.Drawing.Size(86, 30);
            this.lbl_Num.Name = "lbl_Num";
            this.lbl_Num.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Num.ForeColor = System.Drawing.Color.White;
            this.lbl_Num.Text = "就餐人数:";
            // txt_Phone
            this.txt_Phone.Location = new System.Drawing.Point(94, 166);
            this.txt_Phone.Size = new System.Drawing.Size(128, 30);
            this.txt_Phone.Name = "txt_Phone";
            this.txt_Phone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Phone.MaxLength = 11;
            this.txt_Phone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_Phone_KeyUp);
            // txt_Num
            this.txt_Num.Location = new System.Drawing.Point(94, 206);
            this.txt_Num.Size = new System.Drawing.Size(128, 30);
            this.txt_Num.Name = "txt_Num";
            this.txt_Num.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Num.MaxLength = 3;
            this.txt_Num.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_Num_KeyUp);
            // pnl_Keypad
            this.pnl_Keypad.Location = new System.Drawing.Point(0, 246);
            this.pnl_Keypad.Size = new System.Drawing.Size(230, 166);
            this.pnl_Keypad.Name = "pnl_Keypad";
            this.pnl_Keypad.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.keypad_bg;
            this.pnl_Keypad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_Keypad.Controls.Add(this.cpl7);
            this.pnl_Keypad.Controls.Add(this.cpl8);
            this.pnl_Keypad.Controls.Add(this.cpl9);
            this.pnl_Keypad.Controls.Add(this.cpl4);
            this.pnl_Keypad.Controls.Add(this.cpl5);
            this.pnl_Keypad.Controls.Add(this.cpl6);
            this.pnl_Keypad.Controls.Add(this.cpl1);
            this.pnl_Keypad.Controls.Add(this.cpl2);
            this.pnl_Keypad.Controls.Add(this.cpl3);
            this.pnl_Keypad.Controls.Add(this.cpl0);
            this.pnl_Keypad.Controls.Add(this.cplDel);
            this.pnl_Keypad.Controls.Add(this.cplEtr);
            // cpl7
            this.cpl7.Location = new System.Drawing.Point(2, 3);
            this.cpl7.Size = new System.Drawing.Size(54, 38);
            this.cpl7.Name = "cpl7";
            // cpl8
            this.cpl8.Location = new System.Drawing.Point(60, 3);
            this.cpl8.Size = new System.Drawing.Size(54, 38);
            this.cpl8.Name = "cpl8";
            // cpl9
            this.cpl9.Location = new System.Drawing.Point(117, 3);
            this.cpl9.Size = new System.Drawing.Size(54, 38);
            this.cpl9.Name = "cpl9";
            // cpl4
            this.cpl4.Location = new System.Drawing.Point(2, 43);
            this.cpl4.Size = new System.Drawing.Size(54, 38);
            this.cpl4.Name = "cpl4";
            // cpl5
            this.cpl5.Location = new System.Drawing.Point(60, 43);
            this.cpl5.Size = new System.Drawing.Size(54, 38);
            this.cpl5.Name = "cpl5";
            // cpl6
            this.cpl6.Location = new System.Drawing.Point(117, 43);
            this.cpl6.Size = new System.Drawing.Size(54, 38);
            this.cpl6.Name = "cpl6";
            // cpl1
            this.cpl1.Location = new System.Drawing.Point(2, 84);
            this.cpl1.Size = new System.Drawing.Size(54, 38);
            this.cpl1.Name = "cpl1";
            // cpl2
            this.cpl2.Location = new System.Drawing.Point(60, 84);
            this.cpl2.Size = new System.Drawing.Size(54, 38);
            this.cpl2.Name = "cpl2";
            // cpl3
            this.cpl3.Location = new System.Drawing.Point(117, 84);
            this.cpl3.Size = new System.Drawing.Size(54, 38);
            this.cpl3.Name = "cpl3";
            // cpl0
            this.cpl0.Location = new System.Drawing.Point(2, 125);
            this.cpl0.Size = new System.Drawing.Size(54, 38);
            this.cpl0.Name = "cpl0";
            // cplDel
            this.cplDel.Location = new System.Drawing.Point(117, 125);
            this.cplDel.Size = new System.Drawing.Size(54, 38);
            this.cplDel.Name = "cplDel";
            // cplEtr
            this.cplEtr.Location = new System.Drawing.Point(172, 125);
            this.cplEtr.Size = new System.Drawing.Size(54, 38);
            this.cplEtr.Name = "cplEtr";
            // Pnl_OK
            this.Pnl_OK.Location = new System.Drawing.Point(14, 424);
            this.Pnl_OK.Size = new System.Drawing.Size(94, 40);
            this.Pnl_OK.Name = "Pnl_OK";
            this.Pnl_OK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_OK.Controls.Add(this.lbl_OK);
            this.Pnl_OK.Click += new System.EventHandler(this.Pnl_OK_Click);
            this.Pnl_OK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pnl_MouseDown);
            this.Pnl_OK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pnl_MouseUp);
            // lbl_OK
            this.lbl_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_OK.Name = "lbl_OK";
            this.lbl_OK.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_OK.ForeColor = System.Drawing.Color.White;
            this.lbl_OK.Text = "取号";
            this.lbl_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_OK.Click += new System.EventHandler(this.Pnl_OK_Click);
            // Pnl_Cancel
            this.Pnl_Cancel.Location = new System.Drawing.Point(122, 424);
            this.Pnl_Cancel.Size = new System.Drawing.Size(94, 40);
            this.Pnl_Cancel.Name = "Pnl_Cancel";
            this.Pnl_Cancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Cancel.Controls.Add(this.lbl_Cancel);
            this.Pnl_Cancel.Click += new System.EventHandler(this.Pnl_Cancel_Click);
            this.Pnl_Cancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pnl_MouseDown);
            this.Pnl_Cancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pnl_MouseUp);
            // lbl_Cancel
            this.lbl_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Cancel.Name = "lbl_Cancel";
            this.lbl_Cancel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Cancel.ForeColor = System.Drawing.Color.White;
            this.lbl_Cancel.Text = "重置";
            this.lbl_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Cancel.Click += new System.EventHandler(this.Pnl_Cancel_Click);
            this.Lbl_TabNo.Visible = false;
            this.lbl_OdrNo.Visible = false;
            this.Dgv_FoodList.Visible = false;
            this.lbl_ListTotalPrice.Visible = false;
            this.GBox_BtnList.Visible = false;
            // UCDefault
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.main_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.Pnl_LineUpCall);
            this.Controls.Add(this.Pnl_LineUpTake);
            this.Controls.Add(this.pnl_Tables);
            this.Controls.Add(this.pnl_TablesState);
            this.Controls.Add(this.Lbl_TabNo);
            this.Controls.Add(this.lbl_OdrNo);
            this.Controls.Add(this.Dgv_FoodList);
            this.Controls.Add(this.lbl_ListTotalPrice);
            this.Controls.Add(this.GBox_BtnList);
            this.Controls.Add(this.Pnl_Print);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.Btn_OrderList);
            this.Controls.Add(this.Btn_Card);
            this.Controls.Add(this.Btn_Booking);
            this.Controls.Add(this.Btn_Background);
            this.Controls.Add(this.Btn_Logout);
            this.Controls.Add(this.Btn_Restart);
            this.Controls.Add(this.Btn_Link);
            this.Controls.Add(this.IBtn_ShowTakePnl);
            this.Controls.Add(this.IBtn_ShowCallPnl);
            this.Name = "UCDefault";
            this.Size = new System.Drawing.Size(1024, 696);
            this.Load += new System.EventHandler(this.UCDefault_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_FoodList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_LineUserList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Timer tmr_RefreshTables;
        private ControlTALSAVEL.TalsavelPnl pnl_Tables;
        private ControlTALSAVEL.TalsavelPnl pnl_TablesState;
        private ControlTALSAVEL.TalsavelLbl Lbl_TabNo;
        private ControlTALSAVEL.TalsavelLbl lbl_OdrNo;
        private ControlTALSAVEL.TalsavelDgv Dgv_FoodList;
        private ControlTALSAVEL.TalsavelLbl lbl_ListTotalPrice;
        private ControlTALSAVEL.TalsavelGBox GBox_BtnList;
        public ControlTALSAVEL.TalsavelPnl Pnl_Print;
        private ControlTALSAVEL.TalsavelBtn IBtn_ShowTakePnl;
        private ControlTALSAVEL.TalsavelBtn IBtn_ShowCallPnl;
        private ControlTALSAVEL.TalsavelPnl Pnl_LineUpCall;
        private System.Windows.Forms.TabControl TabPageMain;
        private ControlTALSAVEL.TalsavelDgv Dgv_LineUserList;
        private ControlTALSAVEL.TalsavelPnl Pnl_Call;
        private ControlTALSAVEL.TalsavelPnl Pnl_LineUpTake;
        private ControlTALSAVEL.TalsavelPnl Pnl_RdoList;
        private ControlTALSAVEL.TalsavelLbl lbl_Phone;
        private ControlTALSAVEL.TalsavelTxt txt_Phone;
        private ControlTALSAVEL.TalsavelLbl lbl_Num;
        private ControlTALSAVEL.TalsavelTxt txt_Num;
        private ControlTALSAVEL.TalsavelPnl pnl_Keypad;
        private ControlTALSAVEL.TalsavelPnl Pnl_OK;
        private ControlTALSAVEL.TalsavelLbl lbl_OK;
        private ControlTALSAVEL.TalsavelPnl Pnl_Cancel;
        private ControlTALSAVEL.TalsavelLbl lbl_Cancel;
        private ControlTALSAVEL.TalsavelBtn Btn_Point;
        private ControlTALSAVEL.TalsavelBtn Btn_FoodCancel;
        private ControlTALSAVEL.TalsavelBtn Btn_turn;
        private ControlTALSAVEL.TalsavelBtn Btn_Consum;
        private ControlTALSAVEL.TalsavelBtn Btn_Single;
        private ControlTALSAVEL.TalsavelBtn Btn_Inc;
        private ControlTALSAVEL.TalsavelBtn Btn_SetNull;
        private ControlTALSAVEL.TalsavelBtn btn_Refresh;
        private ControlTALSAVEL.TalsavelBtn Btn_OrderList;
        private ControlTALSAVEL.TalsavelBtn Btn_Card;
        private ControlTALSAVEL.TalsavelBtn Btn_Booking;
        private ControlTALSAVEL.TalsavelBtn Btn_Background;
        private ControlTALSAVEL.TalsavelBtn Btn_Logout;
        private ControlTALSAVEL.TalsavelBtn Btn_Restart;
        private ControlTALSAVEL.TalsavelBtn Btn_Link;
        private ControlTALSAVEL.TalsavelPnl cpl7;
        private ControlTALSAVEL.TalsavelPnl cpl8;
        private ControlTALSAVEL.TalsavelPnl cpl9;
        private ControlTALSAVEL.TalsavelPnl cpl4;
        private ControlTALSAVEL.TalsavelPnl cpl5;
        private ControlTALSAVEL.TalsavelPnl cpl6;
        private ControlTALSAVEL.TalsavelPnl cpl1;
        private ControlTALSAVEL.TalsavelPnl cpl2;
        private ControlTALSAVEL.TalsavelPnl cpl3;
        private ControlTALSAVEL.TalsavelPnl cpl0;
        private ControlTALSAVEL.TalsavelPnl cplDel;
        private ControlTALSAVEL.TalsavelPnl cplEtr;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_FoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_OrderTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_OrderTypeTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CancelAllNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_OrderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine_TypeTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine_PeopleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine_Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine_StateTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine_SerialID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine_State;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine_LineUser_id;
    }
}
