namespace TALSAVEL.Cater.UI
{
    partial class UCSearchBill
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GBoxOrder = new ControlTALSAVEL.TalsavelGBox();
            this.Dgv_Order = new ControlTALSAVEL.TalsavelDgv();
            this.GBoxOrderFood = new ControlTALSAVEL.TalsavelGBox();
            this.Dgv_OdrFood = new ControlTALSAVEL.TalsavelDgv();
            this.OrderFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderFood_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OFoodTypeTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KindName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderFTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderFEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelAllNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CauseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Describe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OldOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CanDisCount = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GBoxSelCondition = new ControlTALSAVEL.TalsavelGBox();
            this.btn_WhereSel = new ControlTALSAVEL.TalsavelBtn();
            this.btn_Reset = new ControlTALSAVEL.TalsavelBtn();
            this.Txt_ONo = new ControlTALSAVEL.TalsavelTxt();
            this.cbo_OType = new System.Windows.Forms.ComboBox();
            this.Rdo_No = new ControlTALSAVEL.TalsavelRdo();
            this.Rdo_Yes = new ControlTALSAVEL.TalsavelRdo();
            this.Rdo_All = new ControlTALSAVEL.TalsavelRdo();
            this.Lbl_ONo = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_OState = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_OType = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_StopTime = new ControlTALSAVEL.TalsavelLbl();
            this.LblStateTime = new ControlTALSAVEL.TalsavelLbl();
            this.dtpETime = new System.Windows.Forms.DateTimePicker();
            this.dtpSTime = new System.Windows.Forms.DateTimePicker();
            this.GBoxPayWay = new ControlTALSAVEL.TalsavelGBox();
            this.Dgv_PayWay = new ControlTALSAVEL.TalsavelDgv();
            this.OrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayKindName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillPayKind_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orders_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckOutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderTypeTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeopleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderStr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderStr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BelongReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeopleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckOutEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoDisTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Oddment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Change = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayWayDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderStr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OldTableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TurnDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RePayOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RePayDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsInvoice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.InvoiceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceRat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPayOff = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsUpload = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PrintNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GBoxOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Order)).BeginInit();
            this.GBoxOrderFood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_OdrFood)).BeginInit();
            this.GBoxSelCondition.SuspendLayout();
            this.GBoxPayWay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_PayWay)).BeginInit();
            this.SuspendLayout();
            // 
            // GBoxOrder
            // 
            this.GBoxOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxOrder.BackColor = System.Drawing.Color.Transparent;
            this.GBoxOrder.Controls.Add(this.Dgv_Order);
            this.GBoxOrder.Location = new System.Drawing.Point(8, 88);
            this.GBoxOrder.Name = "GBoxOrder";
            this.GBoxOrder.Size = new System.Drawing.Size(530, 221);
            this.GBoxOrder.TabIndex = 16;
            this.GBoxOrder.TabStop = false;
            this.GBoxOrder.Text = "账单信息";
            // 
            // Dgv_Order
            // 
            this.Dgv_Order.AllowUserToAddRows = false;
            this.Dgv_Order.AllowUserToOrderColumns = true;
            this.Dgv_Order.AllowUserToResizeRows = false;
            this.Dgv_Order.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dgv_Order.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Order.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv_Order.ColumnHeadersHeight = 26;
            this.Dgv_Order.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_Order.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orders_id,
            this.OrderFrom,
            this.myOrderID,
            this.OrderTime,
            this.CheckOutTime,
            this.OrderTypeTxt,
            this.PeopleName,
            this.OrderStr2,
            this.OrderStr3,
            this.BelongReport,
            this.TableNo,
            this.PeopleNum,
            this.OrderEmpName,
            this.CheckOutEmpName,
            this.TotalAmount,
            this.DisTotalAmount,
            this.NoDisTotalAmount,
            this.Oddment,
            this.Discount,
            this.DiscountAmount,
            this.FactAmount,
            this.Change,
            this.PayWayDescribe,
            this.OrderStr1,
            this.OldTableID,
            this.GoOrderID,
            this.TurnDescribe,
            this.RePayOrderID,
            this.RePayDescribe,
            this.CancelDescribe,
            this.IsInvoice,
            this.InvoiceCode,
            this.InvoiceAmount,
            this.InvoiceRat,
            this.IsPayOff,
            this.IsUpload,
            this.PrintNum});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_Order.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv_Order.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv_Order.EnableHeadersVisualStyles = false;
            this.Dgv_Order.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_Order.Location = new System.Drawing.Point(3, 17);
            this.Dgv_Order.Name = "Dgv_Order";
            this.Dgv_Order.ReadOnly = true;
            this.Dgv_Order.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Order.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv_Order.RowHeadersVisible = false;
            this.Dgv_Order.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.Dgv_Order.RowTemplate.Height = 23;
            this.Dgv_Order.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_Order.Size = new System.Drawing.Size(524, 201);
            this.Dgv_Order.TabIndex = 0;
            this.Dgv_Order.SelectionChanged += new System.EventHandler(this.Dgv_Order_SelectionChanged);
            // 
            // GBoxOrderFood
            // 
            this.GBoxOrderFood.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxOrderFood.BackColor = System.Drawing.Color.Transparent;
            this.GBoxOrderFood.Controls.Add(this.Dgv_OdrFood);
            this.GBoxOrderFood.Location = new System.Drawing.Point(8, 311);
            this.GBoxOrderFood.Name = "GBoxOrderFood";
            this.GBoxOrderFood.Size = new System.Drawing.Size(846, 215);
            this.GBoxOrderFood.TabIndex = 17;
            this.GBoxOrderFood.TabStop = false;
            this.GBoxOrderFood.Text = "账单菜品";
            // 
            // Dgv_OdrFood
            // 
            this.Dgv_OdrFood.AllowUserToAddRows = false;
            this.Dgv_OdrFood.AllowUserToOrderColumns = true;
            this.Dgv_OdrFood.AllowUserToResizeRows = false;
            this.Dgv_OdrFood.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dgv_OdrFood.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_OdrFood.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Dgv_OdrFood.ColumnHeadersHeight = 26;
            this.Dgv_OdrFood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_OdrFood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrderFID,
            this.OrderFood_id,
            this.OFoodTypeTxt,
            this.KindName,
            this.FoodNO,
            this.FoodName,
            this.FoodUnitName,
            this.Quantity,
            this.Price,
            this.Amount,
            this.OrderFTime,
            this.OrderFEmpName,
            this.CancelAllNum,
            this.CauseName,
            this.Describe,
            this.AddNum,
            this.OldOrderID,
            this.CanDisCount});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_OdrFood.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dgv_OdrFood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv_OdrFood.EnableHeadersVisualStyles = false;
            this.Dgv_OdrFood.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_OdrFood.Location = new System.Drawing.Point(3, 17);
            this.Dgv_OdrFood.Name = "Dgv_OdrFood";
            this.Dgv_OdrFood.ReadOnly = true;
            this.Dgv_OdrFood.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_OdrFood.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Dgv_OdrFood.RowHeadersVisible = false;
            this.Dgv_OdrFood.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.Dgv_OdrFood.RowTemplate.Height = 23;
            this.Dgv_OdrFood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_OdrFood.Size = new System.Drawing.Size(840, 195);
            this.Dgv_OdrFood.TabIndex = 1;
            this.Dgv_OdrFood.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Dgv_OdrFood_DataBindingComplete);
            // 
            // OrderFID
            // 
            this.OrderFID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderFID.DataPropertyName = "OrderID";
            this.OrderFID.HeaderText = "账单号";
            this.OrderFID.Name = "OrderFID";
            this.OrderFID.ReadOnly = true;
            this.OrderFID.Visible = false;
            this.OrderFID.Width = 66;
            // 
            // OrderFood_id
            // 
            this.OrderFood_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderFood_id.DataPropertyName = "OrderFood_id";
            this.OrderFood_id.HeaderText = "菜品号";
            this.OrderFood_id.Name = "OrderFood_id";
            this.OrderFood_id.ReadOnly = true;
            this.OrderFood_id.Visible = false;
            this.OrderFood_id.Width = 66;
            // 
            // OFoodTypeTxt
            // 
            this.OFoodTypeTxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OFoodTypeTxt.DataPropertyName = "OFoodTypeTxt";
            this.OFoodTypeTxt.HeaderText = "菜品类型";
            this.OFoodTypeTxt.Name = "OFoodTypeTxt";
            this.OFoodTypeTxt.ReadOnly = true;
            this.OFoodTypeTxt.Width = 78;
            // 
            // KindName
            // 
            this.KindName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KindName.DataPropertyName = "KindName";
            this.KindName.HeaderText = "大类名称";
            this.KindName.Name = "KindName";
            this.KindName.ReadOnly = true;
            this.KindName.Width = 78;
            // 
            // FoodNO
            // 
            this.FoodNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FoodNO.DataPropertyName = "FoodNO";
            this.FoodNO.HeaderText = "菜品编号";
            this.FoodNO.Name = "FoodNO";
            this.FoodNO.ReadOnly = true;
            this.FoodNO.Width = 78;
            // 
            // FoodName
            // 
            this.FoodName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FoodName.DataPropertyName = "FoodName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FoodName.DefaultCellStyle = dataGridViewCellStyle7;
            this.FoodName.HeaderText = "菜品名称";
            this.FoodName.Name = "FoodName";
            this.FoodName.ReadOnly = true;
            this.FoodName.Width = 78;
            // 
            // FoodUnitName
            // 
            this.FoodUnitName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FoodUnitName.DataPropertyName = "FoodUnitName";
            this.FoodUnitName.HeaderText = "单位";
            this.FoodUnitName.Name = "FoodUnitName";
            this.FoodUnitName.ReadOnly = true;
            this.FoodUnitName.Width = 54;
            // 
            // Quantity
            // 
            this.Quantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 54;
            // 
            // Price
            // 
            this.Price.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Price.DefaultCellStyle = dataGridViewCellStyle8;
            this.Price.HeaderText = "单价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 54;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Amount.DataPropertyName = "Amount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Amount.DefaultCellStyle = dataGridViewCellStyle9;
            this.Amount.HeaderText = "总价";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 54;
            // 
            // OrderFTime
            // 
            this.OrderFTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderFTime.DataPropertyName = "OrderTime";
            this.OrderFTime.HeaderText = "点菜时间";
            this.OrderFTime.Name = "OrderFTime";
            this.OrderFTime.ReadOnly = true;
            this.OrderFTime.Width = 78;
            // 
            // OrderFEmpName
            // 
            this.OrderFEmpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderFEmpName.DataPropertyName = "OrderEmpName";
            this.OrderFEmpName.HeaderText = "点菜员工";
            this.OrderFEmpName.Name = "OrderFEmpName";
            this.OrderFEmpName.ReadOnly = true;
            this.OrderFEmpName.Width = 78;
            // 
            // CancelAllNum
            // 
            this.CancelAllNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CancelAllNum.DataPropertyName = "CancelAllNum";
            this.CancelAllNum.HeaderText = "取消数量";
            this.CancelAllNum.Name = "CancelAllNum";
            this.CancelAllNum.ReadOnly = true;
            this.CancelAllNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CancelAllNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CancelAllNum.Width = 59;
            // 
            // CauseName
            // 
            this.CauseName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CauseName.DataPropertyName = "CauseName";
            this.CauseName.HeaderText = "取消原因";
            this.CauseName.Name = "CauseName";
            this.CauseName.ReadOnly = true;
            this.CauseName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CauseName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CauseName.Width = 59;
            // 
            // Describe
            // 
            this.Describe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Describe.DataPropertyName = "Describe";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Describe.DefaultCellStyle = dataGridViewCellStyle10;
            this.Describe.HeaderText = "备注";
            this.Describe.Name = "Describe";
            this.Describe.ReadOnly = true;
            this.Describe.Width = 54;
            // 
            // AddNum
            // 
            this.AddNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.AddNum.DataPropertyName = "AddNum";
            this.AddNum.HeaderText = "批次";
            this.AddNum.Name = "AddNum";
            this.AddNum.ReadOnly = true;
            this.AddNum.Width = 54;
            // 
            // OldOrderID
            // 
            this.OldOrderID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OldOrderID.DataPropertyName = "OldOrderID";
            this.OldOrderID.HeaderText = "来源单号";
            this.OldOrderID.Name = "OldOrderID";
            this.OldOrderID.ReadOnly = true;
            this.OldOrderID.Width = 78;
            // 
            // CanDisCount
            // 
            this.CanDisCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CanDisCount.DataPropertyName = "CanDisCount";
            this.CanDisCount.HeaderText = "是否打折";
            this.CanDisCount.Name = "CanDisCount";
            this.CanDisCount.ReadOnly = true;
            this.CanDisCount.Width = 59;
            // 
            // GBoxSelCondition
            // 
            this.GBoxSelCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxSelCondition.BackColor = System.Drawing.Color.Transparent;
            this.GBoxSelCondition.Controls.Add(this.btn_WhereSel);
            this.GBoxSelCondition.Controls.Add(this.btn_Reset);
            this.GBoxSelCondition.Controls.Add(this.Txt_ONo);
            this.GBoxSelCondition.Controls.Add(this.cbo_OType);
            this.GBoxSelCondition.Controls.Add(this.Rdo_No);
            this.GBoxSelCondition.Controls.Add(this.Rdo_Yes);
            this.GBoxSelCondition.Controls.Add(this.Rdo_All);
            this.GBoxSelCondition.Controls.Add(this.Lbl_ONo);
            this.GBoxSelCondition.Controls.Add(this.Lbl_OState);
            this.GBoxSelCondition.Controls.Add(this.Lbl_OType);
            this.GBoxSelCondition.Controls.Add(this.Lbl_StopTime);
            this.GBoxSelCondition.Controls.Add(this.LblStateTime);
            this.GBoxSelCondition.Controls.Add(this.dtpETime);
            this.GBoxSelCondition.Controls.Add(this.dtpSTime);
            this.GBoxSelCondition.Location = new System.Drawing.Point(8, 3);
            this.GBoxSelCondition.Name = "GBoxSelCondition";
            this.GBoxSelCondition.Size = new System.Drawing.Size(846, 80);
            this.GBoxSelCondition.TabIndex = 15;
            this.GBoxSelCondition.TabStop = false;
            this.GBoxSelCondition.Text = "查询条件";
            // 
            // btn_WhereSel
            // 
            this.btn_WhereSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_WhereSel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_WhereSel.Image = global::TALSAVEL.Cater.Properties.Resources.btn_search;
            this.btn_WhereSel.Location = new System.Drawing.Point(678, 19);
            this.btn_WhereSel.Name = "btn_WhereSel";
            this.btn_WhereSel.Size = new System.Drawing.Size(50, 50);
            this.btn_WhereSel.TabIndex = 15;
            this.btn_WhereSel.Text = "查询";
            this.btn_WhereSel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_WhereSel.UseVisualStyleBackColor = false;
            this.btn_WhereSel.Click += new System.EventHandler(this.btn_WhereSel_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Reset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Reset.Image = global::TALSAVEL.Cater.Properties.Resources.btn_clear;
            this.btn_Reset.Location = new System.Drawing.Point(734, 19);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(50, 50);
            this.btn_Reset.TabIndex = 14;
            this.btn_Reset.Text = "清空";
            this.btn_Reset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // Txt_ONo
            // 
            this.Txt_ONo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_ONo.EmptyTextTip = null;
            this.Txt_ONo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_ONo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_ONo.Location = new System.Drawing.Point(476, 19);
            this.Txt_ONo.Name = "Txt_ONo";
            this.Txt_ONo.Size = new System.Drawing.Size(181, 22);
            this.Txt_ONo.TabIndex = 13;
            // 
            // cbo_OType
            // 
            this.cbo_OType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_OType.FormattingEnabled = true;
            this.cbo_OType.Items.AddRange(new object[] {
            "全部",
            "正常单",
            "取消单",
            "被拼台",
            "重新结账"});
            this.cbo_OType.Location = new System.Drawing.Point(78, 51);
            this.cbo_OType.Name = "cbo_OType";
            this.cbo_OType.Size = new System.Drawing.Size(122, 20);
            this.cbo_OType.TabIndex = 12;
            // 
            // Rdo_No
            // 
            this.Rdo_No.AutoSize = true;
            this.Rdo_No.BackColor = System.Drawing.Color.Transparent;
            this.Rdo_No.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Rdo_No.Location = new System.Drawing.Point(374, 51);
            this.Rdo_No.Name = "Rdo_No";
            this.Rdo_No.Size = new System.Drawing.Size(62, 21);
            this.Rdo_No.TabIndex = 11;
            this.Rdo_No.Text = "未结账";
            this.Rdo_No.UseVisualStyleBackColor = false;
            // 
            // Rdo_Yes
            // 
            this.Rdo_Yes.AutoSize = true;
            this.Rdo_Yes.BackColor = System.Drawing.Color.Transparent;
            this.Rdo_Yes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Rdo_Yes.Location = new System.Drawing.Point(317, 51);
            this.Rdo_Yes.Name = "Rdo_Yes";
            this.Rdo_Yes.Size = new System.Drawing.Size(62, 21);
            this.Rdo_Yes.TabIndex = 10;
            this.Rdo_Yes.Text = "已结账";
            this.Rdo_Yes.UseVisualStyleBackColor = false;
            // 
            // Rdo_All
            // 
            this.Rdo_All.AutoSize = true;
            this.Rdo_All.BackColor = System.Drawing.Color.Transparent;
            this.Rdo_All.Checked = true;
            this.Rdo_All.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Rdo_All.Location = new System.Drawing.Point(271, 51);
            this.Rdo_All.Name = "Rdo_All";
            this.Rdo_All.Size = new System.Drawing.Size(50, 21);
            this.Rdo_All.TabIndex = 9;
            this.Rdo_All.TabStop = true;
            this.Rdo_All.Text = "全部";
            this.Rdo_All.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Rdo_All.UseVisualStyleBackColor = false;
            // 
            // Lbl_ONo
            // 
            this.Lbl_ONo.AutoSize = true;
            this.Lbl_ONo.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_ONo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_ONo.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_ONo.Location = new System.Drawing.Point(423, 22);
            this.Lbl_ONo.Name = "Lbl_ONo";
            this.Lbl_ONo.Size = new System.Drawing.Size(47, 17);
            this.Lbl_ONo.TabIndex = 8;
            this.Lbl_ONo.Text = "账单号:";
            // 
            // Lbl_OState
            // 
            this.Lbl_OState.AutoSize = true;
            this.Lbl_OState.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_OState.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_OState.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_OState.Location = new System.Drawing.Point(206, 53);
            this.Lbl_OState.Name = "Lbl_OState";
            this.Lbl_OState.Size = new System.Drawing.Size(59, 17);
            this.Lbl_OState.TabIndex = 7;
            this.Lbl_OState.Text = "账单状态:";
            // 
            // Lbl_OType
            // 
            this.Lbl_OType.AutoSize = true;
            this.Lbl_OType.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_OType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_OType.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_OType.Location = new System.Drawing.Point(13, 53);
            this.Lbl_OType.Name = "Lbl_OType";
            this.Lbl_OType.Size = new System.Drawing.Size(59, 17);
            this.Lbl_OType.TabIndex = 6;
            this.Lbl_OType.Text = "账单类型:";
            // 
            // Lbl_StopTime
            // 
            this.Lbl_StopTime.AutoSize = true;
            this.Lbl_StopTime.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_StopTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_StopTime.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_StopTime.Location = new System.Drawing.Point(206, 22);
            this.Lbl_StopTime.Name = "Lbl_StopTime";
            this.Lbl_StopTime.Size = new System.Drawing.Size(59, 17);
            this.Lbl_StopTime.TabIndex = 5;
            this.Lbl_StopTime.Text = "结束时间:";
            // 
            // LblStateTime
            // 
            this.LblStateTime.AutoSize = true;
            this.LblStateTime.BackColor = System.Drawing.Color.Transparent;
            this.LblStateTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.LblStateTime.ForeColor = System.Drawing.Color.Blue;
            this.LblStateTime.Location = new System.Drawing.Point(13, 22);
            this.LblStateTime.Name = "LblStateTime";
            this.LblStateTime.Size = new System.Drawing.Size(59, 17);
            this.LblStateTime.TabIndex = 4;
            this.LblStateTime.Text = "开始时间:";
            // 
            // dtpETime
            // 
            this.dtpETime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpETime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpETime.Location = new System.Drawing.Point(271, 20);
            this.dtpETime.Name = "dtpETime";
            this.dtpETime.ShowUpDown = true;
            this.dtpETime.Size = new System.Drawing.Size(122, 21);
            this.dtpETime.TabIndex = 3;
            this.dtpETime.Value = new System.DateTime(2013, 5, 22, 0, 0, 0, 0);
            // 
            // dtpSTime
            // 
            this.dtpSTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpSTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSTime.Location = new System.Drawing.Point(78, 20);
            this.dtpSTime.Name = "dtpSTime";
            this.dtpSTime.ShowUpDown = true;
            this.dtpSTime.Size = new System.Drawing.Size(122, 21);
            this.dtpSTime.TabIndex = 2;
            this.dtpSTime.Value = new System.DateTime(2013, 5, 22, 0, 0, 0, 0);
            // 
            // GBoxPayWay
            // 
            this.GBoxPayWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxPayWay.BackColor = System.Drawing.Color.Transparent;
            this.GBoxPayWay.Controls.Add(this.Dgv_PayWay);
            this.GBoxPayWay.Location = new System.Drawing.Point(544, 88);
            this.GBoxPayWay.Name = "GBoxPayWay";
            this.GBoxPayWay.Size = new System.Drawing.Size(310, 221);
            this.GBoxPayWay.TabIndex = 17;
            this.GBoxPayWay.TabStop = false;
            this.GBoxPayWay.Text = "支付信息";
            // 
            // Dgv_PayWay
            // 
            this.Dgv_PayWay.AllowUserToAddRows = false;
            this.Dgv_PayWay.AllowUserToOrderColumns = true;
            this.Dgv_PayWay.AllowUserToResizeRows = false;
            this.Dgv_PayWay.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dgv_PayWay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_PayWay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.Dgv_PayWay.ColumnHeadersHeight = 26;
            this.Dgv_PayWay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_PayWay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrderID,
            this.PayKindName,
            this.BillPayKind_id,
            this.PayValue});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_PayWay.DefaultCellStyle = dataGridViewCellStyle12;
            this.Dgv_PayWay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv_PayWay.EnableHeadersVisualStyles = false;
            this.Dgv_PayWay.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_PayWay.Location = new System.Drawing.Point(3, 17);
            this.Dgv_PayWay.Name = "Dgv_PayWay";
            this.Dgv_PayWay.ReadOnly = true;
            this.Dgv_PayWay.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_PayWay.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.Dgv_PayWay.RowHeadersVisible = false;
            this.Dgv_PayWay.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.Dgv_PayWay.RowTemplate.Height = 23;
            this.Dgv_PayWay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_PayWay.Size = new System.Drawing.Size(304, 201);
            this.Dgv_PayWay.TabIndex = 1;
            // 
            // OrderID
            // 
            this.OrderID.DataPropertyName = "OrderID";
            this.OrderID.HeaderText = "账单号";
            this.OrderID.Name = "OrderID";
            this.OrderID.ReadOnly = true;
            this.OrderID.Visible = false;
            // 
            // PayKindName
            // 
            this.PayKindName.DataPropertyName = "PayKindName";
            this.PayKindName.HeaderText = "支付方式";
            this.PayKindName.Name = "PayKindName";
            this.PayKindName.ReadOnly = true;
            // 
            // BillPayKind_id
            // 
            this.BillPayKind_id.DataPropertyName = "BillPayKind_id";
            this.BillPayKind_id.HeaderText = "支付方式ID";
            this.BillPayKind_id.Name = "BillPayKind_id";
            this.BillPayKind_id.ReadOnly = true;
            this.BillPayKind_id.Visible = false;
            // 
            // PayValue
            // 
            this.PayValue.DataPropertyName = "PayValue";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.PayValue.DefaultCellStyle = dataGridViewCellStyle14;
            this.PayValue.HeaderText = "支付金额";
            this.PayValue.Name = "PayValue";
            this.PayValue.ReadOnly = true;
            // 
            // orders_id
            // 
            this.orders_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.orders_id.DataPropertyName = "orders_id";
            this.orders_id.HeaderText = "账单号";
            this.orders_id.Name = "orders_id";
            this.orders_id.ReadOnly = true;
            this.orders_id.Visible = false;
            this.orders_id.Width = 66;
            // 
            // OrderFrom
            // 
            this.OrderFrom.DataPropertyName = "OrderFrom";
            this.OrderFrom.HeaderText = "数据源";
            this.OrderFrom.Name = "OrderFrom";
            this.OrderFrom.ReadOnly = true;
            this.OrderFrom.Visible = false;
            // 
            // myOrderID
            // 
            this.myOrderID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.myOrderID.DataPropertyName = "myOrderID";
            this.myOrderID.HeaderText = "账单编号";
            this.myOrderID.Name = "myOrderID";
            this.myOrderID.ReadOnly = true;
            this.myOrderID.Width = 78;
            // 
            // OrderTime
            // 
            this.OrderTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderTime.DataPropertyName = "OrderTime";
            this.OrderTime.HeaderText = "下单时间";
            this.OrderTime.Name = "OrderTime";
            this.OrderTime.ReadOnly = true;
            this.OrderTime.Width = 78;
            // 
            // CheckOutTime
            // 
            this.CheckOutTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CheckOutTime.DataPropertyName = "CheckOutTime";
            this.CheckOutTime.HeaderText = "结账时间";
            this.CheckOutTime.Name = "CheckOutTime";
            this.CheckOutTime.ReadOnly = true;
            this.CheckOutTime.Width = 78;
            // 
            // OrderTypeTxt
            // 
            this.OrderTypeTxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderTypeTxt.DataPropertyName = "OrderTypeTxt";
            this.OrderTypeTxt.HeaderText = "账单类型";
            this.OrderTypeTxt.Name = "OrderTypeTxt";
            this.OrderTypeTxt.ReadOnly = true;
            this.OrderTypeTxt.Width = 78;
            // 
            // PeopleName
            // 
            this.PeopleName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PeopleName.DataPropertyName = "PeopleName";
            this.PeopleName.HeaderText = "服务员及厨师";
            this.PeopleName.Name = "PeopleName";
            this.PeopleName.ReadOnly = true;
            this.PeopleName.Width = 102;
            // 
            // OrderStr2
            // 
            this.OrderStr2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderStr2.DataPropertyName = "OrderStr2";
            this.OrderStr2.HeaderText = "会员卡号";
            this.OrderStr2.Name = "OrderStr2";
            this.OrderStr2.ReadOnly = true;
            this.OrderStr2.Width = 78;
            // 
            // OrderStr3
            // 
            this.OrderStr3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderStr3.DataPropertyName = "OrderStr3";
            this.OrderStr3.HeaderText = "会员交易号";
            this.OrderStr3.Name = "OrderStr3";
            this.OrderStr3.ReadOnly = true;
            this.OrderStr3.Width = 90;
            // 
            // BelongReport
            // 
            this.BelongReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.BelongReport.DataPropertyName = "BelongReport";
            this.BelongReport.HeaderText = "所属报表";
            this.BelongReport.Name = "BelongReport";
            this.BelongReport.ReadOnly = true;
            this.BelongReport.Width = 78;
            // 
            // TableNo
            // 
            this.TableNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TableNo.DataPropertyName = "TableNo";
            this.TableNo.HeaderText = "房台";
            this.TableNo.Name = "TableNo";
            this.TableNo.ReadOnly = true;
            this.TableNo.Width = 54;
            // 
            // PeopleNum
            // 
            this.PeopleNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PeopleNum.DataPropertyName = "PeopleNum";
            this.PeopleNum.HeaderText = "人数";
            this.PeopleNum.Name = "PeopleNum";
            this.PeopleNum.ReadOnly = true;
            this.PeopleNum.Width = 54;
            // 
            // OrderEmpName
            // 
            this.OrderEmpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderEmpName.DataPropertyName = "OrderEmpName";
            this.OrderEmpName.HeaderText = "开台员工";
            this.OrderEmpName.Name = "OrderEmpName";
            this.OrderEmpName.ReadOnly = true;
            this.OrderEmpName.Width = 78;
            // 
            // CheckOutEmpName
            // 
            this.CheckOutEmpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CheckOutEmpName.DataPropertyName = "CheckOutEmpName";
            this.CheckOutEmpName.HeaderText = "结账员工";
            this.CheckOutEmpName.Name = "CheckOutEmpName";
            this.CheckOutEmpName.ReadOnly = true;
            this.CheckOutEmpName.Width = 78;
            // 
            // TotalAmount
            // 
            this.TotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.TotalAmount.DefaultCellStyle = dataGridViewCellStyle15;
            this.TotalAmount.HeaderText = "应收金额";
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.ReadOnly = true;
            this.TotalAmount.Width = 78;
            // 
            // DisTotalAmount
            // 
            this.DisTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DisTotalAmount.DataPropertyName = "DisTotalAmount";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.DisTotalAmount.DefaultCellStyle = dataGridViewCellStyle16;
            this.DisTotalAmount.HeaderText = "打折类";
            this.DisTotalAmount.Name = "DisTotalAmount";
            this.DisTotalAmount.ReadOnly = true;
            this.DisTotalAmount.Width = 66;
            // 
            // NoDisTotalAmount
            // 
            this.NoDisTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NoDisTotalAmount.DataPropertyName = "NoDisTotalAmount";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.NoDisTotalAmount.DefaultCellStyle = dataGridViewCellStyle17;
            this.NoDisTotalAmount.HeaderText = "不打折";
            this.NoDisTotalAmount.Name = "NoDisTotalAmount";
            this.NoDisTotalAmount.ReadOnly = true;
            this.NoDisTotalAmount.Width = 66;
            // 
            // Oddment
            // 
            this.Oddment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Oddment.DataPropertyName = "Oddment";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Oddment.DefaultCellStyle = dataGridViewCellStyle18;
            this.Oddment.HeaderText = "去零金额";
            this.Oddment.Name = "Oddment";
            this.Oddment.ReadOnly = true;
            this.Oddment.Width = 78;
            // 
            // Discount
            // 
            this.Discount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Discount.DataPropertyName = "Discount";
            this.Discount.HeaderText = "折扣率";
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
            this.Discount.Width = 66;
            // 
            // DiscountAmount
            // 
            this.DiscountAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DiscountAmount.DataPropertyName = "DiscountAmount";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.DiscountAmount.DefaultCellStyle = dataGridViewCellStyle19;
            this.DiscountAmount.HeaderText = "折扣金额";
            this.DiscountAmount.Name = "DiscountAmount";
            this.DiscountAmount.ReadOnly = true;
            this.DiscountAmount.Width = 78;
            // 
            // FactAmount
            // 
            this.FactAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FactAmount.DataPropertyName = "FactAmount";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            dataGridViewCellStyle20.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.FactAmount.DefaultCellStyle = dataGridViewCellStyle20;
            this.FactAmount.HeaderText = "实收金额";
            this.FactAmount.Name = "FactAmount";
            this.FactAmount.ReadOnly = true;
            this.FactAmount.Width = 78;
            // 
            // Change
            // 
            this.Change.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Change.DataPropertyName = "Change";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Change.DefaultCellStyle = dataGridViewCellStyle21;
            this.Change.HeaderText = "找零金额";
            this.Change.Name = "Change";
            this.Change.ReadOnly = true;
            this.Change.Width = 78;
            // 
            // PayWayDescribe
            // 
            this.PayWayDescribe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PayWayDescribe.DataPropertyName = "PayWayDescribe";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PayWayDescribe.DefaultCellStyle = dataGridViewCellStyle22;
            this.PayWayDescribe.HeaderText = "支付描述";
            this.PayWayDescribe.Name = "PayWayDescribe";
            this.PayWayDescribe.ReadOnly = true;
            this.PayWayDescribe.Width = 78;
            // 
            // OrderStr1
            // 
            this.OrderStr1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderStr1.DataPropertyName = "OrderStr1";
            this.OrderStr1.HeaderText = "账单备注";
            this.OrderStr1.Name = "OrderStr1";
            this.OrderStr1.ReadOnly = true;
            this.OrderStr1.Width = 78;
            // 
            // OldTableID
            // 
            this.OldTableID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OldTableID.DataPropertyName = "OldTableID";
            this.OldTableID.HeaderText = "来源房台";
            this.OldTableID.Name = "OldTableID";
            this.OldTableID.ReadOnly = true;
            this.OldTableID.Width = 78;
            // 
            // GoOrderID
            // 
            this.GoOrderID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GoOrderID.DataPropertyName = "GoOrderID";
            this.GoOrderID.HeaderText = "拼去账单号";
            this.GoOrderID.Name = "GoOrderID";
            this.GoOrderID.ReadOnly = true;
            this.GoOrderID.Width = 90;
            // 
            // TurnDescribe
            // 
            this.TurnDescribe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TurnDescribe.DataPropertyName = "TurnDescribe";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TurnDescribe.DefaultCellStyle = dataGridViewCellStyle23;
            this.TurnDescribe.HeaderText = "转房描述";
            this.TurnDescribe.Name = "TurnDescribe";
            this.TurnDescribe.ReadOnly = true;
            this.TurnDescribe.Width = 78;
            // 
            // RePayOrderID
            // 
            this.RePayOrderID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RePayOrderID.DataPropertyName = "RePayOrderID";
            this.RePayOrderID.HeaderText = "重新结账";
            this.RePayOrderID.Name = "RePayOrderID";
            this.RePayOrderID.ReadOnly = true;
            this.RePayOrderID.Width = 78;
            // 
            // RePayDescribe
            // 
            this.RePayDescribe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RePayDescribe.DataPropertyName = "RePayDescribe";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RePayDescribe.DefaultCellStyle = dataGridViewCellStyle24;
            this.RePayDescribe.HeaderText = "重新结账原因";
            this.RePayDescribe.Name = "RePayDescribe";
            this.RePayDescribe.ReadOnly = true;
            this.RePayDescribe.Width = 102;
            // 
            // CancelDescribe
            // 
            this.CancelDescribe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CancelDescribe.DataPropertyName = "CancelDescribe";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CancelDescribe.DefaultCellStyle = dataGridViewCellStyle25;
            this.CancelDescribe.HeaderText = "账单取消原因";
            this.CancelDescribe.Name = "CancelDescribe";
            this.CancelDescribe.ReadOnly = true;
            this.CancelDescribe.Width = 102;
            // 
            // IsInvoice
            // 
            this.IsInvoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IsInvoice.DataPropertyName = "IsInvoice";
            this.IsInvoice.HeaderText = "是否打印发票";
            this.IsInvoice.Name = "IsInvoice";
            this.IsInvoice.ReadOnly = true;
            this.IsInvoice.Visible = false;
            this.IsInvoice.Width = 83;
            // 
            // InvoiceCode
            // 
            this.InvoiceCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.InvoiceCode.DataPropertyName = "InvoiceCode";
            this.InvoiceCode.HeaderText = "发票号码";
            this.InvoiceCode.Name = "InvoiceCode";
            this.InvoiceCode.ReadOnly = true;
            this.InvoiceCode.Visible = false;
            this.InvoiceCode.Width = 78;
            // 
            // InvoiceAmount
            // 
            this.InvoiceAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.InvoiceAmount.DataPropertyName = "InvoiceAmount";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.InvoiceAmount.DefaultCellStyle = dataGridViewCellStyle26;
            this.InvoiceAmount.HeaderText = "发票面额";
            this.InvoiceAmount.Name = "InvoiceAmount";
            this.InvoiceAmount.ReadOnly = true;
            this.InvoiceAmount.Visible = false;
            this.InvoiceAmount.Width = 78;
            // 
            // InvoiceRat
            // 
            this.InvoiceRat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.InvoiceRat.DataPropertyName = "InvoiceRat";
            this.InvoiceRat.HeaderText = "税率";
            this.InvoiceRat.Name = "InvoiceRat";
            this.InvoiceRat.ReadOnly = true;
            this.InvoiceRat.Visible = false;
            this.InvoiceRat.Width = 54;
            // 
            // IsPayOff
            // 
            this.IsPayOff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IsPayOff.DataPropertyName = "IsPayOff";
            this.IsPayOff.HeaderText = "是否结账";
            this.IsPayOff.Name = "IsPayOff";
            this.IsPayOff.ReadOnly = true;
            this.IsPayOff.Width = 59;
            // 
            // IsUpload
            // 
            this.IsUpload.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IsUpload.DataPropertyName = "IsUpload";
            this.IsUpload.HeaderText = "是否上传";
            this.IsUpload.Name = "IsUpload";
            this.IsUpload.ReadOnly = true;
            this.IsUpload.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsUpload.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsUpload.Visible = false;
            this.IsUpload.Width = 78;
            // 
            // PrintNum
            // 
            this.PrintNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrintNum.DataPropertyName = "PrintNum";
            this.PrintNum.HeaderText = "消费单打印次数";
            this.PrintNum.Name = "PrintNum";
            this.PrintNum.ReadOnly = true;
            this.PrintNum.Width = 114;
            // 
            // UCSearchBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GBoxPayWay);
            this.Controls.Add(this.GBoxOrder);
            this.Controls.Add(this.GBoxOrderFood);
            this.Controls.Add(this.GBoxSelCondition);
            this.Name = "UCSearchBill";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCSearchBill_Load);
            this.GBoxOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Order)).EndInit();
            this.GBoxOrderFood.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_OdrFood)).EndInit();
            this.GBoxSelCondition.ResumeLayout(false);
            this.GBoxSelCondition.PerformLayout();
            this.GBoxPayWay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_PayWay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelGBox GBoxOrder;
        private ControlTALSAVEL.TalsavelGBox GBoxOrderFood;
        private ControlTALSAVEL.TalsavelGBox GBoxSelCondition;
        private ControlTALSAVEL.TalsavelGBox GBoxPayWay;
        private ControlTALSAVEL.TalsavelDgv Dgv_Order;
        private ControlTALSAVEL.TalsavelDgv Dgv_OdrFood;
        private ControlTALSAVEL.TalsavelDgv Dgv_PayWay;
        private System.Windows.Forms.DateTimePicker dtpSTime;
        private ControlTALSAVEL.TalsavelLbl Lbl_StopTime;
        private ControlTALSAVEL.TalsavelLbl LblStateTime;
        private System.Windows.Forms.DateTimePicker dtpETime;
        private ControlTALSAVEL.TalsavelLbl Lbl_OType;
        private ControlTALSAVEL.TalsavelLbl Lbl_OState;
        private ControlTALSAVEL.TalsavelLbl Lbl_ONo;
        private System.Windows.Forms.ComboBox cbo_OType;
        private ControlTALSAVEL.TalsavelRdo Rdo_No;
        private ControlTALSAVEL.TalsavelRdo Rdo_Yes;
        private ControlTALSAVEL.TalsavelRdo Rdo_All;
        private ControlTALSAVEL.TalsavelTxt Txt_ONo;
        private ControlTALSAVEL.TalsavelBtn btn_WhereSel;
        private ControlTALSAVEL.TalsavelBtn btn_Reset;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayKindName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillPayKind_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderFID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderFood_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn OFoodTypeTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn KindName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderFTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderFEmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CancelAllNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn CauseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Describe;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn OldOrderID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanDisCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn orders_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn myOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckOutTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderTypeTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeopleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderStr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderStr3;
        private System.Windows.Forms.DataGridViewTextBoxColumn BelongReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeopleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderEmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckOutEmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoDisTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Oddment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Change;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayWayDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderStr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OldTableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TurnDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn RePayOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RePayDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn CancelDescribe;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceRat;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsPayOff;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsUpload;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrintNum;
    }
}
