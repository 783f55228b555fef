namespace TALSAVEL.Cater.UI
{
    partial class UCOrderList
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
            this.btn_FoodCopy = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_CaterFast = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OrderIncome = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_PrintOrder = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_TurnFood = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_FoodCancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OrderCancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_RePay = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Pay = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_Search = new ControlTALSAVEL.TalsavelImgBtn();
            this.dgv_OrderList = new ControlTALSAVEL.TalsavelDgv();
            this.PgrOrderList = new ControlTALSAVEL.TalsavelPager();
            this.txt_OrderNo = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.rdo_UnPay = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_Payed = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_All = new ControlTALSAVEL.TalsavelRdo();
            this.btn_PrintCard = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OrderPeople = new ControlTALSAVEL.TalsavelImgBtn();
            this.btn_OrderQRCode = new ControlTALSAVEL.TalsavelImgBtn();
            this.pbWaiting = new System.Windows.Forms.PictureBox();
            this.Orders_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KindName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderTypeTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPayOff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPayOffTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderInt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckOutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeopleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Oddment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayWayDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckOutEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.peoplename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RePayOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderStr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderStr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.btn_FoodCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_CaterFast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OrderIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PrintOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_TurnFood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_FoodCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OrderCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RePay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Pay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_OrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PrintCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OrderPeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OrderQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_FoodCopy
            // 
            this.btn_FoodCopy.BackColor = System.Drawing.Color.Transparent;
            this.btn_FoodCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_FoodCopy.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_FoodCopy.DownImage = null;
            this.btn_FoodCopy.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_FoodCopy.HoverImage = null;
            this.btn_FoodCopy.Location = new System.Drawing.Point(719, 640);
            this.btn_FoodCopy.Name = "btn_FoodCopy";
            this.btn_FoodCopy.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_foodcopy;
            this.btn_FoodCopy.Size = new System.Drawing.Size(138, 38);
            this.btn_FoodCopy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_FoodCopy.TabIndex = 171;
            this.btn_FoodCopy.TabStop = false;
            this.btn_FoodCopy.ToolTipText = null;
            this.btn_FoodCopy.Visible = false;
            // 
            // btn_CaterFast
            // 
            this.btn_CaterFast.BackColor = System.Drawing.Color.Transparent;
            this.btn_CaterFast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CaterFast.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_CaterFast.DownImage = null;
            this.btn_CaterFast.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_CaterFast.HoverImage = null;
            this.btn_CaterFast.Location = new System.Drawing.Point(31, 640);
            this.btn_CaterFast.Name = "btn_CaterFast";
            this.btn_CaterFast.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_caterfast;
            this.btn_CaterFast.Size = new System.Drawing.Size(138, 38);
            this.btn_CaterFast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_CaterFast.TabIndex = 170;
            this.btn_CaterFast.TabStop = false;
            this.btn_CaterFast.ToolTipText = null;
            this.btn_CaterFast.Click += new System.EventHandler(this.btn_CaterFast_Click);
            // 
            // btn_OrderIncome
            // 
            this.btn_OrderIncome.BackColor = System.Drawing.Color.Transparent;
            this.btn_OrderIncome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OrderIncome.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OrderIncome.DownImage = null;
            this.btn_OrderIncome.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_OrderIncome.HoverImage = null;
            this.btn_OrderIncome.Location = new System.Drawing.Point(856, 593);
            this.btn_OrderIncome.Name = "btn_OrderIncome";
            this.btn_OrderIncome.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_orderincome;
            this.btn_OrderIncome.Size = new System.Drawing.Size(138, 38);
            this.btn_OrderIncome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OrderIncome.TabIndex = 168;
            this.btn_OrderIncome.TabStop = false;
            this.btn_OrderIncome.ToolTipText = null;
            this.btn_OrderIncome.Click += new System.EventHandler(this.btn_OrderIncome_Click);
            // 
            // btn_PrintOrder
            // 
            this.btn_PrintOrder.BackColor = System.Drawing.Color.Transparent;
            this.btn_PrintOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_PrintOrder.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_PrintOrder.DownImage = null;
            this.btn_PrintOrder.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrintOrder.HoverImage = null;
            this.btn_PrintOrder.Location = new System.Drawing.Point(719, 593);
            this.btn_PrintOrder.Name = "btn_PrintOrder";
            this.btn_PrintOrder.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_printorder;
            this.btn_PrintOrder.Size = new System.Drawing.Size(138, 38);
            this.btn_PrintOrder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_PrintOrder.TabIndex = 167;
            this.btn_PrintOrder.TabStop = false;
            this.btn_PrintOrder.ToolTipText = null;
            this.btn_PrintOrder.Click += new System.EventHandler(this.btn_PrintOrder_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.DownImage = null;
            this.btn_Cancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.Location = new System.Drawing.Point(866, 640);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
            this.btn_Cancel.Size = new System.Drawing.Size(118, 38);
            this.btn_Cancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_Cancel.TabIndex = 166;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.ToolTipText = null;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_return_Click);
            // 
            // btn_TurnFood
            // 
            this.btn_TurnFood.BackColor = System.Drawing.Color.Transparent;
            this.btn_TurnFood.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_TurnFood.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_TurnFood.DownImage = null;
            this.btn_TurnFood.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_TurnFood.HoverImage = null;
            this.btn_TurnFood.Location = new System.Drawing.Point(581, 593);
            this.btn_TurnFood.Name = "btn_TurnFood";
            this.btn_TurnFood.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_foodturn;
            this.btn_TurnFood.Size = new System.Drawing.Size(138, 38);
            this.btn_TurnFood.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_TurnFood.TabIndex = 165;
            this.btn_TurnFood.TabStop = false;
            this.btn_TurnFood.ToolTipText = null;
            this.btn_TurnFood.Click += new System.EventHandler(this.btn_TurnFood_Click);
            // 
            // btn_FoodCancel
            // 
            this.btn_FoodCancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_FoodCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_FoodCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_FoodCancel.DownImage = null;
            this.btn_FoodCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_FoodCancel.HoverImage = null;
            this.btn_FoodCancel.Location = new System.Drawing.Point(444, 593);
            this.btn_FoodCancel.Name = "btn_FoodCancel";
            this.btn_FoodCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_foodcancel;
            this.btn_FoodCancel.Size = new System.Drawing.Size(138, 38);
            this.btn_FoodCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_FoodCancel.TabIndex = 164;
            this.btn_FoodCancel.TabStop = false;
            this.btn_FoodCancel.ToolTipText = null;
            this.btn_FoodCancel.Click += new System.EventHandler(this.btn_FoodCancel_Click);
            // 
            // btn_OrderCancel
            // 
            this.btn_OrderCancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_OrderCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OrderCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OrderCancel.DownImage = null;
            this.btn_OrderCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_OrderCancel.HoverImage = null;
            this.btn_OrderCancel.Location = new System.Drawing.Point(308, 593);
            this.btn_OrderCancel.Name = "btn_OrderCancel";
            this.btn_OrderCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ordercancel;
            this.btn_OrderCancel.Size = new System.Drawing.Size(138, 38);
            this.btn_OrderCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OrderCancel.TabIndex = 163;
            this.btn_OrderCancel.TabStop = false;
            this.btn_OrderCancel.ToolTipText = null;
            this.btn_OrderCancel.Click += new System.EventHandler(this.btn_OrderCancel_Click);
            // 
            // btn_RePay
            // 
            this.btn_RePay.BackColor = System.Drawing.Color.Transparent;
            this.btn_RePay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_RePay.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_RePay.DownImage = null;
            this.btn_RePay.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_RePay.HoverImage = null;
            this.btn_RePay.Location = new System.Drawing.Point(171, 593);
            this.btn_RePay.Name = "btn_RePay";
            this.btn_RePay.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_orderrepay;
            this.btn_RePay.Size = new System.Drawing.Size(138, 38);
            this.btn_RePay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_RePay.TabIndex = 162;
            this.btn_RePay.TabStop = false;
            this.btn_RePay.ToolTipText = null;
            this.btn_RePay.Click += new System.EventHandler(this.btn_RePay_Click);
            // 
            // btn_Pay
            // 
            this.btn_Pay.BackColor = System.Drawing.Color.Transparent;
            this.btn_Pay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Pay.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Pay.DownImage = null;
            this.btn_Pay.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_Pay.HoverImage = null;
            this.btn_Pay.Location = new System.Drawing.Point(31, 593);
            this.btn_Pay.Name = "btn_Pay";
            this.btn_Pay.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_orderclose;
            this.btn_Pay.Size = new System.Drawing.Size(138, 38);
            this.btn_Pay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_Pay.TabIndex = 161;
            this.btn_Pay.TabStop = false;
            this.btn_Pay.ToolTipText = "";
            this.btn_Pay.Click += new System.EventHandler(this.btn_Pay_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.Transparent;
            this.btn_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Search.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Search.DownImage = null;
            this.btn_Search.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_Search.HoverImage = null;
            this.btn_Search.Location = new System.Drawing.Point(640, 18);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_search;
            this.btn_Search.Size = new System.Drawing.Size(118, 38);
            this.btn_Search.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_Search.TabIndex = 160;
            this.btn_Search.TabStop = false;
            this.btn_Search.ToolTipText = null;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // dgv_OrderList
            // 
            this.dgv_OrderList.AllowUserToAddRows = false;
            this.dgv_OrderList.AllowUserToOrderColumns = true;
            this.dgv_OrderList.AllowUserToResizeRows = false;
            this.dgv_OrderList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_OrderList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_OrderList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_OrderList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_OrderList.ColumnHeadersHeight = 26;
            this.dgv_OrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_OrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Orders_id,
            this.TableID,
            this.TableNo,
            this.KindName,
            this.OrderType,
            this.OrderTypeTxt,
            this.IsPayOff,
            this.IsPayOffTxt,
            this.OrderInt1,
            this.OrderDate,
            this.OrderTime,
            this.CheckOutTime,
            this.PeopleNum,
            this.TotalAmount,
            this.DiscountAmount,
            this.Oddment,
            this.FactAmount,
            this.PayWayDescribe,
            this.OrderEmpName,
            this.CheckOutEmpName,
            this.peoplename,
            this.RePayOrderID,
            this.OrderStr2,
            this.OrderStr3,
            this.OrderFrom});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_OrderList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_OrderList.EnableHeadersVisualStyles = false;
            this.dgv_OrderList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_OrderList.Location = new System.Drawing.Point(6, 72);
            this.dgv_OrderList.MultiSelect = false;
            this.dgv_OrderList.Name = "dgv_OrderList";
            this.dgv_OrderList.ReadOnly = true;
            this.dgv_OrderList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_OrderList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_OrderList.RowHeadersVisible = false;
            this.dgv_OrderList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_OrderList.RowTemplate.Height = 23;
            this.dgv_OrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_OrderList.Size = new System.Drawing.Size(1012, 460);
            this.dgv_OrderList.TabIndex = 8;
            this.dgv_OrderList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_OrderList_DataBindingComplete);
            this.dgv_OrderList.SelectionChanged += new System.EventHandler(this.dgv_OrderList_SelectionChanged);
            // 
            // PgrOrderList
            // 
            this.PgrOrderList.BackColor = System.Drawing.Color.Transparent;
            this.PgrOrderList.JumpText = "GO";
            this.PgrOrderList.Location = new System.Drawing.Point(600, 540);
            this.PgrOrderList.Name = "PgrOrderList";
            this.PgrOrderList.PageIndex = 1;
            this.PgrOrderList.PageSize = 100;
            this.PgrOrderList.RecordCount = 0;
            this.PgrOrderList.Size = new System.Drawing.Size(415, 25);
            this.PgrOrderList.TabIndex = 9;
            this.PgrOrderList.OnPageChanged += new System.EventHandler(this.PgrOrderList_OnPageChanged);
            // 
            // txt_OrderNo
            // 
            this.txt_OrderNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_OrderNo.EmptyTextTip = "请输入账单号";
            this.txt_OrderNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_OrderNo.Font = new System.Drawing.Font("宋体", 14.25F);
            this.txt_OrderNo.Location = new System.Drawing.Point(483, 26);
            this.txt_OrderNo.MaxLength = 10;
            this.txt_OrderNo.Name = "txt_OrderNo";
            this.txt_OrderNo.Size = new System.Drawing.Size(142, 22);
            this.txt_OrderNo.TabIndex = 54;
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("宋体", 14.25F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl2.Location = new System.Drawing.Point(401, 28);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(76, 19);
            this.talsavelLbl2.TabIndex = 53;
            this.talsavelLbl2.Text = "账单号:";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("宋体", 14.25F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(28, 28);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(95, 19);
            this.talsavelLbl1.TabIndex = 52;
            this.talsavelLbl1.Text = "账单状态:";
            // 
            // rdo_UnPay
            // 
            this.rdo_UnPay.AutoSize = true;
            this.rdo_UnPay.BackColor = System.Drawing.Color.Transparent;
            this.rdo_UnPay.Font = new System.Drawing.Font("宋体", 14.25F);
            this.rdo_UnPay.ForeColor = System.Drawing.Color.Blue;
            this.rdo_UnPay.Location = new System.Drawing.Point(282, 26);
            this.rdo_UnPay.Name = "rdo_UnPay";
            this.rdo_UnPay.Size = new System.Drawing.Size(84, 23);
            this.rdo_UnPay.TabIndex = 51;
            this.rdo_UnPay.Text = "未结账";
            this.rdo_UnPay.UseVisualStyleBackColor = false;
            this.rdo_UnPay.CheckedChanged += new System.EventHandler(this.rdo_All_CheckedChanged);
            // 
            // rdo_Payed
            // 
            this.rdo_Payed.AutoSize = true;
            this.rdo_Payed.BackColor = System.Drawing.Color.Transparent;
            this.rdo_Payed.Font = new System.Drawing.Font("宋体", 14.25F);
            this.rdo_Payed.ForeColor = System.Drawing.Color.Blue;
            this.rdo_Payed.Location = new System.Drawing.Point(193, 26);
            this.rdo_Payed.Name = "rdo_Payed";
            this.rdo_Payed.Size = new System.Drawing.Size(84, 23);
            this.rdo_Payed.TabIndex = 50;
            this.rdo_Payed.Text = "已结账";
            this.rdo_Payed.UseVisualStyleBackColor = false;
            this.rdo_Payed.CheckedChanged += new System.EventHandler(this.rdo_All_CheckedChanged);
            // 
            // rdo_All
            // 
            this.rdo_All.AutoSize = true;
            this.rdo_All.BackColor = System.Drawing.Color.Transparent;
            this.rdo_All.Checked = true;
            this.rdo_All.Font = new System.Drawing.Font("宋体", 14.25F);
            this.rdo_All.ForeColor = System.Drawing.Color.Blue;
            this.rdo_All.Location = new System.Drawing.Point(123, 26);
            this.rdo_All.Name = "rdo_All";
            this.rdo_All.Size = new System.Drawing.Size(65, 23);
            this.rdo_All.TabIndex = 49;
            this.rdo_All.TabStop = true;
            this.rdo_All.Text = "全部";
            this.rdo_All.UseVisualStyleBackColor = false;
            this.rdo_All.CheckedChanged += new System.EventHandler(this.rdo_All_CheckedChanged);
            // 
            // btn_PrintCard
            // 
            this.btn_PrintCard.BackColor = System.Drawing.Color.Transparent;
            this.btn_PrintCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_PrintCard.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_PrintCard.DownImage = null;
            this.btn_PrintCard.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrintCard.HoverImage = null;
            this.btn_PrintCard.Location = new System.Drawing.Point(171, 640);
            this.btn_PrintCard.Name = "btn_PrintCard";
            this.btn_PrintCard.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_printcard;
            this.btn_PrintCard.Size = new System.Drawing.Size(138, 38);
            this.btn_PrintCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_PrintCard.TabIndex = 172;
            this.btn_PrintCard.TabStop = false;
            this.btn_PrintCard.ToolTipText = null;
            this.btn_PrintCard.Click += new System.EventHandler(this.btn_PrintCard_Click);
            // 
            // btn_OrderPeople
            // 
            this.btn_OrderPeople.BackColor = System.Drawing.Color.Transparent;
            this.btn_OrderPeople.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OrderPeople.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OrderPeople.DownImage = null;
            this.btn_OrderPeople.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_OrderPeople.HoverImage = null;
            this.btn_OrderPeople.Location = new System.Drawing.Point(308, 640);
            this.btn_OrderPeople.Name = "btn_OrderPeople";
            this.btn_OrderPeople.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_orderpeople;
            this.btn_OrderPeople.Size = new System.Drawing.Size(138, 38);
            this.btn_OrderPeople.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OrderPeople.TabIndex = 173;
            this.btn_OrderPeople.TabStop = false;
            this.btn_OrderPeople.ToolTipText = null;
            this.btn_OrderPeople.Click += new System.EventHandler(this.btn_OrderPeople_Click);
            // 
            // btn_OrderQRCode
            // 
            this.btn_OrderQRCode.BackColor = System.Drawing.Color.Transparent;
            this.btn_OrderQRCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OrderQRCode.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OrderQRCode.DownImage = null;
            this.btn_OrderQRCode.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.btn_OrderQRCode.HoverImage = null;
            this.btn_OrderQRCode.Location = new System.Drawing.Point(444, 640);
            this.btn_OrderQRCode.Name = "btn_OrderQRCode";
            this.btn_OrderQRCode.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_orderqrcode;
            this.btn_OrderQRCode.Size = new System.Drawing.Size(138, 38);
            this.btn_OrderQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_OrderQRCode.TabIndex = 174;
            this.btn_OrderQRCode.TabStop = false;
            this.btn_OrderQRCode.ToolTipText = null;
            this.btn_OrderQRCode.Click += new System.EventHandler(this.btn_OrderQRCode_Click);
            // 
            // pbWaiting
            // 
            this.pbWaiting.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.pbWaiting.Image = global::TALSAVEL.Cater.Properties.Resources.Loading1;
            this.pbWaiting.Location = new System.Drawing.Point(430, 323);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(165, 50);
            this.pbWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbWaiting.TabIndex = 175;
            this.pbWaiting.TabStop = false;
            this.pbWaiting.Visible = false;
            // 
            // Orders_id
            // 
            this.Orders_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Orders_id.DataPropertyName = "Orders_id";
            this.Orders_id.FillWeight = 110F;
            this.Orders_id.HeaderText = "账单号";
            this.Orders_id.Name = "Orders_id";
            this.Orders_id.ReadOnly = true;
            this.Orders_id.Width = 110;
            // 
            // TableID
            // 
            this.TableID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TableID.DataPropertyName = "TableID";
            this.TableID.HeaderText = "房台值";
            this.TableID.Name = "TableID";
            this.TableID.ReadOnly = true;
            this.TableID.Visible = false;
            this.TableID.Width = 5;
            // 
            // TableNo
            // 
            this.TableNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TableNo.DataPropertyName = "TableNO";
            this.TableNo.FillWeight = 2.33073F;
            this.TableNo.HeaderText = "房台";
            this.TableNo.Name = "TableNo";
            this.TableNo.ReadOnly = true;
            this.TableNo.Width = 55;
            // 
            // KindName
            // 
            this.KindName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.KindName.DataPropertyName = "KindName";
            this.KindName.HeaderText = "房台类型";
            this.KindName.Name = "KindName";
            this.KindName.ReadOnly = true;
            this.KindName.Visible = false;
            this.KindName.Width = 5;
            // 
            // OrderType
            // 
            this.OrderType.DataPropertyName = "OrderType";
            this.OrderType.HeaderText = "类型值";
            this.OrderType.Name = "OrderType";
            this.OrderType.ReadOnly = true;
            this.OrderType.Visible = false;
            // 
            // OrderTypeTxt
            // 
            this.OrderTypeTxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OrderTypeTxt.DataPropertyName = "OrderTypeTxt";
            this.OrderTypeTxt.FillWeight = 2.33073F;
            this.OrderTypeTxt.HeaderText = "类型";
            this.OrderTypeTxt.Name = "OrderTypeTxt";
            this.OrderTypeTxt.ReadOnly = true;
            this.OrderTypeTxt.Width = 80;
            // 
            // IsPayOff
            // 
            this.IsPayOff.DataPropertyName = "IsPayOff";
            this.IsPayOff.HeaderText = "状态值";
            this.IsPayOff.Name = "IsPayOff";
            this.IsPayOff.ReadOnly = true;
            this.IsPayOff.Visible = false;
            // 
            // IsPayOffTxt
            // 
            this.IsPayOffTxt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsPayOffTxt.DataPropertyName = "IsPayOffTxt";
            this.IsPayOffTxt.FillWeight = 2.33073F;
            this.IsPayOffTxt.HeaderText = "状态";
            this.IsPayOffTxt.Name = "IsPayOffTxt";
            this.IsPayOffTxt.ReadOnly = true;
            this.IsPayOffTxt.Width = 80;
            // 
            // OrderInt1
            // 
            this.OrderInt1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OrderInt1.DataPropertyName = "OrderInt1Txt";
            this.OrderInt1.HeaderText = "所属报表";
            this.OrderInt1.Name = "OrderInt1";
            this.OrderInt1.ReadOnly = true;
            this.OrderInt1.Width = 80;
            // 
            // OrderDate
            // 
            this.OrderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OrderDate.DataPropertyName = "OrderDate";
            this.OrderDate.HeaderText = "下单日期";
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.ReadOnly = true;
            this.OrderDate.Width = 90;
            // 
            // OrderTime
            // 
            this.OrderTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OrderTime.DataPropertyName = "OrderTime";
            dataGridViewCellStyle4.Format = "t";
            dataGridViewCellStyle4.NullValue = null;
            this.OrderTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.OrderTime.FillWeight = 2.33073F;
            this.OrderTime.HeaderText = "下单时间";
            this.OrderTime.Name = "OrderTime";
            this.OrderTime.ReadOnly = true;
            this.OrderTime.Width = 70;
            // 
            // CheckOutTime
            // 
            this.CheckOutTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CheckOutTime.DataPropertyName = "CheckOutTime";
            dataGridViewCellStyle5.Format = "t";
            dataGridViewCellStyle5.NullValue = null;
            this.CheckOutTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.CheckOutTime.HeaderText = "结账时间";
            this.CheckOutTime.Name = "CheckOutTime";
            this.CheckOutTime.ReadOnly = true;
            this.CheckOutTime.Width = 70;
            // 
            // PeopleNum
            // 
            this.PeopleNum.DataPropertyName = "PeopleNum";
            this.PeopleNum.FillWeight = 11.22834F;
            this.PeopleNum.HeaderText = "人数";
            this.PeopleNum.Name = "PeopleNum";
            this.PeopleNum.ReadOnly = true;
            this.PeopleNum.Visible = false;
            // 
            // TotalAmount
            // 
            this.TotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.00";
            dataGridViewCellStyle6.NullValue = "0.00";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.TotalAmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.TotalAmount.FillWeight = 23.61411F;
            this.TotalAmount.HeaderText = "总价";
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.ReadOnly = true;
            this.TotalAmount.Width = 60;
            // 
            // DiscountAmount
            // 
            this.DiscountAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiscountAmount.DataPropertyName = "DiscountAmount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.00";
            dataGridViewCellStyle7.NullValue = "0.00";
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.DiscountAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.DiscountAmount.HeaderText = "折扣";
            this.DiscountAmount.Name = "DiscountAmount";
            this.DiscountAmount.ReadOnly = true;
            this.DiscountAmount.Width = 60;
            // 
            // Oddment
            // 
            this.Oddment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Oddment.DataPropertyName = "Oddment";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "0.00";
            dataGridViewCellStyle8.NullValue = "0.00";
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Oddment.DefaultCellStyle = dataGridViewCellStyle8;
            this.Oddment.FillWeight = 62.67018F;
            this.Oddment.HeaderText = "去零";
            this.Oddment.Name = "Oddment";
            this.Oddment.ReadOnly = true;
            this.Oddment.Width = 60;
            // 
            // FactAmount
            // 
            this.FactAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FactAmount.DataPropertyName = "FactAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "0.00";
            dataGridViewCellStyle9.NullValue = "0.00";
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.FactAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.FactAmount.FillWeight = 38.16685F;
            this.FactAmount.HeaderText = "客付";
            this.FactAmount.Name = "FactAmount";
            this.FactAmount.ReadOnly = true;
            this.FactAmount.Width = 60;
            // 
            // PayWayDescribe
            // 
            this.PayWayDescribe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PayWayDescribe.DataPropertyName = "PayWayDescribe";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PayWayDescribe.DefaultCellStyle = dataGridViewCellStyle10;
            this.PayWayDescribe.FillWeight = 90F;
            this.PayWayDescribe.HeaderText = "付款方式";
            this.PayWayDescribe.Name = "PayWayDescribe";
            this.PayWayDescribe.ReadOnly = true;
            this.PayWayDescribe.Width = 120;
            // 
            // OrderEmpName
            // 
            this.OrderEmpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OrderEmpName.DataPropertyName = "OrderEmpName";
            this.OrderEmpName.HeaderText = "开台员";
            this.OrderEmpName.Name = "OrderEmpName";
            this.OrderEmpName.ReadOnly = true;
            this.OrderEmpName.Visible = false;
            this.OrderEmpName.Width = 80;
            // 
            // CheckOutEmpName
            // 
            this.CheckOutEmpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CheckOutEmpName.DataPropertyName = "CheckOutEmpName";
            this.CheckOutEmpName.FillWeight = 173.3961F;
            this.CheckOutEmpName.HeaderText = "收银员";
            this.CheckOutEmpName.Name = "CheckOutEmpName";
            this.CheckOutEmpName.ReadOnly = true;
            this.CheckOutEmpName.Visible = false;
            this.CheckOutEmpName.Width = 80;
            // 
            // peoplename
            // 
            this.peoplename.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.peoplename.DataPropertyName = "PeopleName";
            this.peoplename.FillWeight = 120F;
            this.peoplename.HeaderText = "账单人员";
            this.peoplename.Name = "peoplename";
            this.peoplename.ReadOnly = true;
            this.peoplename.Width = 120;
            // 
            // RePayOrderID
            // 
            this.RePayOrderID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RePayOrderID.DataPropertyName = "RePayOrderID";
            this.RePayOrderID.HeaderText = "备份单号";
            this.RePayOrderID.Name = "RePayOrderID";
            this.RePayOrderID.ReadOnly = true;
            this.RePayOrderID.Width = 110;
            // 
            // OrderStr2
            // 
            this.OrderStr2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OrderStr2.DataPropertyName = "OrderStr2";
            this.OrderStr2.HeaderText = "会员卡号";
            this.OrderStr2.Name = "OrderStr2";
            this.OrderStr2.ReadOnly = true;
            this.OrderStr2.Width = 120;
            // 
            // OrderStr3
            // 
            this.OrderStr3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OrderStr3.DataPropertyName = "OrderStr3";
            this.OrderStr3.HeaderText = "流水号";
            this.OrderStr3.Name = "OrderStr3";
            this.OrderStr3.ReadOnly = true;
            this.OrderStr3.Width = 120;
            // 
            // OrderFrom
            // 
            this.OrderFrom.DataPropertyName = "OrderFrom";
            this.OrderFrom.HeaderText = "OrderFrom";
            this.OrderFrom.Name = "OrderFrom";
            this.OrderFrom.ReadOnly = true;
            this.OrderFrom.Visible = false;
            // 
            // UCOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.UCOrderList;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pbWaiting);
            this.Controls.Add(this.btn_OrderQRCode);
            this.Controls.Add(this.btn_OrderPeople);
            this.Controls.Add(this.btn_PrintCard);
            this.Controls.Add(this.btn_FoodCopy);
            this.Controls.Add(this.btn_CaterFast);
            this.Controls.Add(this.btn_OrderIncome);
            this.Controls.Add(this.btn_PrintOrder);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_TurnFood);
            this.Controls.Add(this.btn_FoodCancel);
            this.Controls.Add(this.btn_OrderCancel);
            this.Controls.Add(this.btn_RePay);
            this.Controls.Add(this.btn_Pay);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.dgv_OrderList);
            this.Controls.Add(this.PgrOrderList);
            this.Controls.Add(this.txt_OrderNo);
            this.Controls.Add(this.talsavelLbl2);
            this.Controls.Add(this.talsavelLbl1);
            this.Controls.Add(this.rdo_UnPay);
            this.Controls.Add(this.rdo_Payed);
            this.Controls.Add(this.rdo_All);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UCOrderList";
            this.Size = new System.Drawing.Size(1024, 696);
            this.Load += new System.EventHandler(this.UCOrderList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_FoodCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_CaterFast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OrderIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PrintOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_TurnFood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_FoodCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OrderCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RePay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Pay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_OrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PrintCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OrderPeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OrderQRCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlTALSAVEL.TalsavelDgv dgv_OrderList;
        private ControlTALSAVEL.TalsavelRdo rdo_All;
        private ControlTALSAVEL.TalsavelRdo rdo_Payed;
        private ControlTALSAVEL.TalsavelRdo rdo_UnPay;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelPager PgrOrderList;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl2;
        private ControlTALSAVEL.TalsavelTxt txt_OrderNo;
        private ControlTALSAVEL.TalsavelImgBtn btn_Search;
        public ControlTALSAVEL.TalsavelImgBtn btn_Pay;
        public ControlTALSAVEL.TalsavelImgBtn btn_RePay;
        public ControlTALSAVEL.TalsavelImgBtn btn_OrderCancel;
        public ControlTALSAVEL.TalsavelImgBtn btn_FoodCancel;
        public ControlTALSAVEL.TalsavelImgBtn btn_TurnFood;
        private ControlTALSAVEL.TalsavelImgBtn btn_Cancel;
        private ControlTALSAVEL.TalsavelImgBtn btn_PrintOrder;
        private ControlTALSAVEL.TalsavelImgBtn btn_OrderIncome;
        private ControlTALSAVEL.TalsavelImgBtn btn_CaterFast;
        public ControlTALSAVEL.TalsavelImgBtn btn_FoodCopy;
        private ControlTALSAVEL.TalsavelImgBtn btn_PrintCard;
        private ControlTALSAVEL.TalsavelImgBtn btn_OrderPeople;
        private ControlTALSAVEL.TalsavelImgBtn btn_OrderQRCode;
        private System.Windows.Forms.PictureBox pbWaiting;
        private System.Windows.Forms.DataGridViewTextBoxColumn Orders_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn KindName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderTypeTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsPayOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsPayOffTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderInt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckOutTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeopleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Oddment;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayWayDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderEmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckOutEmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn peoplename;
        private System.Windows.Forms.DataGridViewTextBoxColumn RePayOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderStr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderStr3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderFrom;
    }
}
