namespace TALSAVEL.Cater.UI
{
    partial class UCOrderDishes
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbo_psnNo = new System.Windows.Forms.ComboBox();
            this.lblFoodFeel = new System.Windows.Forms.Label();
            this.txt_tabNo = new ControlTALSAVEL.TalsavelTxt();
            this.rdo_SendOrderUrgent = new ControlTALSAVEL.TalsavelRdo();
            this.Btn_GroupBuyFood = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_gift = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_return = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_sendOrder = new ControlTALSAVEL.TalsavelImgBtn();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.rdo_SendOrderPackage = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_SendOrderWait = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_SendOrderNow = new ControlTALSAVEL.TalsavelRdo();
            this.btn_orderDishes = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_FoodOK = new ControlTALSAVEL.TalsavelImgBtn();
            this.txt_psnSum = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FoodNum = new ControlTALSAVEL.TalsavelTxt();
            this.Btn_CutNum = new ControlTALSAVEL.TalsavelImgBtn();
            this.Dgv_SendOrderFoodList = new ControlTALSAVEL.TalsavelDgv();
            this.Food_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Describe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderTypeTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelAllNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_AddNum = new ControlTALSAVEL.TalsavelImgBtn();
            this.lbl_tabNo = new ControlTALSAVEL.TalsavelLbl();
            this.txt_UFoodRemark = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_odrPerson = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_psnSum = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_billNo = new ControlTALSAVEL.TalsavelLbl();
            this.txt_FoodPrice = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FoodRemark = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FoodNo = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_FoodUnit = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_FoodKind_12 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.Dgv_TemporaryFoodList = new ControlTALSAVEL.TalsavelDgv();
            this.ColDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.Clm_FoodNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_FoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_FoodNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_FoodUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_AddNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_ProfitRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_FoodFeel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_KindNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_KindName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_DisCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_CanDisCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_CanChgQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_CanChgAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clm_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IBtn_FoodKind_11 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.lbl_TemporaryTotalPrice = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_FoodKind_10 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.lbl_AllTotal = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_FoodKind_9 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.lbl_FoodNo = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_FoodKind_8 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.lbl_FoodName = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_FoodKind_7 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.lbl_FoodPrice = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_FoodKind_6 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.lbl_TotalPrice = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_FoodKind_5 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.lbl_FoodNum = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_FoodKind_4 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.lbl_FoodRemark = new ControlTALSAVEL.TalsavelLbl();
            this.IBtn_FoodKind_3 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_FoodKind_2 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_1 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_FoodKind_1 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_2 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_36 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_3 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_35 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_4 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_34 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_5 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_33 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_6 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_32 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_7 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_31 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_8 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_30 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_9 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_29 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_10 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_28 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_11 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_27 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_12 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_26 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_13 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_25 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_14 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_24 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_15 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_23 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_16 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_22 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_17 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_21 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_18 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_20 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.IBtn_Food_19 = new ControlTALSAVEL.TalsavelBtnPnl();
            this.lblFoodPicture = new ControlTALSAVEL.TalsavelLbl();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_GroupBuyFood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_gift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_return)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_sendOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_orderDishes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FoodOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_CutNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_SendOrderFoodList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_AddNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_TemporaryFoodList)).BeginInit();
            this.SuspendLayout();
            // 
            // cbo_psnNo
            // 
            this.cbo_psnNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_psnNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_psnNo.FormattingEnabled = true;
            this.cbo_psnNo.Location = new System.Drawing.Point(257, 12);
            this.cbo_psnNo.Name = "cbo_psnNo";
            this.cbo_psnNo.Size = new System.Drawing.Size(111, 24);
            this.cbo_psnNo.TabIndex = 4;
            // 
            // lblFoodFeel
            // 
            this.lblFoodFeel.AutoSize = true;
            this.lblFoodFeel.Location = new System.Drawing.Point(554, 587);
            this.lblFoodFeel.Name = "lblFoodFeel";
            this.lblFoodFeel.Size = new System.Drawing.Size(0, 12);
            this.lblFoodFeel.TabIndex = 211;
            this.lblFoodFeel.Visible = false;
            // 
            // txt_tabNo
            // 
            this.txt_tabNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_tabNo.EmptyTextTip = null;
            this.txt_tabNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_tabNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_tabNo.Location = new System.Drawing.Point(438, 15);
            this.txt_tabNo.MaxLength = 3;
            this.txt_tabNo.Name = "txt_tabNo";
            this.txt_tabNo.Size = new System.Drawing.Size(80, 26);
            this.txt_tabNo.TabIndex = 219;
            this.txt_tabNo.Tag = "";
            // 
            // rdo_SendOrderUrgent
            // 
            this.rdo_SendOrderUrgent.AutoSize = true;
            this.rdo_SendOrderUrgent.BackColor = System.Drawing.Color.Transparent;
            this.rdo_SendOrderUrgent.Font = new System.Drawing.Font("宋体", 14.25F);
            this.rdo_SendOrderUrgent.ForeColor = System.Drawing.Color.Blue;
            this.rdo_SendOrderUrgent.Location = new System.Drawing.Point(288, 652);
            this.rdo_SendOrderUrgent.Name = "rdo_SendOrderUrgent";
            this.rdo_SendOrderUrgent.Size = new System.Drawing.Size(65, 23);
            this.rdo_SendOrderUrgent.TabIndex = 218;
            this.rdo_SendOrderUrgent.Text = "加急";
            this.rdo_SendOrderUrgent.UseVisualStyleBackColor = false;
            // 
            // Btn_GroupBuyFood
            // 
            this.Btn_GroupBuyFood.BackColor = System.Drawing.Color.Transparent;
            this.Btn_GroupBuyFood.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_GroupBuyFood.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_GroupBuyFood.DownImage = null;
            this.Btn_GroupBuyFood.HoverImage = null;
            this.Btn_GroupBuyFood.Location = new System.Drawing.Point(380, 638);
            this.Btn_GroupBuyFood.Name = "Btn_GroupBuyFood";
            this.Btn_GroupBuyFood.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy0;
            this.Btn_GroupBuyFood.Size = new System.Drawing.Size(80, 50);
            this.Btn_GroupBuyFood.TabIndex = 217;
            this.Btn_GroupBuyFood.TabStop = false;
            this.Btn_GroupBuyFood.ToolTipText = null;
            this.Btn_GroupBuyFood.Click += new System.EventHandler(this.Btn_GroupBuyFood_Click);
            // 
            // btn_gift
            // 
            this.btn_gift.BackColor = System.Drawing.Color.Transparent;
            this.btn_gift.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_gift.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_gift.DownImage = null;
            this.btn_gift.HoverImage = null;
            this.btn_gift.Location = new System.Drawing.Point(461, 638);
            this.btn_gift.Name = "btn_gift";
            this.btn_gift.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_gift;
            this.btn_gift.Size = new System.Drawing.Size(80, 50);
            this.btn_gift.TabIndex = 210;
            this.btn_gift.TabStop = false;
            this.btn_gift.ToolTipText = null;
            this.btn_gift.Click += new System.EventHandler(this.btn_gift_Click);
            // 
            // btn_return
            // 
            this.btn_return.BackColor = System.Drawing.Color.Transparent;
            this.btn_return.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_return.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_return.DownImage = null;
            this.btn_return.HoverImage = null;
            this.btn_return.Location = new System.Drawing.Point(623, 638);
            this.btn_return.Name = "btn_return";
            this.btn_return.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return1;
            this.btn_return.Size = new System.Drawing.Size(50, 50);
            this.btn_return.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_return.TabIndex = 209;
            this.btn_return.TabStop = false;
            this.btn_return.ToolTipText = null;
            this.btn_return.Click += new System.EventHandler(this.btn_return_Click);
            // 
            // btn_sendOrder
            // 
            this.btn_sendOrder.BackColor = System.Drawing.Color.Transparent;
            this.btn_sendOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sendOrder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sendOrder.DownImage = null;
            this.btn_sendOrder.HoverImage = null;
            this.btn_sendOrder.Location = new System.Drawing.Point(542, 638);
            this.btn_sendOrder.Name = "btn_sendOrder";
            this.btn_sendOrder.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ordersend;
            this.btn_sendOrder.Size = new System.Drawing.Size(80, 50);
            this.btn_sendOrder.TabIndex = 208;
            this.btn_sendOrder.TabStop = false;
            this.btn_sendOrder.ToolTipText = null;
            this.btn_sendOrder.Click += new System.EventHandler(this.btn_sendOrderNow_Click);
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(21, 654);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(95, 19);
            this.talsavelLbl1.TabIndex = 216;
            this.talsavelLbl1.Text = "送单状态:";
            // 
            // rdo_SendOrderPackage
            // 
            this.rdo_SendOrderPackage.AutoSize = true;
            this.rdo_SendOrderPackage.BackColor = System.Drawing.Color.Transparent;
            this.rdo_SendOrderPackage.Font = new System.Drawing.Font("宋体", 14.25F);
            this.rdo_SendOrderPackage.ForeColor = System.Drawing.Color.Blue;
            this.rdo_SendOrderPackage.Location = new System.Drawing.Point(230, 652);
            this.rdo_SendOrderPackage.Name = "rdo_SendOrderPackage";
            this.rdo_SendOrderPackage.Size = new System.Drawing.Size(65, 23);
            this.rdo_SendOrderPackage.TabIndex = 215;
            this.rdo_SendOrderPackage.Text = "打包";
            this.rdo_SendOrderPackage.UseVisualStyleBackColor = false;
            // 
            // rdo_SendOrderWait
            // 
            this.rdo_SendOrderWait.AutoSize = true;
            this.rdo_SendOrderWait.BackColor = System.Drawing.Color.Transparent;
            this.rdo_SendOrderWait.Font = new System.Drawing.Font("宋体", 14.25F);
            this.rdo_SendOrderWait.ForeColor = System.Drawing.Color.Blue;
            this.rdo_SendOrderWait.Location = new System.Drawing.Point(172, 652);
            this.rdo_SendOrderWait.Name = "rdo_SendOrderWait";
            this.rdo_SendOrderWait.Size = new System.Drawing.Size(65, 23);
            this.rdo_SendOrderWait.TabIndex = 214;
            this.rdo_SendOrderWait.Text = "待叫";
            this.rdo_SendOrderWait.UseVisualStyleBackColor = false;
            // 
            // rdo_SendOrderNow
            // 
            this.rdo_SendOrderNow.AutoSize = true;
            this.rdo_SendOrderNow.BackColor = System.Drawing.Color.Transparent;
            this.rdo_SendOrderNow.Checked = true;
            this.rdo_SendOrderNow.Font = new System.Drawing.Font("宋体", 14.25F);
            this.rdo_SendOrderNow.ForeColor = System.Drawing.Color.Blue;
            this.rdo_SendOrderNow.Location = new System.Drawing.Point(113, 652);
            this.rdo_SendOrderNow.Name = "rdo_SendOrderNow";
            this.rdo_SendOrderNow.Size = new System.Drawing.Size(65, 23);
            this.rdo_SendOrderNow.TabIndex = 213;
            this.rdo_SendOrderNow.TabStop = true;
            this.rdo_SendOrderNow.Text = "现做";
            this.rdo_SendOrderNow.UseVisualStyleBackColor = false;
            // 
            // btn_orderDishes
            // 
            this.btn_orderDishes.BackColor = System.Drawing.Color.Transparent;
            this.btn_orderDishes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_orderDishes.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_orderDishes.DownImage = null;
            this.btn_orderDishes.HoverImage = null;
            this.btn_orderDishes.Location = new System.Drawing.Point(3, 671);
            this.btn_orderDishes.Name = "btn_orderDishes";
            this.btn_orderDishes.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_orderdish;
            this.btn_orderDishes.Size = new System.Drawing.Size(41, 16);
            this.btn_orderDishes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_orderDishes.TabIndex = 207;
            this.btn_orderDishes.TabStop = false;
            this.btn_orderDishes.ToolTipText = null;
            this.btn_orderDishes.Visible = false;
            this.btn_orderDishes.Click += new System.EventHandler(this.btn_orderDishes_Click);
            // 
            // Btn_FoodOK
            // 
            this.Btn_FoodOK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FoodOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_FoodOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_FoodOK.DownImage = null;
            this.Btn_FoodOK.HoverImage = null;
            this.Btn_FoodOK.Location = new System.Drawing.Point(618, 572);
            this.Btn_FoodOK.Name = "Btn_FoodOK";
            this.Btn_FoodOK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ok2;
            this.Btn_FoodOK.Size = new System.Drawing.Size(55, 55);
            this.Btn_FoodOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_FoodOK.TabIndex = 204;
            this.Btn_FoodOK.TabStop = false;
            this.Btn_FoodOK.ToolTipText = null;
            this.Btn_FoodOK.Click += new System.EventHandler(this.Btn_FoodOK_Click);
            // 
            // txt_psnSum
            // 
            this.txt_psnSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_psnSum.EmptyTextTip = null;
            this.txt_psnSum.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_psnSum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_psnSum.Location = new System.Drawing.Point(591, 15);
            this.txt_psnSum.MaxLength = 3;
            this.txt_psnSum.Name = "txt_psnSum";
            this.txt_psnSum.Size = new System.Drawing.Size(80, 26);
            this.txt_psnSum.TabIndex = 0;
            this.txt_psnSum.Tag = "";
            this.txt_psnSum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_psnSum_KeyPress);
            // 
            // txt_FoodNum
            // 
            this.txt_FoodNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodNum.EmptyTextTip = null;
            this.txt_FoodNum.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_FoodNum.Location = new System.Drawing.Point(276, 571);
            this.txt_FoodNum.MaxLength = 5;
            this.txt_FoodNum.Name = "txt_FoodNum";
            this.txt_FoodNum.Size = new System.Drawing.Size(46, 26);
            this.txt_FoodNum.TabIndex = 2;
            this.txt_FoodNum.TextChanged += new System.EventHandler(this.txt_FoodNum_TextChanged);
            this.txt_FoodNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_FoodNum_KeyPress);
            // 
            // Btn_CutNum
            // 
            this.Btn_CutNum.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CutNum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_CutNum.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_CutNum.DownImage = null;
            this.Btn_CutNum.Font = new System.Drawing.Font("宋体", 15.75F);
            this.Btn_CutNum.HoverImage = null;
            this.Btn_CutNum.Location = new System.Drawing.Point(321, 585);
            this.Btn_CutNum.Name = "Btn_CutNum";
            this.Btn_CutNum.NormalImage = null;
            this.Btn_CutNum.Size = new System.Drawing.Size(22, 12);
            this.Btn_CutNum.TabIndex = 203;
            this.Btn_CutNum.TabStop = false;
            this.Btn_CutNum.Text = "-";
            this.Btn_CutNum.ToolTipText = null;
            this.Btn_CutNum.Click += new System.EventHandler(this.Btn_CutNum_Click);
            // 
            // Dgv_SendOrderFoodList
            // 
            this.Dgv_SendOrderFoodList.AllowUserToAddRows = false;
            this.Dgv_SendOrderFoodList.AllowUserToOrderColumns = true;
            this.Dgv_SendOrderFoodList.AllowUserToResizeRows = false;
            this.Dgv_SendOrderFoodList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.Dgv_SendOrderFoodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dgv_SendOrderFoodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_SendOrderFoodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv_SendOrderFoodList.ColumnHeadersHeight = 26;
            this.Dgv_SendOrderFoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_SendOrderFoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Food_NO,
            this.FoodName,
            this.Quantity,
            this.Amount,
            this.Describe,
            this.OrderTime,
            this.FoodUnitName,
            this.Price,
            this.OrderType,
            this.OrderTypeTxt,
            this.CancelAllNum,
            this.AddNum});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_SendOrderFoodList.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv_SendOrderFoodList.EnableHeadersVisualStyles = false;
            this.Dgv_SendOrderFoodList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_SendOrderFoodList.Location = new System.Drawing.Point(684, 314);
            this.Dgv_SendOrderFoodList.Name = "Dgv_SendOrderFoodList";
            this.Dgv_SendOrderFoodList.ReadOnly = true;
            this.Dgv_SendOrderFoodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_SendOrderFoodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv_SendOrderFoodList.RowHeadersVisible = false;
            this.Dgv_SendOrderFoodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.Dgv_SendOrderFoodList.RowTemplate.Height = 23;
            this.Dgv_SendOrderFoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_SendOrderFoodList.Size = new System.Drawing.Size(335, 352);
            this.Dgv_SendOrderFoodList.TabIndex = 201;
            this.Dgv_SendOrderFoodList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Dgv_SendOrderFoodList_DataBindingComplete);
            // 
            // Food_NO
            // 
            this.Food_NO.DataPropertyName = "FoodNO";
            this.Food_NO.FillWeight = 87.65995F;
            this.Food_NO.HeaderText = "编号";
            this.Food_NO.Name = "Food_NO";
            this.Food_NO.ReadOnly = true;
            this.Food_NO.Width = 54;
            // 
            // FoodName
            // 
            this.FoodName.DataPropertyName = "FoodName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FoodName.DefaultCellStyle = dataGridViewCellStyle4;
            this.FoodName.FillWeight = 203.9414F;
            this.FoodName.HeaderText = "菜名";
            this.FoodName.Name = "FoodName";
            this.FoodName.ReadOnly = true;
            this.FoodName.Width = 54;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.FillWeight = 90.54834F;
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 54;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.Amount.FillWeight = 84.34545F;
            this.Amount.HeaderText = "金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 54;
            // 
            // Describe
            // 
            this.Describe.DataPropertyName = "Describe";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Describe.DefaultCellStyle = dataGridViewCellStyle6;
            this.Describe.FillWeight = 80.46714F;
            this.Describe.HeaderText = "备注";
            this.Describe.Name = "Describe";
            this.Describe.ReadOnly = true;
            this.Describe.Width = 54;
            // 
            // OrderTime
            // 
            this.OrderTime.DataPropertyName = "OrderTime";
            this.OrderTime.HeaderText = "时间";
            this.OrderTime.Name = "OrderTime";
            this.OrderTime.ReadOnly = true;
            this.OrderTime.Width = 54;
            // 
            // FoodUnitName
            // 
            this.FoodUnitName.DataPropertyName = "FoodUnitName";
            this.FoodUnitName.FillWeight = 92.55462F;
            this.FoodUnitName.HeaderText = "单位";
            this.FoodUnitName.Name = "FoodUnitName";
            this.FoodUnitName.ReadOnly = true;
            this.FoodUnitName.Width = 54;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Price.DefaultCellStyle = dataGridViewCellStyle7;
            this.Price.FillWeight = 87.75375F;
            this.Price.HeaderText = "单价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 54;
            // 
            // OrderType
            // 
            this.OrderType.DataPropertyName = "OrderType";
            this.OrderType.HeaderText = "类型ID";
            this.OrderType.Name = "OrderType";
            this.OrderType.ReadOnly = true;
            this.OrderType.Visible = false;
            this.OrderType.Width = 66;
            // 
            // OrderTypeTxt
            // 
            this.OrderTypeTxt.DataPropertyName = "OrderTypeTxt";
            this.OrderTypeTxt.HeaderText = "类型";
            this.OrderTypeTxt.Name = "OrderTypeTxt";
            this.OrderTypeTxt.ReadOnly = true;
            this.OrderTypeTxt.Width = 54;
            // 
            // CancelAllNum
            // 
            this.CancelAllNum.DataPropertyName = "CancelAllNum";
            this.CancelAllNum.HeaderText = "取消";
            this.CancelAllNum.Name = "CancelAllNum";
            this.CancelAllNum.ReadOnly = true;
            this.CancelAllNum.Width = 54;
            // 
            // AddNum
            // 
            this.AddNum.DataPropertyName = "AddNum";
            this.AddNum.FillWeight = 76.25841F;
            this.AddNum.HeaderText = "批次";
            this.AddNum.Name = "AddNum";
            this.AddNum.ReadOnly = true;
            this.AddNum.Width = 54;
            // 
            // Btn_AddNum
            // 
            this.Btn_AddNum.BackColor = System.Drawing.Color.Transparent;
            this.Btn_AddNum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_AddNum.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_AddNum.DownImage = null;
            this.Btn_AddNum.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_AddNum.HoverImage = null;
            this.Btn_AddNum.Location = new System.Drawing.Point(321, 572);
            this.Btn_AddNum.Name = "Btn_AddNum";
            this.Btn_AddNum.NormalImage = null;
            this.Btn_AddNum.Size = new System.Drawing.Size(22, 12);
            this.Btn_AddNum.TabIndex = 202;
            this.Btn_AddNum.TabStop = false;
            this.Btn_AddNum.Text = "+";
            this.Btn_AddNum.ToolTipText = null;
            this.Btn_AddNum.Click += new System.EventHandler(this.Btn_AddNum_Click);
            // 
            // lbl_tabNo
            // 
            this.lbl_tabNo.AutoSize = true;
            this.lbl_tabNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tabNo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tabNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_tabNo.Location = new System.Drawing.Point(370, 15);
            this.lbl_tabNo.Name = "lbl_tabNo";
            this.lbl_tabNo.Size = new System.Drawing.Size(77, 19);
            this.lbl_tabNo.TabIndex = 0;
            this.lbl_tabNo.Text = "F1房台:";
            // 
            // txt_UFoodRemark
            // 
            this.txt_UFoodRemark.BackColor = System.Drawing.SystemColors.Window;
            this.txt_UFoodRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_UFoodRemark.EmptyTextTip = null;
            this.txt_UFoodRemark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_UFoodRemark.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UFoodRemark.Location = new System.Drawing.Point(484, 597);
            this.txt_UFoodRemark.MaxLength = 150;
            this.txt_UFoodRemark.Name = "txt_UFoodRemark";
            this.txt_UFoodRemark.Size = new System.Drawing.Size(131, 26);
            this.txt_UFoodRemark.TabIndex = 4;
            // 
            // lbl_odrPerson
            // 
            this.lbl_odrPerson.AutoSize = true;
            this.lbl_odrPerson.BackColor = System.Drawing.Color.Transparent;
            this.lbl_odrPerson.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_odrPerson.ForeColor = System.Drawing.Color.Blue;
            this.lbl_odrPerson.Location = new System.Drawing.Point(170, 15);
            this.lbl_odrPerson.Name = "lbl_odrPerson";
            this.lbl_odrPerson.Size = new System.Drawing.Size(96, 19);
            this.lbl_odrPerson.TabIndex = 1;
            this.lbl_odrPerson.Text = "F2点菜员:";
            // 
            // lbl_psnSum
            // 
            this.lbl_psnSum.AutoSize = true;
            this.lbl_psnSum.BackColor = System.Drawing.Color.Transparent;
            this.lbl_psnSum.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_psnSum.ForeColor = System.Drawing.Color.Blue;
            this.lbl_psnSum.Location = new System.Drawing.Point(523, 15);
            this.lbl_psnSum.Name = "lbl_psnSum";
            this.lbl_psnSum.Size = new System.Drawing.Size(77, 19);
            this.lbl_psnSum.TabIndex = 2;
            this.lbl_psnSum.Text = "F3人数:";
            // 
            // lbl_billNo
            // 
            this.lbl_billNo.AutoSize = true;
            this.lbl_billNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_billNo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_billNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_billNo.Location = new System.Drawing.Point(10, 15);
            this.lbl_billNo.Name = "lbl_billNo";
            this.lbl_billNo.Size = new System.Drawing.Size(76, 19);
            this.lbl_billNo.TabIndex = 3;
            this.lbl_billNo.Text = "账单号:";
            // 
            // txt_FoodPrice
            // 
            this.txt_FoodPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodPrice.EmptyTextTip = null;
            this.txt_FoodPrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodPrice.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_FoodPrice.Location = new System.Drawing.Point(415, 571);
            this.txt_FoodPrice.MaxLength = 5;
            this.txt_FoodPrice.Name = "txt_FoodPrice";
            this.txt_FoodPrice.Size = new System.Drawing.Size(60, 26);
            this.txt_FoodPrice.TabIndex = 3;
            this.txt_FoodPrice.TextChanged += new System.EventHandler(this.txt_FoodPrice_TextChanged);
            this.txt_FoodPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_FoodPrice_KeyPress);
            // 
            // txt_FoodRemark
            // 
            this.txt_FoodRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodRemark.EmptyTextTip = null;
            this.txt_FoodRemark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodRemark.Enabled = false;
            this.txt_FoodRemark.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_FoodRemark.Location = new System.Drawing.Point(389, 597);
            this.txt_FoodRemark.MaxLength = 50;
            this.txt_FoodRemark.Name = "txt_FoodRemark";
            this.txt_FoodRemark.Size = new System.Drawing.Size(96, 26);
            this.txt_FoodRemark.TabIndex = 38;
            // 
            // txt_FoodNo
            // 
            this.txt_FoodNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodNo.EmptyTextTip = null;
            this.txt_FoodNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_FoodNo.Location = new System.Drawing.Point(112, 571);
            this.txt_FoodNo.MaxLength = 10;
            this.txt_FoodNo.Name = "txt_FoodNo";
            this.txt_FoodNo.Size = new System.Drawing.Size(88, 26);
            this.txt_FoodNo.TabIndex = 1;
            this.txt_FoodNo.TextChanged += new System.EventHandler(this.txt_FoodNo_TextChanged);
            // 
            // lbl_FoodUnit
            // 
            this.lbl_FoodUnit.AutoSize = true;
            this.lbl_FoodUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodUnit.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FoodUnit.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodUnit.Location = new System.Drawing.Point(225, 601);
            this.lbl_FoodUnit.Name = "lbl_FoodUnit";
            this.lbl_FoodUnit.Size = new System.Drawing.Size(57, 19);
            this.lbl_FoodUnit.TabIndex = 88;
            this.lbl_FoodUnit.Text = "单位:";
            // 
            // IBtn_FoodKind_12
            // 
            this.IBtn_FoodKind_12.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_12.Location = new System.Drawing.Point(567, 113);
            this.IBtn_FoodKind_12.Name = "IBtn_FoodKind_12";
            this.IBtn_FoodKind_12.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_12.TabIndex = 87;
            this.IBtn_FoodKind_12.TableId = null;
            this.IBtn_FoodKind_12.TabNo = "菜品大类";
            this.IBtn_FoodKind_12.TabStateNo = null;
            // 
            // Dgv_TemporaryFoodList
            // 
            this.Dgv_TemporaryFoodList.AllowUserToAddRows = false;
            this.Dgv_TemporaryFoodList.AllowUserToOrderColumns = true;
            this.Dgv_TemporaryFoodList.AllowUserToResizeRows = false;
            this.Dgv_TemporaryFoodList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.Dgv_TemporaryFoodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dgv_TemporaryFoodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_TemporaryFoodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.Dgv_TemporaryFoodList.ColumnHeadersHeight = 26;
            this.Dgv_TemporaryFoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_TemporaryFoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDel,
            this.Clm_FoodNO,
            this.Clm_FoodName,
            this.Clm_FoodNum,
            this.Clm_Total,
            this.Clm_Remark,
            this.Clm_FoodUnit,
            this.Clm_Price,
            this.Clm_AddNum,
            this.Clm_ProfitRate,
            this.Clm_FoodFeel,
            this.Clm_KindNo,
            this.Clm_KindName,
            this.Clm_DisCount,
            this.Clm_CanDisCount,
            this.Clm_CanChgQty,
            this.Clm_CanChgAmt,
            this.Clm_ID});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_TemporaryFoodList.DefaultCellStyle = dataGridViewCellStyle9;
            this.Dgv_TemporaryFoodList.EnableHeadersVisualStyles = false;
            this.Dgv_TemporaryFoodList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_TemporaryFoodList.Location = new System.Drawing.Point(684, 6);
            this.Dgv_TemporaryFoodList.MultiSelect = false;
            this.Dgv_TemporaryFoodList.Name = "Dgv_TemporaryFoodList";
            this.Dgv_TemporaryFoodList.ReadOnly = true;
            this.Dgv_TemporaryFoodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_TemporaryFoodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.Dgv_TemporaryFoodList.RowHeadersVisible = false;
            this.Dgv_TemporaryFoodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Dgv_TemporaryFoodList.RowTemplate.Height = 23;
            this.Dgv_TemporaryFoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_TemporaryFoodList.Size = new System.Drawing.Size(335, 276);
            this.Dgv_TemporaryFoodList.TabIndex = 8;
            this.Dgv_TemporaryFoodList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_TemporaryFoodList_CellClick);
            // 
            // ColDel
            // 
            this.ColDel.HeaderText = "操作";
            this.ColDel.Image = global::TALSAVEL.Cater.Properties.Resources.btn_delete50;
            this.ColDel.Name = "ColDel";
            this.ColDel.ReadOnly = true;
            this.ColDel.Width = 35;
            // 
            // Clm_FoodNO
            // 
            this.Clm_FoodNO.DataPropertyName = "Clm_FoodNO";
            this.Clm_FoodNO.FillWeight = 83.9467F;
            this.Clm_FoodNO.HeaderText = "编号";
            this.Clm_FoodNO.Name = "Clm_FoodNO";
            this.Clm_FoodNO.ReadOnly = true;
            this.Clm_FoodNO.Visible = false;
            this.Clm_FoodNO.Width = 54;
            // 
            // Clm_FoodName
            // 
            this.Clm_FoodName.DataPropertyName = "Clm_FoodName";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Clm_FoodName.DefaultCellStyle = dataGridViewCellStyle11;
            this.Clm_FoodName.FillWeight = 228.4264F;
            this.Clm_FoodName.HeaderText = "菜名";
            this.Clm_FoodName.Name = "Clm_FoodName";
            this.Clm_FoodName.ReadOnly = true;
            this.Clm_FoodName.Width = 54;
            // 
            // Clm_FoodNum
            // 
            this.Clm_FoodNum.DataPropertyName = "Clm_FoodNum";
            this.Clm_FoodNum.FillWeight = 54F;
            this.Clm_FoodNum.HeaderText = "数量";
            this.Clm_FoodNum.Name = "Clm_FoodNum";
            this.Clm_FoodNum.ReadOnly = true;
            this.Clm_FoodNum.Width = 54;
            // 
            // Clm_Total
            // 
            this.Clm_Total.DataPropertyName = "Clm_Total";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Clm_Total.DefaultCellStyle = dataGridViewCellStyle12;
            this.Clm_Total.FillWeight = 83.9467F;
            this.Clm_Total.HeaderText = "金额";
            this.Clm_Total.Name = "Clm_Total";
            this.Clm_Total.ReadOnly = true;
            this.Clm_Total.Width = 54;
            // 
            // Clm_Remark
            // 
            this.Clm_Remark.DataPropertyName = "Clm_Remark";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Clm_Remark.DefaultCellStyle = dataGridViewCellStyle13;
            this.Clm_Remark.FillWeight = 83.9467F;
            this.Clm_Remark.HeaderText = "备注";
            this.Clm_Remark.Name = "Clm_Remark";
            this.Clm_Remark.ReadOnly = true;
            this.Clm_Remark.Width = 54;
            // 
            // Clm_FoodUnit
            // 
            this.Clm_FoodUnit.DataPropertyName = "Clm_FoodUnit";
            this.Clm_FoodUnit.FillWeight = 83.9467F;
            this.Clm_FoodUnit.HeaderText = "单位";
            this.Clm_FoodUnit.Name = "Clm_FoodUnit";
            this.Clm_FoodUnit.ReadOnly = true;
            this.Clm_FoodUnit.Width = 54;
            // 
            // Clm_Price
            // 
            this.Clm_Price.DataPropertyName = "Clm_Price";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Clm_Price.DefaultCellStyle = dataGridViewCellStyle14;
            this.Clm_Price.FillWeight = 83.9467F;
            this.Clm_Price.HeaderText = "单价";
            this.Clm_Price.Name = "Clm_Price";
            this.Clm_Price.ReadOnly = true;
            this.Clm_Price.Width = 54;
            // 
            // Clm_AddNum
            // 
            this.Clm_AddNum.DataPropertyName = "Clm_AddNum";
            this.Clm_AddNum.FillWeight = 83.9467F;
            this.Clm_AddNum.HeaderText = "批次";
            this.Clm_AddNum.Name = "Clm_AddNum";
            this.Clm_AddNum.ReadOnly = true;
            this.Clm_AddNum.Width = 54;
            // 
            // Clm_ProfitRate
            // 
            this.Clm_ProfitRate.DataPropertyName = "Clm_ProfitRate";
            this.Clm_ProfitRate.HeaderText = "提成";
            this.Clm_ProfitRate.Name = "Clm_ProfitRate";
            this.Clm_ProfitRate.ReadOnly = true;
            this.Clm_ProfitRate.Width = 54;
            // 
            // Clm_FoodFeel
            // 
            this.Clm_FoodFeel.DataPropertyName = "Clm_FoodFeel";
            this.Clm_FoodFeel.HeaderText = "口味";
            this.Clm_FoodFeel.Name = "Clm_FoodFeel";
            this.Clm_FoodFeel.ReadOnly = true;
            this.Clm_FoodFeel.Visible = false;
            this.Clm_FoodFeel.Width = 54;
            // 
            // Clm_KindNo
            // 
            this.Clm_KindNo.DataPropertyName = "Clm_KindNo";
            this.Clm_KindNo.HeaderText = "大类编号";
            this.Clm_KindNo.Name = "Clm_KindNo";
            this.Clm_KindNo.ReadOnly = true;
            this.Clm_KindNo.Visible = false;
            this.Clm_KindNo.Width = 78;
            // 
            // Clm_KindName
            // 
            this.Clm_KindName.DataPropertyName = "Clm_KindName";
            this.Clm_KindName.HeaderText = "大类名称";
            this.Clm_KindName.Name = "Clm_KindName";
            this.Clm_KindName.ReadOnly = true;
            this.Clm_KindName.Visible = false;
            this.Clm_KindName.Width = 78;
            // 
            // Clm_DisCount
            // 
            this.Clm_DisCount.DataPropertyName = "Clm_DisCount";
            this.Clm_DisCount.HeaderText = "折扣";
            this.Clm_DisCount.Name = "Clm_DisCount";
            this.Clm_DisCount.ReadOnly = true;
            this.Clm_DisCount.Visible = false;
            this.Clm_DisCount.Width = 54;
            // 
            // Clm_CanDisCount
            // 
            this.Clm_CanDisCount.DataPropertyName = "Clm_CanDisCount";
            this.Clm_CanDisCount.HeaderText = "是否打折";
            this.Clm_CanDisCount.Name = "Clm_CanDisCount";
            this.Clm_CanDisCount.ReadOnly = true;
            this.Clm_CanDisCount.Visible = false;
            this.Clm_CanDisCount.Width = 78;
            // 
            // Clm_CanChgQty
            // 
            this.Clm_CanChgQty.HeaderText = "可改数量";
            this.Clm_CanChgQty.Name = "Clm_CanChgQty";
            this.Clm_CanChgQty.ReadOnly = true;
            this.Clm_CanChgQty.Visible = false;
            this.Clm_CanChgQty.Width = 78;
            // 
            // Clm_CanChgAmt
            // 
            this.Clm_CanChgAmt.HeaderText = "可改金额";
            this.Clm_CanChgAmt.Name = "Clm_CanChgAmt";
            this.Clm_CanChgAmt.ReadOnly = true;
            this.Clm_CanChgAmt.Visible = false;
            this.Clm_CanChgAmt.Width = 78;
            // 
            // Clm_ID
            // 
            this.Clm_ID.DataPropertyName = "Clm_ID";
            this.Clm_ID.HeaderText = "Clm_ID";
            this.Clm_ID.Name = "Clm_ID";
            this.Clm_ID.ReadOnly = true;
            this.Clm_ID.Visible = false;
            this.Clm_ID.Width = 66;
            // 
            // IBtn_FoodKind_11
            // 
            this.IBtn_FoodKind_11.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_11.Location = new System.Drawing.Point(456, 113);
            this.IBtn_FoodKind_11.Name = "IBtn_FoodKind_11";
            this.IBtn_FoodKind_11.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_11.TabIndex = 86;
            this.IBtn_FoodKind_11.TableId = null;
            this.IBtn_FoodKind_11.TabNo = "菜品大类";
            this.IBtn_FoodKind_11.TabStateNo = null;
            // 
            // lbl_TemporaryTotalPrice
            // 
            this.lbl_TemporaryTotalPrice.AutoSize = true;
            this.lbl_TemporaryTotalPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TemporaryTotalPrice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TemporaryTotalPrice.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TemporaryTotalPrice.Location = new System.Drawing.Point(924, 287);
            this.lbl_TemporaryTotalPrice.Name = "lbl_TemporaryTotalPrice";
            this.lbl_TemporaryTotalPrice.Size = new System.Drawing.Size(64, 16);
            this.lbl_TemporaryTotalPrice.TabIndex = 10;
            this.lbl_TemporaryTotalPrice.Text = "总价：0";
            // 
            // IBtn_FoodKind_10
            // 
            this.IBtn_FoodKind_10.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_10.Location = new System.Drawing.Point(345, 113);
            this.IBtn_FoodKind_10.Name = "IBtn_FoodKind_10";
            this.IBtn_FoodKind_10.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_10.TabIndex = 85;
            this.IBtn_FoodKind_10.TableId = null;
            this.IBtn_FoodKind_10.TabNo = "菜品大类";
            this.IBtn_FoodKind_10.TabStateNo = null;
            // 
            // lbl_AllTotal
            // 
            this.lbl_AllTotal.AutoSize = true;
            this.lbl_AllTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AllTotal.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_AllTotal.ForeColor = System.Drawing.Color.Blue;
            this.lbl_AllTotal.Location = new System.Drawing.Point(924, 671);
            this.lbl_AllTotal.Name = "lbl_AllTotal";
            this.lbl_AllTotal.Size = new System.Drawing.Size(64, 16);
            this.lbl_AllTotal.TabIndex = 11;
            this.lbl_AllTotal.Text = "总价：0";
            // 
            // IBtn_FoodKind_9
            // 
            this.IBtn_FoodKind_9.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_9.Location = new System.Drawing.Point(234, 113);
            this.IBtn_FoodKind_9.Name = "IBtn_FoodKind_9";
            this.IBtn_FoodKind_9.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_9.TabIndex = 84;
            this.IBtn_FoodKind_9.TableId = null;
            this.IBtn_FoodKind_9.TabNo = "菜品大类";
            this.IBtn_FoodKind_9.TabStateNo = null;
            // 
            // lbl_FoodNo
            // 
            this.lbl_FoodNo.AutoSize = true;
            this.lbl_FoodNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodNo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FoodNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodNo.Location = new System.Drawing.Point(6, 575);
            this.lbl_FoodNo.Name = "lbl_FoodNo";
            this.lbl_FoodNo.Size = new System.Drawing.Size(115, 19);
            this.lbl_FoodNo.TabIndex = 28;
            this.lbl_FoodNo.Text = "F4菜品编号:";
            // 
            // IBtn_FoodKind_8
            // 
            this.IBtn_FoodKind_8.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_8.Location = new System.Drawing.Point(123, 113);
            this.IBtn_FoodKind_8.Name = "IBtn_FoodKind_8";
            this.IBtn_FoodKind_8.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_8.TabIndex = 83;
            this.IBtn_FoodKind_8.TableId = null;
            this.IBtn_FoodKind_8.TabNo = "菜品大类";
            this.IBtn_FoodKind_8.TabStateNo = null;
            // 
            // lbl_FoodName
            // 
            this.lbl_FoodName.AutoSize = true;
            this.lbl_FoodName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodName.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FoodName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodName.Location = new System.Drawing.Point(24, 601);
            this.lbl_FoodName.Name = "lbl_FoodName";
            this.lbl_FoodName.Size = new System.Drawing.Size(95, 19);
            this.lbl_FoodName.TabIndex = 29;
            this.lbl_FoodName.Text = "菜品名称:";
            // 
            // IBtn_FoodKind_7
            // 
            this.IBtn_FoodKind_7.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_7.Location = new System.Drawing.Point(12, 115);
            this.IBtn_FoodKind_7.Name = "IBtn_FoodKind_7";
            this.IBtn_FoodKind_7.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_7.TabIndex = 82;
            this.IBtn_FoodKind_7.TableId = null;
            this.IBtn_FoodKind_7.TabNo = "菜品大类";
            this.IBtn_FoodKind_7.TabStateNo = null;
            // 
            // lbl_FoodPrice
            // 
            this.lbl_FoodPrice.AutoSize = true;
            this.lbl_FoodPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodPrice.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FoodPrice.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodPrice.Location = new System.Drawing.Point(346, 575);
            this.lbl_FoodPrice.Name = "lbl_FoodPrice";
            this.lbl_FoodPrice.Size = new System.Drawing.Size(77, 19);
            this.lbl_FoodPrice.TabIndex = 31;
            this.lbl_FoodPrice.Text = "F6单价:";
            // 
            // IBtn_FoodKind_6
            // 
            this.IBtn_FoodKind_6.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_6.Location = new System.Drawing.Point(567, 53);
            this.IBtn_FoodKind_6.Name = "IBtn_FoodKind_6";
            this.IBtn_FoodKind_6.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_6.TabIndex = 81;
            this.IBtn_FoodKind_6.TableId = null;
            this.IBtn_FoodKind_6.TabNo = "菜品大类";
            this.IBtn_FoodKind_6.TabStateNo = null;
            // 
            // lbl_TotalPrice
            // 
            this.lbl_TotalPrice.AutoSize = true;
            this.lbl_TotalPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TotalPrice.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TotalPrice.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TotalPrice.Location = new System.Drawing.Point(481, 575);
            this.lbl_TotalPrice.Name = "lbl_TotalPrice";
            this.lbl_TotalPrice.Size = new System.Drawing.Size(67, 19);
            this.lbl_TotalPrice.TabIndex = 32;
            this.lbl_TotalPrice.Text = "总价:0";
            // 
            // IBtn_FoodKind_5
            // 
            this.IBtn_FoodKind_5.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_5.Location = new System.Drawing.Point(456, 53);
            this.IBtn_FoodKind_5.Name = "IBtn_FoodKind_5";
            this.IBtn_FoodKind_5.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_5.TabIndex = 80;
            this.IBtn_FoodKind_5.TableId = null;
            this.IBtn_FoodKind_5.TabNo = "菜品大类";
            this.IBtn_FoodKind_5.TabStateNo = null;
            // 
            // lbl_FoodNum
            // 
            this.lbl_FoodNum.AutoSize = true;
            this.lbl_FoodNum.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodNum.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FoodNum.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodNum.Location = new System.Drawing.Point(205, 575);
            this.lbl_FoodNum.Name = "lbl_FoodNum";
            this.lbl_FoodNum.Size = new System.Drawing.Size(77, 19);
            this.lbl_FoodNum.TabIndex = 33;
            this.lbl_FoodNum.Text = "F5数量:";
            // 
            // IBtn_FoodKind_4
            // 
            this.IBtn_FoodKind_4.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_4.Location = new System.Drawing.Point(345, 53);
            this.IBtn_FoodKind_4.Name = "IBtn_FoodKind_4";
            this.IBtn_FoodKind_4.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_4.TabIndex = 79;
            this.IBtn_FoodKind_4.TableId = null;
            this.IBtn_FoodKind_4.TabNo = "菜品大类";
            this.IBtn_FoodKind_4.TabStateNo = null;
            // 
            // lbl_FoodRemark
            // 
            this.lbl_FoodRemark.AutoSize = true;
            this.lbl_FoodRemark.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodRemark.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FoodRemark.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodRemark.Location = new System.Drawing.Point(320, 601);
            this.lbl_FoodRemark.Name = "lbl_FoodRemark";
            this.lbl_FoodRemark.Size = new System.Drawing.Size(77, 19);
            this.lbl_FoodRemark.TabIndex = 34;
            this.lbl_FoodRemark.Text = "F7备注:";
            // 
            // IBtn_FoodKind_3
            // 
            this.IBtn_FoodKind_3.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_3.Location = new System.Drawing.Point(234, 53);
            this.IBtn_FoodKind_3.Name = "IBtn_FoodKind_3";
            this.IBtn_FoodKind_3.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_3.TabIndex = 78;
            this.IBtn_FoodKind_3.TableId = null;
            this.IBtn_FoodKind_3.TabNo = "菜品大类";
            this.IBtn_FoodKind_3.TabStateNo = null;
            // 
            // IBtn_FoodKind_2
            // 
            this.IBtn_FoodKind_2.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_2.Location = new System.Drawing.Point(123, 53);
            this.IBtn_FoodKind_2.Name = "IBtn_FoodKind_2";
            this.IBtn_FoodKind_2.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_2.TabIndex = 77;
            this.IBtn_FoodKind_2.TableId = null;
            this.IBtn_FoodKind_2.TabNo = "菜品大类";
            this.IBtn_FoodKind_2.TabStateNo = null;
            // 
            // IBtn_Food_1
            // 
            this.IBtn_Food_1.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_1.Location = new System.Drawing.Point(12, 188);
            this.IBtn_Food_1.Name = "IBtn_Food_1";
            this.IBtn_Food_1.OpenTime = "001254";
            this.IBtn_Food_1.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_1.TabIndex = 40;
            this.IBtn_Food_1.TabKind = "￥124.5";
            this.IBtn_Food_1.TableId = null;
            this.IBtn_Food_1.TabNo = "菜品名称";
            this.IBtn_Food_1.TabStateNo = null;
            // 
            // IBtn_FoodKind_1
            // 
            this.IBtn_FoodKind_1.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_FoodKind_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_FoodKind_1.Location = new System.Drawing.Point(12, 53);
            this.IBtn_FoodKind_1.Name = "IBtn_FoodKind_1";
            this.IBtn_FoodKind_1.Size = new System.Drawing.Size(105, 56);
            this.IBtn_FoodKind_1.TabIndex = 76;
            this.IBtn_FoodKind_1.TableId = null;
            this.IBtn_FoodKind_1.TabNo = "菜品大类";
            this.IBtn_FoodKind_1.TabStateNo = null;
            // 
            // IBtn_Food_2
            // 
            this.IBtn_Food_2.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_2.Location = new System.Drawing.Point(123, 189);
            this.IBtn_Food_2.Name = "IBtn_Food_2";
            this.IBtn_Food_2.OpenTime = "001254";
            this.IBtn_Food_2.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_2.TabIndex = 41;
            this.IBtn_Food_2.TabKind = "￥124.5";
            this.IBtn_Food_2.TableId = null;
            this.IBtn_Food_2.TabNo = "菜品名称";
            this.IBtn_Food_2.TabStateNo = null;
            // 
            // IBtn_Food_36
            // 
            this.IBtn_Food_36.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_36.Location = new System.Drawing.Point(567, 494);
            this.IBtn_Food_36.Name = "IBtn_Food_36";
            this.IBtn_Food_36.OpenTime = "001254";
            this.IBtn_Food_36.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_36.TabIndex = 75;
            this.IBtn_Food_36.TabKind = "￥124.5";
            this.IBtn_Food_36.TableId = null;
            this.IBtn_Food_36.TabNo = "菜品名称";
            this.IBtn_Food_36.TabStateNo = null;
            // 
            // IBtn_Food_3
            // 
            this.IBtn_Food_3.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_3.Location = new System.Drawing.Point(234, 189);
            this.IBtn_Food_3.Name = "IBtn_Food_3";
            this.IBtn_Food_3.OpenTime = "001254";
            this.IBtn_Food_3.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_3.TabIndex = 42;
            this.IBtn_Food_3.TabKind = "￥124.5";
            this.IBtn_Food_3.TableId = null;
            this.IBtn_Food_3.TabNo = "菜品名称";
            this.IBtn_Food_3.TabStateNo = null;
            // 
            // IBtn_Food_35
            // 
            this.IBtn_Food_35.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_35.Location = new System.Drawing.Point(456, 494);
            this.IBtn_Food_35.Name = "IBtn_Food_35";
            this.IBtn_Food_35.OpenTime = "001254";
            this.IBtn_Food_35.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_35.TabIndex = 74;
            this.IBtn_Food_35.TabKind = "￥124.5";
            this.IBtn_Food_35.TableId = null;
            this.IBtn_Food_35.TabNo = "菜品名称";
            this.IBtn_Food_35.TabStateNo = null;
            // 
            // IBtn_Food_4
            // 
            this.IBtn_Food_4.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_4.Location = new System.Drawing.Point(345, 189);
            this.IBtn_Food_4.Name = "IBtn_Food_4";
            this.IBtn_Food_4.OpenTime = "001254";
            this.IBtn_Food_4.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_4.TabIndex = 43;
            this.IBtn_Food_4.TabKind = "￥124.5";
            this.IBtn_Food_4.TableId = null;
            this.IBtn_Food_4.TabNo = "菜品名称";
            this.IBtn_Food_4.TabStateNo = null;
            // 
            // IBtn_Food_34
            // 
            this.IBtn_Food_34.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_34.Location = new System.Drawing.Point(345, 494);
            this.IBtn_Food_34.Name = "IBtn_Food_34";
            this.IBtn_Food_34.OpenTime = "001254";
            this.IBtn_Food_34.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_34.TabIndex = 73;
            this.IBtn_Food_34.TabKind = "￥124.5";
            this.IBtn_Food_34.TableId = null;
            this.IBtn_Food_34.TabNo = "菜品名称";
            this.IBtn_Food_34.TabStateNo = null;
            // 
            // IBtn_Food_5
            // 
            this.IBtn_Food_5.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_5.Location = new System.Drawing.Point(456, 189);
            this.IBtn_Food_5.Name = "IBtn_Food_5";
            this.IBtn_Food_5.OpenTime = "001254";
            this.IBtn_Food_5.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_5.TabIndex = 44;
            this.IBtn_Food_5.TabKind = "￥124.5";
            this.IBtn_Food_5.TableId = null;
            this.IBtn_Food_5.TabNo = "菜品名称";
            this.IBtn_Food_5.TabStateNo = null;
            // 
            // IBtn_Food_33
            // 
            this.IBtn_Food_33.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_33.Location = new System.Drawing.Point(234, 494);
            this.IBtn_Food_33.Name = "IBtn_Food_33";
            this.IBtn_Food_33.OpenTime = "001254";
            this.IBtn_Food_33.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_33.TabIndex = 72;
            this.IBtn_Food_33.TabKind = "￥124.5";
            this.IBtn_Food_33.TableId = null;
            this.IBtn_Food_33.TabNo = "菜品名称";
            this.IBtn_Food_33.TabStateNo = null;
            // 
            // IBtn_Food_6
            // 
            this.IBtn_Food_6.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_6.Location = new System.Drawing.Point(567, 189);
            this.IBtn_Food_6.Name = "IBtn_Food_6";
            this.IBtn_Food_6.OpenTime = "001254";
            this.IBtn_Food_6.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_6.TabIndex = 45;
            this.IBtn_Food_6.TabKind = "￥124.5";
            this.IBtn_Food_6.TableId = null;
            this.IBtn_Food_6.TabNo = "菜品名称";
            this.IBtn_Food_6.TabStateNo = null;
            // 
            // IBtn_Food_32
            // 
            this.IBtn_Food_32.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_32.Location = new System.Drawing.Point(123, 494);
            this.IBtn_Food_32.Name = "IBtn_Food_32";
            this.IBtn_Food_32.OpenTime = "001254";
            this.IBtn_Food_32.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_32.TabIndex = 71;
            this.IBtn_Food_32.TabKind = "￥124.5";
            this.IBtn_Food_32.TableId = null;
            this.IBtn_Food_32.TabNo = "菜品名称";
            this.IBtn_Food_32.TabStateNo = null;
            // 
            // IBtn_Food_7
            // 
            this.IBtn_Food_7.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_7.Location = new System.Drawing.Point(12, 249);
            this.IBtn_Food_7.Name = "IBtn_Food_7";
            this.IBtn_Food_7.OpenTime = "001254";
            this.IBtn_Food_7.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_7.TabIndex = 46;
            this.IBtn_Food_7.TabKind = "￥124.5";
            this.IBtn_Food_7.TableId = null;
            this.IBtn_Food_7.TabNo = "菜品名称";
            this.IBtn_Food_7.TabStateNo = null;
            // 
            // IBtn_Food_31
            // 
            this.IBtn_Food_31.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_31.Location = new System.Drawing.Point(12, 494);
            this.IBtn_Food_31.Name = "IBtn_Food_31";
            this.IBtn_Food_31.OpenTime = "001254";
            this.IBtn_Food_31.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_31.TabIndex = 70;
            this.IBtn_Food_31.TabKind = "￥124.5";
            this.IBtn_Food_31.TableId = null;
            this.IBtn_Food_31.TabNo = "菜品名称";
            this.IBtn_Food_31.TabStateNo = null;
            // 
            // IBtn_Food_8
            // 
            this.IBtn_Food_8.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_8.Location = new System.Drawing.Point(123, 249);
            this.IBtn_Food_8.Name = "IBtn_Food_8";
            this.IBtn_Food_8.OpenTime = "001254";
            this.IBtn_Food_8.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_8.TabIndex = 47;
            this.IBtn_Food_8.TabKind = "￥124.5";
            this.IBtn_Food_8.TableId = null;
            this.IBtn_Food_8.TabNo = "菜品名称";
            this.IBtn_Food_8.TabStateNo = null;
            // 
            // IBtn_Food_30
            // 
            this.IBtn_Food_30.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_30.Location = new System.Drawing.Point(567, 432);
            this.IBtn_Food_30.Name = "IBtn_Food_30";
            this.IBtn_Food_30.OpenTime = "001254";
            this.IBtn_Food_30.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_30.TabIndex = 69;
            this.IBtn_Food_30.TabKind = "￥124.5";
            this.IBtn_Food_30.TableId = null;
            this.IBtn_Food_30.TabNo = "菜品名称";
            this.IBtn_Food_30.TabStateNo = null;
            // 
            // IBtn_Food_9
            // 
            this.IBtn_Food_9.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_9.Location = new System.Drawing.Point(234, 249);
            this.IBtn_Food_9.Name = "IBtn_Food_9";
            this.IBtn_Food_9.OpenTime = "001254";
            this.IBtn_Food_9.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_9.TabIndex = 48;
            this.IBtn_Food_9.TabKind = "￥124.5";
            this.IBtn_Food_9.TableId = null;
            this.IBtn_Food_9.TabNo = "菜品名称";
            this.IBtn_Food_9.TabStateNo = null;
            // 
            // IBtn_Food_29
            // 
            this.IBtn_Food_29.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_29.Location = new System.Drawing.Point(456, 432);
            this.IBtn_Food_29.Name = "IBtn_Food_29";
            this.IBtn_Food_29.OpenTime = "001254";
            this.IBtn_Food_29.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_29.TabIndex = 68;
            this.IBtn_Food_29.TabKind = "￥124.5";
            this.IBtn_Food_29.TableId = null;
            this.IBtn_Food_29.TabNo = "菜品名称";
            this.IBtn_Food_29.TabStateNo = null;
            // 
            // IBtn_Food_10
            // 
            this.IBtn_Food_10.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_10.Location = new System.Drawing.Point(345, 249);
            this.IBtn_Food_10.Name = "IBtn_Food_10";
            this.IBtn_Food_10.OpenTime = "001254";
            this.IBtn_Food_10.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_10.TabIndex = 49;
            this.IBtn_Food_10.TabKind = "￥124.5";
            this.IBtn_Food_10.TableId = null;
            this.IBtn_Food_10.TabNo = "菜品名称";
            this.IBtn_Food_10.TabStateNo = null;
            // 
            // IBtn_Food_28
            // 
            this.IBtn_Food_28.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_28.Location = new System.Drawing.Point(345, 432);
            this.IBtn_Food_28.Name = "IBtn_Food_28";
            this.IBtn_Food_28.OpenTime = "001254";
            this.IBtn_Food_28.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_28.TabIndex = 67;
            this.IBtn_Food_28.TabKind = "￥124.5";
            this.IBtn_Food_28.TableId = null;
            this.IBtn_Food_28.TabNo = "菜品名称";
            this.IBtn_Food_28.TabStateNo = null;
            // 
            // IBtn_Food_11
            // 
            this.IBtn_Food_11.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_11.Location = new System.Drawing.Point(456, 249);
            this.IBtn_Food_11.Name = "IBtn_Food_11";
            this.IBtn_Food_11.OpenTime = "001254";
            this.IBtn_Food_11.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_11.TabIndex = 50;
            this.IBtn_Food_11.TabKind = "￥124.5";
            this.IBtn_Food_11.TableId = null;
            this.IBtn_Food_11.TabNo = "菜品名称";
            this.IBtn_Food_11.TabStateNo = null;
            // 
            // IBtn_Food_27
            // 
            this.IBtn_Food_27.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_27.Location = new System.Drawing.Point(234, 432);
            this.IBtn_Food_27.Name = "IBtn_Food_27";
            this.IBtn_Food_27.OpenTime = "001254";
            this.IBtn_Food_27.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_27.TabIndex = 66;
            this.IBtn_Food_27.TabKind = "￥124.5";
            this.IBtn_Food_27.TableId = null;
            this.IBtn_Food_27.TabNo = "菜品名称";
            this.IBtn_Food_27.TabStateNo = null;
            // 
            // IBtn_Food_12
            // 
            this.IBtn_Food_12.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_12.Location = new System.Drawing.Point(567, 249);
            this.IBtn_Food_12.Name = "IBtn_Food_12";
            this.IBtn_Food_12.OpenTime = "001254";
            this.IBtn_Food_12.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_12.TabIndex = 51;
            this.IBtn_Food_12.TabKind = "￥124.5";
            this.IBtn_Food_12.TableId = null;
            this.IBtn_Food_12.TabNo = "菜品名称";
            this.IBtn_Food_12.TabStateNo = null;
            // 
            // IBtn_Food_26
            // 
            this.IBtn_Food_26.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_26.Location = new System.Drawing.Point(123, 432);
            this.IBtn_Food_26.Name = "IBtn_Food_26";
            this.IBtn_Food_26.OpenTime = "001254";
            this.IBtn_Food_26.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_26.TabIndex = 65;
            this.IBtn_Food_26.TabKind = "￥124.5";
            this.IBtn_Food_26.TableId = null;
            this.IBtn_Food_26.TabNo = "菜品名称";
            this.IBtn_Food_26.TabStateNo = null;
            // 
            // IBtn_Food_13
            // 
            this.IBtn_Food_13.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_13.Location = new System.Drawing.Point(12, 310);
            this.IBtn_Food_13.Name = "IBtn_Food_13";
            this.IBtn_Food_13.OpenTime = "001254";
            this.IBtn_Food_13.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_13.TabIndex = 52;
            this.IBtn_Food_13.TabKind = "￥124.5";
            this.IBtn_Food_13.TableId = null;
            this.IBtn_Food_13.TabNo = "菜品名称";
            this.IBtn_Food_13.TabStateNo = null;
            // 
            // IBtn_Food_25
            // 
            this.IBtn_Food_25.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_25.Location = new System.Drawing.Point(12, 432);
            this.IBtn_Food_25.Name = "IBtn_Food_25";
            this.IBtn_Food_25.OpenTime = "001254";
            this.IBtn_Food_25.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_25.TabIndex = 64;
            this.IBtn_Food_25.TabKind = "￥124.5";
            this.IBtn_Food_25.TableId = null;
            this.IBtn_Food_25.TabNo = "菜品名称";
            this.IBtn_Food_25.TabStateNo = null;
            // 
            // IBtn_Food_14
            // 
            this.IBtn_Food_14.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_14.Location = new System.Drawing.Point(123, 310);
            this.IBtn_Food_14.Name = "IBtn_Food_14";
            this.IBtn_Food_14.OpenTime = "001254";
            this.IBtn_Food_14.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_14.TabIndex = 53;
            this.IBtn_Food_14.TabKind = "￥124.5";
            this.IBtn_Food_14.TableId = null;
            this.IBtn_Food_14.TabNo = "菜品名称";
            this.IBtn_Food_14.TabStateNo = null;
            // 
            // IBtn_Food_24
            // 
            this.IBtn_Food_24.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_24.Location = new System.Drawing.Point(567, 371);
            this.IBtn_Food_24.Name = "IBtn_Food_24";
            this.IBtn_Food_24.OpenTime = "001254";
            this.IBtn_Food_24.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_24.TabIndex = 63;
            this.IBtn_Food_24.TabKind = "￥124.5";
            this.IBtn_Food_24.TableId = null;
            this.IBtn_Food_24.TabNo = "菜品名称";
            this.IBtn_Food_24.TabStateNo = null;
            // 
            // IBtn_Food_15
            // 
            this.IBtn_Food_15.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_15.Location = new System.Drawing.Point(234, 310);
            this.IBtn_Food_15.Name = "IBtn_Food_15";
            this.IBtn_Food_15.OpenTime = "001254";
            this.IBtn_Food_15.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_15.TabIndex = 54;
            this.IBtn_Food_15.TabKind = "￥124.5";
            this.IBtn_Food_15.TableId = null;
            this.IBtn_Food_15.TabNo = "菜品名称";
            this.IBtn_Food_15.TabStateNo = null;
            // 
            // IBtn_Food_23
            // 
            this.IBtn_Food_23.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_23.Location = new System.Drawing.Point(456, 371);
            this.IBtn_Food_23.Name = "IBtn_Food_23";
            this.IBtn_Food_23.OpenTime = "001254";
            this.IBtn_Food_23.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_23.TabIndex = 62;
            this.IBtn_Food_23.TabKind = "￥124.5";
            this.IBtn_Food_23.TableId = null;
            this.IBtn_Food_23.TabNo = "菜品名称";
            this.IBtn_Food_23.TabStateNo = null;
            // 
            // IBtn_Food_16
            // 
            this.IBtn_Food_16.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_16.Location = new System.Drawing.Point(345, 310);
            this.IBtn_Food_16.Name = "IBtn_Food_16";
            this.IBtn_Food_16.OpenTime = "001254";
            this.IBtn_Food_16.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_16.TabIndex = 55;
            this.IBtn_Food_16.TabKind = "￥124.5";
            this.IBtn_Food_16.TableId = null;
            this.IBtn_Food_16.TabNo = "菜品名称";
            this.IBtn_Food_16.TabStateNo = null;
            // 
            // IBtn_Food_22
            // 
            this.IBtn_Food_22.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_22.Location = new System.Drawing.Point(345, 371);
            this.IBtn_Food_22.Name = "IBtn_Food_22";
            this.IBtn_Food_22.OpenTime = "001254";
            this.IBtn_Food_22.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_22.TabIndex = 61;
            this.IBtn_Food_22.TabKind = "￥124.5";
            this.IBtn_Food_22.TableId = null;
            this.IBtn_Food_22.TabNo = "菜品名称";
            this.IBtn_Food_22.TabStateNo = null;
            // 
            // IBtn_Food_17
            // 
            this.IBtn_Food_17.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_17.Location = new System.Drawing.Point(456, 310);
            this.IBtn_Food_17.Name = "IBtn_Food_17";
            this.IBtn_Food_17.OpenTime = "001254";
            this.IBtn_Food_17.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_17.TabIndex = 56;
            this.IBtn_Food_17.TabKind = "￥124.5";
            this.IBtn_Food_17.TableId = null;
            this.IBtn_Food_17.TabNo = "菜品名称";
            this.IBtn_Food_17.TabStateNo = null;
            // 
            // IBtn_Food_21
            // 
            this.IBtn_Food_21.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_21.Location = new System.Drawing.Point(234, 371);
            this.IBtn_Food_21.Name = "IBtn_Food_21";
            this.IBtn_Food_21.OpenTime = "001254";
            this.IBtn_Food_21.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_21.TabIndex = 60;
            this.IBtn_Food_21.TabKind = "￥124.5";
            this.IBtn_Food_21.TableId = null;
            this.IBtn_Food_21.TabNo = "菜品名称";
            this.IBtn_Food_21.TabStateNo = null;
            // 
            // IBtn_Food_18
            // 
            this.IBtn_Food_18.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_18.Location = new System.Drawing.Point(567, 310);
            this.IBtn_Food_18.Name = "IBtn_Food_18";
            this.IBtn_Food_18.OpenTime = "001254";
            this.IBtn_Food_18.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_18.TabIndex = 57;
            this.IBtn_Food_18.TabKind = "￥124.5";
            this.IBtn_Food_18.TableId = null;
            this.IBtn_Food_18.TabNo = "菜品名称";
            this.IBtn_Food_18.TabStateNo = null;
            // 
            // IBtn_Food_20
            // 
            this.IBtn_Food_20.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_20.Location = new System.Drawing.Point(123, 371);
            this.IBtn_Food_20.Name = "IBtn_Food_20";
            this.IBtn_Food_20.OpenTime = "001254";
            this.IBtn_Food_20.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_20.TabIndex = 59;
            this.IBtn_Food_20.TabKind = "￥124.5";
            this.IBtn_Food_20.TableId = null;
            this.IBtn_Food_20.TabNo = "菜品名称";
            this.IBtn_Food_20.TabStateNo = null;
            // 
            // IBtn_Food_19
            // 
            this.IBtn_Food_19.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Food_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Food_19.Location = new System.Drawing.Point(12, 371);
            this.IBtn_Food_19.Name = "IBtn_Food_19";
            this.IBtn_Food_19.OpenTime = "001254";
            this.IBtn_Food_19.Size = new System.Drawing.Size(105, 58);
            this.IBtn_Food_19.TabIndex = 58;
            this.IBtn_Food_19.TabKind = "￥124.5";
            this.IBtn_Food_19.TableId = null;
            this.IBtn_Food_19.TabNo = "菜品名称";
            this.IBtn_Food_19.TabStateNo = null;
            // 
            // lblFoodPicture
            // 
            this.lblFoodPicture.AutoSize = true;
            this.lblFoodPicture.BackColor = System.Drawing.Color.Transparent;
            this.lblFoodPicture.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFoodPicture.ForeColor = System.Drawing.Color.Blue;
            this.lblFoodPicture.Location = new System.Drawing.Point(563, 575);
            this.lblFoodPicture.Name = "lblFoodPicture";
            this.lblFoodPicture.Size = new System.Drawing.Size(0, 19);
            this.lblFoodPicture.TabIndex = 220;
            this.lblFoodPicture.Visible = false;
            // 
            // UCOrderDishes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.UCOrderDishes;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lblFoodPicture);
            this.Controls.Add(this.txt_tabNo);
            this.Controls.Add(this.rdo_SendOrderUrgent);
            this.Controls.Add(this.Btn_GroupBuyFood);
            this.Controls.Add(this.btn_gift);
            this.Controls.Add(this.btn_return);
            this.Controls.Add(this.btn_sendOrder);
            this.Controls.Add(this.talsavelLbl1);
            this.Controls.Add(this.rdo_SendOrderPackage);
            this.Controls.Add(this.rdo_SendOrderWait);
            this.Controls.Add(this.rdo_SendOrderNow);
            this.Controls.Add(this.lblFoodFeel);
            this.Controls.Add(this.btn_orderDishes);
            this.Controls.Add(this.Btn_FoodOK);
            this.Controls.Add(this.txt_psnSum);
            this.Controls.Add(this.cbo_psnNo);
            this.Controls.Add(this.txt_FoodNum);
            this.Controls.Add(this.Btn_CutNum);
            this.Controls.Add(this.Dgv_SendOrderFoodList);
            this.Controls.Add(this.Btn_AddNum);
            this.Controls.Add(this.lbl_tabNo);
            this.Controls.Add(this.txt_UFoodRemark);
            this.Controls.Add(this.lbl_odrPerson);
            this.Controls.Add(this.lbl_psnSum);
            this.Controls.Add(this.lbl_billNo);
            this.Controls.Add(this.txt_FoodPrice);
            this.Controls.Add(this.txt_FoodRemark);
            this.Controls.Add(this.txt_FoodNo);
            this.Controls.Add(this.lbl_FoodUnit);
            this.Controls.Add(this.IBtn_FoodKind_12);
            this.Controls.Add(this.Dgv_TemporaryFoodList);
            this.Controls.Add(this.IBtn_FoodKind_11);
            this.Controls.Add(this.lbl_TemporaryTotalPrice);
            this.Controls.Add(this.IBtn_FoodKind_10);
            this.Controls.Add(this.lbl_AllTotal);
            this.Controls.Add(this.IBtn_FoodKind_9);
            this.Controls.Add(this.lbl_FoodNo);
            this.Controls.Add(this.IBtn_FoodKind_8);
            this.Controls.Add(this.lbl_FoodName);
            this.Controls.Add(this.IBtn_FoodKind_7);
            this.Controls.Add(this.lbl_FoodPrice);
            this.Controls.Add(this.IBtn_FoodKind_6);
            this.Controls.Add(this.lbl_TotalPrice);
            this.Controls.Add(this.IBtn_FoodKind_5);
            this.Controls.Add(this.lbl_FoodNum);
            this.Controls.Add(this.IBtn_FoodKind_4);
            this.Controls.Add(this.lbl_FoodRemark);
            this.Controls.Add(this.IBtn_FoodKind_3);
            this.Controls.Add(this.IBtn_FoodKind_2);
            this.Controls.Add(this.IBtn_Food_1);
            this.Controls.Add(this.IBtn_FoodKind_1);
            this.Controls.Add(this.IBtn_Food_2);
            this.Controls.Add(this.IBtn_Food_36);
            this.Controls.Add(this.IBtn_Food_3);
            this.Controls.Add(this.IBtn_Food_35);
            this.Controls.Add(this.IBtn_Food_4);
            this.Controls.Add(this.IBtn_Food_34);
            this.Controls.Add(this.IBtn_Food_5);
            this.Controls.Add(this.IBtn_Food_33);
            this.Controls.Add(this.IBtn_Food_6);
            this.Controls.Add(this.IBtn_Food_32);
            this.Controls.Add(this.IBtn_Food_7);
            this.Controls.Add(this.IBtn_Food_31);
            this.Controls.Add(this.IBtn_Food_8);
            this.Controls.Add(this.IBtn_Food_30);
            this.Controls.Add(this.IBtn_Food_9);
            this.Controls.Add(this.IBtn_Food_29);
            this.Controls.Add(this.IBtn_Food_10);
            this.Controls.Add(this.IBtn_Food_28);
            this.Controls.Add(this.IBtn_Food_11);
            this.Controls.Add(this.IBtn_Food_27);
            this.Controls.Add(this.IBtn_Food_12);
            this.Controls.Add(this.IBtn_Food_26);
            this.Controls.Add(this.IBtn_Food_13);
            this.Controls.Add(this.IBtn_Food_25);
            this.Controls.Add(this.IBtn_Food_14);
            this.Controls.Add(this.IBtn_Food_24);
            this.Controls.Add(this.IBtn_Food_15);
            this.Controls.Add(this.IBtn_Food_23);
            this.Controls.Add(this.IBtn_Food_16);
            this.Controls.Add(this.IBtn_Food_22);
            this.Controls.Add(this.IBtn_Food_17);
            this.Controls.Add(this.IBtn_Food_21);
            this.Controls.Add(this.IBtn_Food_18);
            this.Controls.Add(this.IBtn_Food_20);
            this.Controls.Add(this.IBtn_Food_19);
            this.Name = "UCOrderDishes";
            this.Size = new System.Drawing.Size(1024, 696);
            this.Load += new System.EventHandler(this.UCOrderDishes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Btn_GroupBuyFood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_gift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_return)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_sendOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_orderDishes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FoodOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_CutNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_SendOrderFoodList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_AddNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_TemporaryFoodList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
