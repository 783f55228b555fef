using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using ControlTALSAVEL;
using TALSAVEL.Cater.Properties;

namespace TALSAVEL.Cater.UI
{
    public partial class UCOrderClose : UserControl
    {
        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            this.LBox_RemarkList = new ListBox();
            this.pbWaiting = new PictureBox();
            this.PMP_Remain = new TalsavelPayModePnl();
            this.PMP_OrderBriefQD = new TalsavelPayModePnl();
            this.PMP_BillPrice = new TalsavelPayModePnl();
            this.Btn_DisCount = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_CFoodCancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_Return = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_Statement = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_Alipay = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_AlipayCancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.PayModePnl_12 = new TalsavelPayModePnl();
            this.PayModePnl_11 = new TalsavelPayModePnl();
            this.Btn_Card = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_CardCancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.Dgv_OrderFoodList = new TalsavelDgv();
            this.Column1 = new DataGridViewImageColumn();
            this.FoodNO = new DataGridViewTextBoxColumn();
            this.FoodName = new DataGridViewTextBoxColumn();
            this.KindName = new DataGridViewTextBoxColumn();
            this.Describe = new DataGridViewTextBoxColumn();
            this.CardDescribe = new DataGridViewTextBoxColumn();
            this.Price = new DataGridViewTextBoxColumn();
            this.Quantity = new DataGridViewTextBoxColumn();
            this.CancelAllNum = new DataGridViewTextBoxColumn();
            this.FoodUnitName = new DataGridViewTextBoxColumn();
            this.Amount = new DataGridViewTextBoxColumn();
            this.OrderTime = new DataGridViewTextBoxColumn();
            this.OrderEmpName = new DataGridViewTextBoxColumn();
            this.OrderType = new DataGridViewTextBoxColumn();
            this.OrderTypeTxt = new DataGridViewTextBoxColumn();
            this.AddNum = new DataGridViewTextBoxColumn();
            this.CanDisCount = new DataGridViewCheckBoxColumn();
            this.OldOrderID = new DataGridViewTextBoxColumn();
            this.OrderFood_id = new DataGridViewTextBoxColumn();
            this.PMP_OrderBrief = new TalsavelPayModePnl();
            this.Btn_GroupBuy = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_CashBox = new ControlTALSAVEL.TalsavelImgBtn();
            this.PayModePnl_9 = new TalsavelPayModePnl();
            this.PayModePnl_10 = new TalsavelPayModePnl();
            this.Chk_AllDisCount = new TalsavelChk();
            this.lbl_Msg = new TalsavelLbl();
            this.PMP_NotDisCountClass = new TalsavelPayModePnl();
            this.PMP_GoZero = new TalsavelPayModePnl();
            this.PMP_Total = new TalsavelPayModePnl();
            this.PMP_SeekZero = new TalsavelPayModePnl();
            this.PMP_DisCountClass = new TalsavelPayModePnl();
            this.PMP_DisCount = new TalsavelPayModePnl();
            this.PMP_DiscountPrice = new TalsavelPayModePnl();
            this.PayModePnl_1 = new TalsavelPayModePnl();
            this.PayModePnl_3 = new TalsavelPayModePnl();
            this.PayModePnl_5 = new TalsavelPayModePnl();
            this.PayModePnl_7 = new TalsavelPayModePnl();
            this.Lbl_HTxt = new TalsavelLbl();
            this.PMP_BillNo = new TalsavelPayModePnl();
            this.Txt_PersonNo = new TalsavelTxt();
            this.PayModePnl_8 = new TalsavelPayModePnl();
            this.PayModePnl_6 = new TalsavelPayModePnl();
            this.PayModePnl_4 = new TalsavelPayModePnl();
            this.PayModePnl_2 = new TalsavelPayModePnl();
            this.Lbl_PersonNo = new TalsavelLbl();
            this.Lbl_TabNo = new TalsavelLbl();
            this.Lbl_TableType = new TalsavelLbl();
            this.Lbl_OrderTime = new TalsavelLbl();
            this.Lbl_OrderNo = new TalsavelLbl();
            this.GBox_TableType = new TalsavelGBox();
            this.Rdo_Statement = new TalsavelRdo();
            this.Rdo_Null = new TalsavelRdo();
            this.PMP_DoubleGoZero = new TalsavelPayModePnl();
            this.Btn_DZHUI = new TalsavelImgBtn();
            this.Btn_DZHUICancel = new TalsavelImgBtn();
            ((ISupportInitialize)(this.pbWaiting)).BeginInit();
            ((ISupportInitialize)(this.Btn_DisCount)).BeginInit();
            ((ISupportInitialize)(this.Btn_CFoodCancel)).BeginInit();
            ((ISupportInitialize)(this.Btn_Return)).BeginInit();
            ((ISupportInitialize)(this.Btn_Statement)).BeginInit();
            ((ISupportInitialize)(this.Btn_Alipay)).BeginInit();
            ((ISupportInitialize)(this.Btn_AlipayCancel)).BeginInit();
            ((ISupportInitialize)(this.Btn_Card)).BeginInit();
            ((ISupportInitialize)(this.Btn_CardCancel)).BeginInit();
            ((ISupportInitialize)(this.Dgv_OrderFoodList)).BeginInit();
            ((ISupportInitialize)(this.Btn_GroupBuy)).BeginInit();
            ((ISupportInitialize)(this.Btn_CashBox)).BeginInit();
            this.GBox_TableType.SuspendLayout();
            ((ISupportInitialize)(this.Btn_DZHUI)).BeginInit();
            ((ISupportInitialize)(this.Btn_DZHUICancel)).BeginInit();
            this.SuspendLayout();
            // 
            // LBox_RemarkList
            // 
            this.LBox_RemarkList.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBox_RemarkList.FormattingEnabled = true;
            this.LBox_RemarkList.IntegralHeight = false;
            this.LBox_RemarkList.ItemHeight = 25;
            this.LBox_RemarkList.Location = new System.Drawing.Point(6, 524);
            this.LBox_RemarkList.Margin = new System.Windows.Forms.Padding(8);
            this.LBox_RemarkList.Name = "LBox_RemarkList";
            this.LBox_RemarkList.Size = new System.Drawing.Size(673, 166);
            this.LBox_RemarkList.TabIndex = 108;
            // 
            // pbWaiting
            // 
            this.pbWaiting.Cursor = Cursors.AppStarting;
            this.pbWaiting.Image = Resources.Loading1;
            this.pbWaiting.Location = new System.Drawing.Point(430, 271);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(165, 50);
            this.pbWaiting.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbWaiting.TabIndex = 145;
            this.pbWaiting.TabStop = false;
            this.pbWaiting.Visible = false;
            // 
            // PMP_Remain
            // 
            this.PMP_Remain.BackColor = System.Drawing.Color.Transparent;
            this.PMP_Remain.Cursor = Cursors.Hand;
            this.PMP_Remain.ForeColor = Color.Red;
            this.PMP_Remain.LblRemark = "应付余款:";
            this.PMP_Remain.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_Remain.Location = new System.Drawing.Point(851, 479);
            this.PMP_Remain.Name = "PMP_Remain";
            this.PMP_Remain.Size = new System.Drawing.Size(160, 26);
            this.PMP_Remain.TabIndex = 172;
            this.PMP_Remain.TextEmptyTextTip = null;
            this.PMP_Remain.TextRemark = "0";
            this.PMP_Remain.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PMP_OrderBriefQD
            // 
            this.PMP_OrderBriefQD.BackColor = System.Drawing.Color.Transparent;
            this.PMP_OrderBriefQD.Cursor = Cursors.Hand;
            this.PMP_OrderBriefQD.LblRemark = "同意人员:";
            this.PMP_OrderBriefQD.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_OrderBriefQD.Location = new System.Drawing.Point(683, 272);
            this.PMP_OrderBriefQD.Name = "PMP_OrderBriefQD";
            this.PMP_OrderBriefQD.Size = new System.Drawing.Size(328, 26);
            this.PMP_OrderBriefQD.TabIndex = 171;
            this.PMP_OrderBriefQD.TextEmptyTextTip = "店里同意签单的领导姓名";
            this.PMP_OrderBriefQD.TextMaxLength = 15;
            this.PMP_OrderBriefQD.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            this.PMP_OrderBriefQD.Visible = false;
            // 
            // PMP_BillPrice
            // 
            this.PMP_BillPrice.BackColor = System.Drawing.Color.Transparent;
            this.PMP_BillPrice.Cursor = Cursors.Hand;
            this.PMP_BillPrice.LblRemark = "发票面额:";
            this.PMP_BillPrice.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_BillPrice.Location = new System.Drawing.Point(684, 376);
            this.PMP_BillPrice.Name = "PMP_BillPrice";
            this.PMP_BillPrice.Size = new System.Drawing.Size(166, 26);
            this.PMP_BillPrice.TabIndex = 120;
            this.PMP_BillPrice.TextEmptyTextTip = null;
            this.PMP_BillPrice.TextRemark = "0";
            this.PMP_BillPrice.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // Btn_DisCount
            // 
            this.Btn_DisCount.BackColor = System.Drawing.Color.Transparent;
            this.Btn_DisCount.Cursor = Cursors.Hand;
            this.Btn_DisCount.DialogResult = DialogResult.None;
            this.Btn_DisCount.DownImage = null;
            this.Btn_DisCount.HoverImage = null;
            this.Btn_DisCount.Location = new System.Drawing.Point(785, 544);
            this.Btn_DisCount.Name = "Btn_DisCount";
            this.Btn_DisCount.NormalImage = Resources.btn0_orderdiscount;
            this.Btn_DisCount.Size = new System.Drawing.Size(60, 60);
            this.Btn_DisCount.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_DisCount.TabIndex = 128;
            this.Btn_DisCount.TabStop = false;
            this.Btn_DisCount.ToolTipText = null;
            this.Btn_DisCount.Click += new System.EventHandler(this.Btn_DisCount_Click);
            // 
            // Btn_CFoodCancel
            // 
            this.Btn_CFoodCancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CFoodCancel.Cursor = Cursors.Hand;
            this.Btn_CFoodCancel.DialogResult = DialogResult.None;
            this.Btn_CFoodCancel.DownImage = null;
            this.Btn_CFoodCancel.HoverImage = null;
            this.Btn_CFoodCancel.Location = new System.Drawing.Point(856, 544);
            this.Btn_CFoodCancel.Name = "Btn_CFoodCancel";
            this.Btn_CFoodCancel.NormalImage = Resources.btn0_foodcancel1;
            this.Btn_CFoodCancel.Size = new System.Drawing.Size(60, 60);
            this.Btn_CFoodCancel.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_CFoodCancel.TabIndex = 129;
            this.Btn_CFoodCancel.TabStop = false;
            this.Btn_CFoodCancel.ToolTipText = null;
            this.Btn_CFoodCancel.Click += new System.EventHandler(this.Btn_CFoodCancel_Click);
            // 
            // Btn_Return
            // 
            this.Btn_Return.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Return.Cursor = Cursors.Hand;
            this.Btn_Return.DialogResult = DialogResult.None;
            this.Btn_Return.DownImage = null;
            this.Btn_Return.HoverImage = null;
            this.Btn_Return.Location = new System.Drawing.Point(927, 544);
            this.Btn_Return.Name = "Btn_Return";
            this.Btn_Return.NormalImage = Resources.btn0_return1;
            this.Btn_Return.Size = new System.Drawing.Size(60, 60);
            this.Btn_Return.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_Return.TabIndex = 113;
            this.Btn_Return.TabStop = false;
            this.Btn_Return.ToolTipText = null;
            this.Btn_Return.Click += new System.EventHandler(this.Btn_Return_Click);
            // 
            // Btn_Statement
            // 
            this.Btn_Statement.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Statement.Cursor = Cursors.Hand;
            this.Btn_Statement.DialogResult = DialogResult.None;
            this.Btn_Statement.DownImage = Resources.btn0_orderclose3_off;
            this.Btn_Statement.HoverImage = null;
            this.Btn_Statement.Location = new System.Drawing.Point(714, 544);
            this.Btn_Statement.Name = "Btn_Statement";
            this.Btn_Statement.NormalImage = Resources.btn0_orderclose3;
            this.Btn_Statement.Size = new System.Drawing.Size(60, 60);
            this.Btn_Statement.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_Statement.TabIndex = 114;
            this.Btn_Statement.TabStop = false;
            this.Btn_Statement.ToolTipText = null;
            this.Btn_Statement.Click += new System.EventHandler(this.Btn_Statement_Click);
            // 
            // Btn_Alipay
            // 
            this.Btn_Alipay.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Alipay.Cursor = Cursors.Hand;
            this.Btn_Alipay.DialogResult = DialogResult.None;
            this.Btn_Alipay.DownImage = null;
            this.Btn_Alipay.HoverImage = null;
            this.Btn_Alipay.Location = new System.Drawing.Point(831, 177);
            this.Btn_Alipay.Name = "Btn_Alipay";
            this.Btn_Alipay.NormalImage = Resources.btn0_alipay;
            this.Btn_Alipay.Size = new System.Drawing.Size(50, 26);
            this.Btn_Alipay.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_Alipay.TabIndex = 168;
            this.Btn_Alipay.TabStop = false;
            this.Btn_Alipay.ToolTipText = null;
            this.Btn_Alipay.Click += new EventHandler(this.Btn_Alipay_Click);
            // 
            // Btn_AlipayCancel
            // 
            this.Btn_AlipayCancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_AlipayCancel.Cursor = Cursors.Hand;
            this.Btn_AlipayCancel.DialogResult = DialogResult.None;
            this.Btn_AlipayCancel.DownImage = null;
            this.Btn_AlipayCancel.HoverImage = null;
            this.Btn_AlipayCancel.Location = new System.Drawing.Point(831, 177);
            this.Btn_AlipayCancel.Name = "Btn_AlipayCancel";
            this.Btn_AlipayCancel.NormalImage = Resources.btn0_alipaycancel;
            this.Btn_AlipayCancel.Size = new System.Drawing.Size(70, 26);
            this.Btn_AlipayCancel.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_AlipayCancel.TabIndex = 170;
            this.Btn_AlipayCancel.TabStop = false;
            this.Btn_AlipayCancel.ToolTipText = null;
            this.Btn_AlipayCancel.Visible = false;
            this.Btn_AlipayCancel.Click += new EventHandler(this.Btn_AlipayCancel_Click);
            // 
            // PayModePnl_12
            // 
            this.PayModePnl_12.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_12.Cursor = Cursors.Hand;
            this.PayModePnl_12.LblRemark = "支付：";
            this.PayModePnl_12.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_12.Location = new System.Drawing.Point(861, 177);
            this.PayModePnl_12.Name = "PayModePnl_12";
            this.PayModePnl_12.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_12.TabIndex = 169;
            this.PayModePnl_12.TextEmptyTextTip = null;
            this.PayModePnl_12.TextRemark = "0";
            this.PayModePnl_12.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PayModePnl_11
            // 
            this.PayModePnl_11.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_11.Cursor = Cursors.Hand;
            this.PayModePnl_11.LblRemark = "支付：";
            this.PayModePnl_11.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_11.Location = new System.Drawing.Point(681, 177);
            this.PayModePnl_11.Name = "PayModePnl_11";
            this.PayModePnl_11.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_11.TabIndex = 146;
            this.PayModePnl_11.TextEmptyTextTip = null;
            this.PayModePnl_11.TextRemark = "0";
            this.PayModePnl_11.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // Btn_Card
            // 
            this.Btn_Card.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Card.Cursor = Cursors.Hand;
            this.Btn_Card.DialogResult = DialogResult.None;
            this.Btn_Card.DownImage = null;
            this.Btn_Card.HoverImage = null;
            this.Btn_Card.Location = new System.Drawing.Point(831, 46);
            this.Btn_Card.Name = "Btn_Card";
            this.Btn_Card.NormalImage = Resources.btn0_card;
            this.Btn_Card.Size = new System.Drawing.Size(50, 26);
            this.Btn_Card.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_Card.TabIndex = 138;
            this.Btn_Card.TabStop = false;
            this.Btn_Card.ToolTipText = null;
            this.Btn_Card.Click += new System.EventHandler(this.Btn_Member_Click);
            // 
            // Btn_CardCancel
            // 
            this.Btn_CardCancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CardCancel.Cursor = Cursors.Hand;
            this.Btn_CardCancel.DialogResult = DialogResult.None;
            this.Btn_CardCancel.DownImage = null;
            this.Btn_CardCancel.HoverImage = null;
            this.Btn_CardCancel.Location = new System.Drawing.Point(831, 46);
            this.Btn_CardCancel.Name = "Btn_CardCancel";
            this.Btn_CardCancel.NormalImage = Resources.btn0_cardcancel;
            this.Btn_CardCancel.Size = new System.Drawing.Size(70, 26);
            this.Btn_CardCancel.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_CardCancel.TabIndex = 139;
            this.Btn_CardCancel.TabStop = false;
            this.Btn_CardCancel.ToolTipText = null;
            this.Btn_CardCancel.Visible = false;
            this.Btn_CardCancel.Click += new System.EventHandler(this.Btn_CardCancel_Click);
            // 
            // Dgv_OrderFoodList
            // 
            this.Dgv_OrderFoodList.AllowUserToAddRows = false;
            this.Dgv_OrderFoodList.AllowUserToOrderColumns = true;
            this.Dgv_OrderFoodList.AllowUserToResizeColumns = false;
            this.Dgv_OrderFoodList.AllowUserToResizeRows = false;
            this.Dgv_OrderFoodList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.Dgv_OrderFoodList.BackgroundColor = SystemColors.Window;
            this.Dgv_OrderFoodList.BorderStyle = BorderStyle.Fixed3D;
            this.Dgv_OrderFoodList.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle11.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.Dgv_OrderFoodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.Dgv_OrderFoodList.ColumnHeadersHeight = 26;
            this.Dgv_OrderFoodList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv_OrderFoodList.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.FoodNO,
            this.FoodName,
            this.KindName,
            this.Describe,
            this.CardDescribe,
            this.Price,
            this.Quantity,
            this.CancelAllNum,
            this.FoodUnitName,
            this.Amount,
            this.OrderTime,
            this.OrderEmpName,
            this.OrderType,
            this.OrderTypeTxt,
            this.AddNum,
            this.CanDisCount,
            this.OldOrderID,
            this.OrderFood_id});
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = SystemColors.Window;
            dataGridViewCellStyle12.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = Color.Wheat;
            dataGridViewCellStyle12.SelectionForeColor = Color.DarkSlateBlue;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            this.Dgv_OrderFoodList.DefaultCellStyle = dataGridViewCellStyle12;
            this.Dgv_OrderFoodList.EnableHeadersVisualStyles = false;
            this.Dgv_OrderFoodList.GridColor = SystemColors.GradientActiveCaption;
            this.Dgv_OrderFoodList.Location = new System.Drawing.Point(6, 60);
            this.Dgv_OrderFoodList.Name = "Dgv_OrderFoodList";
            this.Dgv_OrderFoodList.ReadOnly = true;
            this.Dgv_OrderFoodList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Window;
            dataGridViewCellStyle13.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.Dgv_OrderFoodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.Dgv_OrderFoodList.RowHeadersVisible = false;
            this.Dgv_OrderFoodList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.Dgv_OrderFoodList.RowTemplate.Height = 23;
            this.Dgv_OrderFoodList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_OrderFoodList.Size = new System.Drawing.Size(673, 470);
            this.Dgv_OrderFoodList.TabIndex = 106;
            this.Dgv_OrderFoodList.CellClick += new DataGridViewCellEventHandler(this.Dgv_OrderFoodList_CellClick);
            this.Dgv_OrderFoodList.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.Dgv_OrderFoodList_DataBindingComplete);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 35F;
            this.Column1.HeaderText = "操作";
            this.Column1.Image = Resources.btn_describe50;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 41;
            // 
            // FoodNO
            // 
            this.FoodNO.DataPropertyName = "FoodNO";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.FoodNO.DefaultCellStyle = dataGridViewCellStyle14;
            this.FoodNO.FillWeight = 88F;
            this.FoodNO.HeaderText = "菜品编号";
            this.FoodNO.Name = "FoodNO";
            this.FoodNO.ReadOnly = true;
            this.FoodNO.Width = 88;
            // 
            // FoodName
            // 
            this.FoodName.DataPropertyName = "FoodName";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.FoodName.DefaultCellStyle = dataGridViewCellStyle15;
            this.FoodName.FillWeight = 133.6819F;
            this.FoodName.HeaderText = "菜品名称";
            this.FoodName.Name = "FoodName";
            this.FoodName.ReadOnly = true;
            this.FoodName.Width = 88;
            // 
            // KindName
            // 
            this.KindName.DataPropertyName = "KindName";
            this.KindName.FillWeight = 102.7463F;
            this.KindName.HeaderText = "大类";
            this.KindName.Name = "KindName";
            this.KindName.ReadOnly = true;
            this.KindName.Width = 60;
            // 
            // Describe
            // 
            this.Describe.DataPropertyName = "Describe";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Describe.DefaultCellStyle = dataGridViewCellStyle16;
            this.Describe.FillWeight = 78.34735F;
            this.Describe.HeaderText = "备注";
            this.Describe.Name = "Describe";
            this.Describe.ReadOnly = true;
            this.Describe.Width = 60;
            // 
            // CardDescribe
            // 
            this.CardDescribe.DataPropertyName = "Describe";
            this.CardDescribe.FillWeight = 1F;
            this.CardDescribe.HeaderText = "会员卡消费字串备注";
            this.CardDescribe.Name = "CardDescribe";
            this.CardDescribe.ReadOnly = true;
            this.CardDescribe.Visible = false;
            this.CardDescribe.Width = 158;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Price.DefaultCellStyle = dataGridViewCellStyle17;
            this.Price.FillWeight = 70F;
            this.Price.HeaderText = "单价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 60;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.FillWeight = 45F;
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 60;
            // 
            // CancelAllNum
            // 
            this.CancelAllNum.DataPropertyName = "CancelAllNum";
            this.CancelAllNum.FillWeight = 45F;
            this.CancelAllNum.HeaderText = "取消";
            this.CancelAllNum.Name = "CancelAllNum";
            this.CancelAllNum.ReadOnly = true;
            this.CancelAllNum.Width = 60;
            // 
            // FoodUnitName
            // 
            this.FoodUnitName.DataPropertyName = "FoodUnitName";
            this.FoodUnitName.FillWeight = 45F;
            this.FoodUnitName.HeaderText = "单位";
            this.FoodUnitName.Name = "FoodUnitName";
            this.FoodUnitName.ReadOnly = true;
            this.FoodUnitName.Width = 60;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Amount.DefaultCellStyle = dataGridViewCellStyle18;
            this.Amount.FillWeight = 103.2385F;
            this.Amount.HeaderText = "总金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 74;
            // 
            // OrderTime
            // 
            this.OrderTime.DataPropertyName = "OrderTime";
            this.OrderTime.FillWeight = 118.5002F;
            this.OrderTime.HeaderText = "点菜时间";
            this.OrderTime.Name = "OrderTime";
            this.OrderTime.ReadOnly = true;
            this.OrderTime.Width = 88;
            // 
            // OrderEmpName
            // 
            this.OrderEmpName.DataPropertyName = "OrderEmpName";
            this.OrderEmpName.FillWeight = 131.3936F;
            this.OrderEmpName.HeaderText = "点菜员";
            this.OrderEmpName.Name = "OrderEmpName";
            this.OrderEmpName.ReadOnly = true;
            this.OrderEmpName.Width = 74;
            // 
            // OrderType
            // 
            this.OrderType.DataPropertyName = "OrderType";
            this.OrderType.HeaderText = "类型ID";
            this.OrderType.Name = "OrderType";
            this.OrderType.ReadOnly = true;
            this.OrderType.Visible = false;
            this.OrderType.Width = 74;
            // 
            // OrderTypeTxt
            // 
            this.OrderTypeTxt.DataPropertyName = "OrderTypeTxt";
            this.OrderTypeTxt.HeaderText = "类型";
            this.OrderTypeTxt.Name = "OrderTypeTxt";
            this.OrderTypeTxt.ReadOnly = true;
            this.OrderTypeTxt.Width = 60;
            // 
            // AddNum
            // 
            this.AddNum.DataPropertyName = "AddNum";
            this.AddNum.FillWeight = 100.3578F;
            this.AddNum.HeaderText = "批次";
            this.AddNum.Name = "AddNum";
            this.AddNum.ReadOnly = true;
            this.AddNum.Width = 60;
            // 
            // CanDisCount
            // 
            this.CanDisCount.DataPropertyName = "CanDisCount";
            this.CanDisCount.FillWeight = 50.54033F;
            this.CanDisCount.HeaderText = "打折";
            this.CanDisCount.Name = "CanDisCount";
            this.CanDisCount.ReadOnly = true;
            this.CanDisCount.ThreeState = true;
            this.CanDisCount.Width = 41;
            // 
            // OldOrderID
            // 
            this.OldOrderID.DataPropertyName = "OldOrderID";
            this.OldOrderID.FillWeight = 79.90518F;
            this.OldOrderID.HeaderText = "分单";
            this.OldOrderID.Name = "OldOrderID";
            this.OldOrderID.ReadOnly = true;
            this.OldOrderID.Width = 60;
            // 
            // OrderFood_id
            // 
            this.OrderFood_id.DataPropertyName = "OrderFood_id";
            this.OrderFood_id.HeaderText = "OrderFood_id";
            this.OrderFood_id.Name = "OrderFood_id";
            this.OrderFood_id.ReadOnly = true;
            this.OrderFood_id.Visible = false;
            this.OrderFood_id.Width = 116;
            // 
            // PMP_OrderBrief
            // 
            this.PMP_OrderBrief.BackColor = System.Drawing.Color.Transparent;
            this.PMP_OrderBrief.Cursor = Cursors.Hand;
            this.PMP_OrderBrief.LblRemark = "账单备注:";
            this.PMP_OrderBrief.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_OrderBrief.Location = new System.Drawing.Point(683, 241);
            this.PMP_OrderBrief.Name = "PMP_OrderBrief";
            this.PMP_OrderBrief.Size = new System.Drawing.Size(328, 26);
            this.PMP_OrderBrief.TabIndex = 11;
            this.PMP_OrderBrief.TextEmptyTextTip = "如签单的客户姓名及情况";
            this.PMP_OrderBrief.TextMaxLength = 15;
            this.PMP_OrderBrief.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // Btn_GroupBuy
            // 
            this.Btn_GroupBuy.BackColor = System.Drawing.Color.Transparent;
            this.Btn_GroupBuy.Cursor = Cursors.Hand;
            this.Btn_GroupBuy.DialogResult = DialogResult.None;
            this.Btn_GroupBuy.DownImage = null;
            this.Btn_GroupBuy.HoverImage = null;
            this.Btn_GroupBuy.Location = new System.Drawing.Point(856, 613);
            this.Btn_GroupBuy.Name = "Btn_GroupBuy";
            this.Btn_GroupBuy.NormalImage = Resources.btn0_groupbuy;
            this.Btn_GroupBuy.Size = new System.Drawing.Size(60, 60);
            this.Btn_GroupBuy.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_GroupBuy.TabIndex = 136;
            this.Btn_GroupBuy.TabStop = false;
            this.Btn_GroupBuy.ToolTipText = null;
            this.Btn_GroupBuy.Click += new System.EventHandler(this.Btn_GroupBuy_Click);
            // 
            // Btn_CashBox
            // 
            this.Btn_CashBox.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CashBox.Cursor = Cursors.Hand;
            this.Btn_CashBox.DialogResult = DialogResult.None;
            this.Btn_CashBox.DownImage = null;
            this.Btn_CashBox.HoverImage = null;
            this.Btn_CashBox.Location = new System.Drawing.Point(927, 613);
            this.Btn_CashBox.Name = "Btn_CashBox";
            this.Btn_CashBox.NormalImage = Resources.btn0_cashbox;
            this.Btn_CashBox.Size = new System.Drawing.Size(60, 60);
            this.Btn_CashBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_CashBox.TabIndex = 135;
            this.Btn_CashBox.TabStop = false;
            this.Btn_CashBox.ToolTipText = null;
            this.Btn_CashBox.Click += new System.EventHandler(this.Btn_CashBox_Click);
            // 
            // PayModePnl_9
            // 
            this.PayModePnl_9.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_9.Cursor = Cursors.Hand;
            this.PayModePnl_9.LblRemark = "支付：";
            this.PayModePnl_9.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_9.Location = new System.Drawing.Point(681, 143);
            this.PayModePnl_9.Name = "PayModePnl_9";
            this.PayModePnl_9.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_9.TabIndex = 9;
            this.PayModePnl_9.TextEmptyTextTip = null;
            this.PayModePnl_9.TextRemark = "0";
            this.PayModePnl_9.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PayModePnl_10
            // 
            this.PayModePnl_10.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_10.Cursor = Cursors.Hand;
            this.PayModePnl_10.LblRemark = "支付：";
            this.PayModePnl_10.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_10.Location = new System.Drawing.Point(861, 143);
            this.PayModePnl_10.Name = "PayModePnl_10";
            this.PayModePnl_10.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_10.TabIndex = 10;
            this.PayModePnl_10.TextEmptyTextTip = null;
            this.PayModePnl_10.TextRemark = "0";
            this.PayModePnl_10.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // Chk_AllDisCount
            // 
            this.Chk_AllDisCount.AutoSize = true;
            this.Chk_AllDisCount.BackColor = System.Drawing.Color.Transparent;
            this.Chk_AllDisCount.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Chk_AllDisCount.ForeColor = System.Drawing.Color.Blue;
            this.Chk_AllDisCount.Location = new System.Drawing.Point(689, 309);
            this.Chk_AllDisCount.Name = "Chk_AllDisCount";
            this.Chk_AllDisCount.Size = new System.Drawing.Size(107, 29);
            this.Chk_AllDisCount.TabIndex = 132;
            this.Chk_AllDisCount.Text = "整单打折";
            this.Chk_AllDisCount.UseVisualStyleBackColor = false;
            this.Chk_AllDisCount.CheckedChanged += new EventHandler(this.Chk_AllDisCount_CheckedChanged);
            // 
            // lbl_Msg
            // 
            this.lbl_Msg.AutoSize = true;
            this.lbl_Msg.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Msg.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Msg.Location = new System.Drawing.Point(847, 378);
            this.lbl_Msg.Name = "lbl_Msg";
            this.lbl_Msg.Size = new System.Drawing.Size(160, 22);
            this.lbl_Msg.TabIndex = 130;
            this.lbl_Msg.Text = "若已开发票请填面额!";
            // 
            // PMP_NotDisCountClass
            // 
            this.PMP_NotDisCountClass.BackColor = System.Drawing.Color.Transparent;
            this.PMP_NotDisCountClass.Cursor = Cursors.Hand;
            this.PMP_NotDisCountClass.LblRemark = "不打折类:";
            this.PMP_NotDisCountClass.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_NotDisCountClass.Location = new System.Drawing.Point(851, 415);
            this.PMP_NotDisCountClass.Name = "PMP_NotDisCountClass";
            this.PMP_NotDisCountClass.Size = new System.Drawing.Size(160, 26);
            this.PMP_NotDisCountClass.TabIndex = 124;
            this.PMP_NotDisCountClass.TextEmptyTextTip = null;
            this.PMP_NotDisCountClass.TextRemark = "0";
            this.PMP_NotDisCountClass.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PMP_GoZero
            // 
            this.PMP_GoZero.BackColor = System.Drawing.Color.Transparent;
            this.PMP_GoZero.Cursor = Cursors.Hand;
            this.PMP_GoZero.LblRemark = "F3去零:";
            this.PMP_GoZero.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_GoZero.Location = new System.Drawing.Point(682, 447);
            this.PMP_GoZero.Name = "PMP_GoZero";
            this.PMP_GoZero.Size = new System.Drawing.Size(128, 26);
            this.PMP_GoZero.TabIndex = 117;
            this.PMP_GoZero.TextEmptyTextTip = null;
            this.PMP_GoZero.TextRemark = "0";
            this.PMP_GoZero.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PMP_Total
            // 
            this.PMP_Total.BackColor = System.Drawing.Color.Transparent;
            this.PMP_Total.Cursor = Cursors.Hand;
            this.PMP_Total.LblRemark = "实收总额:";
            this.PMP_Total.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_Total.Location = new System.Drawing.Point(851, 447);
            this.PMP_Total.Name = "PMP_Total";
            this.PMP_Total.Size = new System.Drawing.Size(160, 26);
            this.PMP_Total.TabIndex = 125;
            this.PMP_Total.TextEmptyTextTip = null;
            this.PMP_Total.TextRemark = "0";
            this.PMP_Total.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PMP_SeekZero
            // 
            this.PMP_SeekZero.BackColor = System.Drawing.Color.Transparent;
            this.PMP_SeekZero.Cursor = Cursors.Hand;
            this.PMP_SeekZero.LblRemark = "找零:";
            this.PMP_SeekZero.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_SeekZero.Location = new System.Drawing.Point(682, 479);
            this.PMP_SeekZero.Name = "PMP_SeekZero";
            this.PMP_SeekZero.Size = new System.Drawing.Size(168, 26);
            this.PMP_SeekZero.TabIndex = 126;
            this.PMP_SeekZero.TextEmptyTextTip = null;
            this.PMP_SeekZero.TextRemark = "0";
            this.PMP_SeekZero.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PMP_DisCountClass
            // 
            this.PMP_DisCountClass.BackColor = System.Drawing.Color.Transparent;
            this.PMP_DisCountClass.Cursor = Cursors.Hand;
            this.PMP_DisCountClass.LblRemark = "打折类:";
            this.PMP_DisCountClass.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_DisCountClass.Location = new System.Drawing.Point(682, 415);
            this.PMP_DisCountClass.Name = "PMP_DisCountClass";
            this.PMP_DisCountClass.Size = new System.Drawing.Size(168, 26);
            this.PMP_DisCountClass.TabIndex = 123;
            this.PMP_DisCountClass.TextEmptyTextTip = null;
            this.PMP_DisCountClass.TextRemark = "0";
            this.PMP_DisCountClass.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PMP_DisCount
            // 
            this.PMP_DisCount.BackColor = System.Drawing.Color.Transparent;
            this.PMP_DisCount.Cursor = Cursors.Hand;
            this.PMP_DisCount.LblRemark = "F2折扣率:";
            this.PMP_DisCount.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_DisCount.Location = new System.Drawing.Point(683, 339);
            this.PMP_DisCount.Name = "PMP_DisCount";
            this.PMP_DisCount.Size = new System.Drawing.Size(128, 26);
            this.PMP_DisCount.TabIndex = 116;
            this.PMP_DisCount.TextEmptyTextTip = null;
            this.PMP_DisCount.TextRemark = "100";
            this.PMP_DisCount.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PMP_DiscountPrice
            // 
            this.PMP_DiscountPrice.BackColor = System.Drawing.Color.Transparent;
            this.PMP_DiscountPrice.Cursor = Cursors.Hand;
            this.PMP_DiscountPrice.LblRemark = "折扣金额:";
            this.PMP_DiscountPrice.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_DiscountPrice.Location = new System.Drawing.Point(838, 339);
            this.PMP_DiscountPrice.Name = "PMP_DiscountPrice";
            this.PMP_DiscountPrice.Size = new System.Drawing.Size(146, 26);
            this.PMP_DiscountPrice.TabIndex = 118;
            this.PMP_DiscountPrice.TextEmptyTextTip = null;
            this.PMP_DiscountPrice.TextRemark = "0";
            this.PMP_DiscountPrice.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PayModePnl_1
            // 
            this.PayModePnl_1.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_1.Cursor = Cursors.Hand;
            this.PayModePnl_1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PayModePnl_1.LblRemark = "支付：";
            this.PayModePnl_1.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_1.Location = new System.Drawing.Point(681, 14);
            this.PayModePnl_1.Name = "PayModePnl_1";
            this.PayModePnl_1.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_1.TabIndex = 1;
            this.PayModePnl_1.TextEmptyTextTip = null;
            this.PayModePnl_1.TextRemark = "0";
            this.PayModePnl_1.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PayModePnl_3
            // 
            this.PayModePnl_3.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_3.Cursor = Cursors.Hand;
            this.PayModePnl_3.LblRemark = "支付：";
            this.PayModePnl_3.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_3.Location = new System.Drawing.Point(681, 46);
            this.PayModePnl_3.Name = "PayModePnl_3";
            this.PayModePnl_3.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_3.TabIndex = 3;
            this.PayModePnl_3.TextEmptyTextTip = null;
            this.PayModePnl_3.TextRemark = "0";
            this.PayModePnl_3.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PayModePnl_5
            // 
            this.PayModePnl_5.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_5.Cursor = Cursors.Hand;
            this.PayModePnl_5.LblRemark = "支付：";
            this.PayModePnl_5.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_5.Location = new System.Drawing.Point(681, 78);
            this.PayModePnl_5.Name = "PayModePnl_5";
            this.PayModePnl_5.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_5.TabIndex = 5;
            this.PayModePnl_5.TextEmptyTextTip = null;
            this.PayModePnl_5.TextRemark = "0";
            this.PayModePnl_5.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PayModePnl_7
            // 
            this.PayModePnl_7.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_7.Cursor = Cursors.Hand;
            this.PayModePnl_7.LblRemark = "支付：";
            this.PayModePnl_7.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_7.Location = new System.Drawing.Point(681, 110);
            this.PayModePnl_7.Name = "PayModePnl_7";
            this.PayModePnl_7.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_7.TabIndex = 7;
            this.PayModePnl_7.TextEmptyTextTip = null;
            this.PayModePnl_7.TextRemark = "0";
            this.PayModePnl_7.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // Lbl_HTxt
            // 
            this.Lbl_HTxt.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_HTxt.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_HTxt.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_HTxt.Location = new System.Drawing.Point(808, 339);
            this.Lbl_HTxt.Name = "Lbl_HTxt";
            this.Lbl_HTxt.Size = new System.Drawing.Size(29, 25);
            this.Lbl_HTxt.TabIndex = 111;
            this.Lbl_HTxt.Text = "%";
            // 
            // PMP_BillNo
            // 
            this.PMP_BillNo.BackColor = System.Drawing.Color.Transparent;
            this.PMP_BillNo.Cursor = Cursors.Hand;
            this.PMP_BillNo.LblRemark = "发票编号:";
            this.PMP_BillNo.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_BillNo.Location = new System.Drawing.Point(690, 571);
            this.PMP_BillNo.Name = "PMP_BillNo";
            this.PMP_BillNo.Size = new System.Drawing.Size(296, 26);
            this.PMP_BillNo.TabIndex = 119;
            this.PMP_BillNo.TextEmptyTextTip = "请输入发票编号";
            this.PMP_BillNo.TextMaxLength = 20;
            this.PMP_BillNo.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            this.PMP_BillNo.Visible = false;
            // 
            // Txt_PersonNo
            // 
            this.Txt_PersonNo.BorderStyle = BorderStyle.None;
            this.Txt_PersonNo.EmptyTextTip = null;
            this.Txt_PersonNo.EmptyTextTipColor = Color.DarkGray;
            this.Txt_PersonNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_PersonNo.Location = new System.Drawing.Point(597, 14);
            this.Txt_PersonNo.MaxLength = 3;
            this.Txt_PersonNo.Name = "Txt_PersonNo";
            this.Txt_PersonNo.Size = new System.Drawing.Size(74, 22);
            this.Txt_PersonNo.TabIndex = 112;
            this.Txt_PersonNo.KeyPress += new KeyPressEventHandler(this.Txt_PersonNo_KeyPress);
            // 
            // PayModePnl_8
            // 
            this.PayModePnl_8.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_8.Cursor = Cursors.Hand;
            this.PayModePnl_8.LblRemark = "支付：";
            this.PayModePnl_8.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_8.Location = new System.Drawing.Point(861, 110);
            this.PayModePnl_8.Name = "PayModePnl_8";
            this.PayModePnl_8.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_8.TabIndex = 8;
            this.PayModePnl_8.TextEmptyTextTip = null;
            this.PayModePnl_8.TextRemark = "0";
            this.PayModePnl_8.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PayModePnl_6
            // 
            this.PayModePnl_6.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_6.Cursor = Cursors.Hand;
            this.PayModePnl_6.LblRemark = "支付：";
            this.PayModePnl_6.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_6.Location = new System.Drawing.Point(861, 78);
            this.PayModePnl_6.Name = "PayModePnl_6";
            this.PayModePnl_6.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_6.TabIndex = 6;
            this.PayModePnl_6.TextEmptyTextTip = null;
            this.PayModePnl_6.TextRemark = "0";
            this.PayModePnl_6.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PayModePnl_4
            // 
            this.PayModePnl_4.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_4.Cursor = Cursors.Hand;
            this.PayModePnl_4.LblRemark = "支付：";
            this.PayModePnl_4.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_4.Location = new System.Drawing.Point(861, 46);
            this.PayModePnl_4.Name = "PayModePnl_4";
            this.PayModePnl_4.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_4.TabIndex = 4;
            this.PayModePnl_4.TextEmptyTextTip = null;
            this.PayModePnl_4.TextRemark = "0";
            this.PayModePnl_4.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // PayModePnl_2
            // 
            this.PayModePnl_2.BackColor = System.Drawing.Color.Transparent;
            this.PayModePnl_2.Cursor = Cursors.Hand;
            this.PayModePnl_2.LblRemark = "支付：";
            this.PayModePnl_2.LblRemarkColor = System.Drawing.Color.Blue;
            this.PayModePnl_2.Location = new System.Drawing.Point(861, 14);
            this.PayModePnl_2.Name = "PayModePnl_2";
            this.PayModePnl_2.Size = new System.Drawing.Size(150, 26);
            this.PayModePnl_2.TabIndex = 2;
            this.PayModePnl_2.TextEmptyTextTip = null;
            this.PayModePnl_2.TextRemark = "0";
            this.PayModePnl_2.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // Lbl_PersonNo
            // 
            this.Lbl_PersonNo.AutoSize = true;
            this.Lbl_PersonNo.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_PersonNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_PersonNo.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_PersonNo.Location = new System.Drawing.Point(556, 15);
            this.Lbl_PersonNo.Name = "Lbl_PersonNo";
            this.Lbl_PersonNo.Size = new System.Drawing.Size(58, 21);
            this.Lbl_PersonNo.TabIndex = 104;
            this.Lbl_PersonNo.Text = "人数：";
            // 
            // Lbl_TabNo
            // 
            this.Lbl_TabNo.AutoSize = true;
            this.Lbl_TabNo.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_TabNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_TabNo.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_TabNo.Location = new System.Drawing.Point(458, 15);
            this.Lbl_TabNo.Name = "Lbl_TabNo";
            this.Lbl_TabNo.Size = new System.Drawing.Size(58, 21);
            this.Lbl_TabNo.TabIndex = 103;
            this.Lbl_TabNo.Text = "房台：";
            // 
            // Lbl_TableType
            // 
            this.Lbl_TableType.AutoSize = true;
            this.Lbl_TableType.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_TableType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_TableType.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_TableType.Location = new System.Drawing.Point(307, 15);
            this.Lbl_TableType.Name = "Lbl_TableType";
            this.Lbl_TableType.Size = new System.Drawing.Size(90, 21);
            this.Lbl_TableType.TabIndex = 102;
            this.Lbl_TableType.Text = "房台类型：";
            // 
            // Lbl_OrderTime
            // 
            this.Lbl_OrderTime.AutoSize = true;
            this.Lbl_OrderTime.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_OrderTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_OrderTime.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_OrderTime.Location = new System.Drawing.Point(161, 15);
            this.Lbl_OrderTime.Name = "Lbl_OrderTime";
            this.Lbl_OrderTime.Size = new System.Drawing.Size(90, 21);
            this.Lbl_OrderTime.TabIndex = 101;
            this.Lbl_OrderTime.Text = "下单时间：";
            // 
            // Lbl_OrderNo
            // 
            this.Lbl_OrderNo.AutoSize = true;
            this.Lbl_OrderNo.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_OrderNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_OrderNo.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_OrderNo.Location = new System.Drawing.Point(13, 15);
            this.Lbl_OrderNo.Name = "Lbl_OrderNo";
            this.Lbl_OrderNo.Size = new System.Drawing.Size(74, 21);
            this.Lbl_OrderNo.TabIndex = 100;
            this.Lbl_OrderNo.Text = "账单号：";
            // 
            // GBox_TableType
            // 
            this.GBox_TableType.BackColor = System.Drawing.Color.Transparent;
            this.GBox_TableType.Controls.Add(this.Rdo_Statement);
            this.GBox_TableType.Controls.Add(this.Rdo_Null);
            this.GBox_TableType.Enabled = false;
            this.GBox_TableType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GBox_TableType.Location = new System.Drawing.Point(695, 534);
            this.GBox_TableType.Name = "GBox_TableType";
            this.GBox_TableType.Size = new System.Drawing.Size(147, 27);
            this.GBox_TableType.TabIndex = 18;
            this.GBox_TableType.TabStop = false;
            this.GBox_TableType.Text = "结账后房台状态";
            this.GBox_TableType.Visible = false;
            // 
            // Rdo_Statement
            // 
            this.Rdo_Statement.AutoSize = true;
            this.Rdo_Statement.BackColor = System.Drawing.Color.Transparent;
            this.Rdo_Statement.Enabled = false;
            this.Rdo_Statement.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Rdo_Statement.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Rdo_Statement.Location = new System.Drawing.Point(79, 6);
            this.Rdo_Statement.Name = "Rdo_Statement";
            this.Rdo_Statement.Size = new System.Drawing.Size(55, 24);
            this.Rdo_Statement.TabIndex = 20;
            this.Rdo_Statement.Text = "结账";
            this.Rdo_Statement.UseVisualStyleBackColor = false;
            // 
            // Rdo_Null
            // 
            this.Rdo_Null.AutoSize = true;
            this.Rdo_Null.BackColor = System.Drawing.Color.Transparent;
            this.Rdo_Null.Checked = true;
            this.Rdo_Null.Enabled = false;
            this.Rdo_Null.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Rdo_Null.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Rdo_Null.Location = new System.Drawing.Point(13, 10);
            this.Rdo_Null.Name = "Rdo_Null";
            this.Rdo_Null.Size = new System.Drawing.Size(55, 24);
            this.Rdo_Null.TabIndex = 19;
            this.Rdo_Null.TabStop = true;
            this.Rdo_Null.Text = "空台";
            this.Rdo_Null.UseVisualStyleBackColor = false;
            // 
            // PMP_DoubleGoZero
            // 
            this.PMP_DoubleGoZero.BackColor = System.Drawing.Color.Transparent;
            this.PMP_DoubleGoZero.Cursor = Cursors.Hand;
            this.PMP_DoubleGoZero.LblRemark = "支付:";
            this.PMP_DoubleGoZero.LblRemarkColor = System.Drawing.Color.Blue;
            this.PMP_DoubleGoZero.Location = new System.Drawing.Point(708, 447);
            this.PMP_DoubleGoZero.Name = "PMP_DoubleGoZero";
            this.PMP_DoubleGoZero.Size = new System.Drawing.Size(142, 26);
            this.PMP_DoubleGoZero.TabIndex = 127;
            this.PMP_DoubleGoZero.TextEmptyTextTip = null;
            this.PMP_DoubleGoZero.TextRemark = "0";
            this.PMP_DoubleGoZero.TextRemarkColor = System.Drawing.SystemColors.WindowText;
            // 
            // Btn_DZHUI
            // 
            this.Btn_DZHUI.BackColor = System.Drawing.Color.Transparent;
            this.Btn_DZHUI.Cursor = Cursors.Hand;
            this.Btn_DZHUI.DialogResult = DialogResult.None;
            this.Btn_DZHUI.DownImage = null;
            this.Btn_DZHUI.HoverImage = null;
            this.Btn_DZHUI.Location = new System.Drawing.Point(785, 613);
            this.Btn_DZHUI.Name = "Btn_DZHUI";
            this.Btn_DZHUI.NormalImage = Resources.btn0_gbdzhui;
            this.Btn_DZHUI.Size = new System.Drawing.Size(60, 60);
            this.Btn_DZHUI.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_DZHUI.TabIndex = 173;
            this.Btn_DZHUI.TabStop = false;
            this.Btn_DZHUI.ToolTipText = null;
            this.Btn_DZHUI.Click += new System.EventHandler(this.Btn_DZHUI_Click);
            // 
            // Btn_DZHUICancel
            // 
            this.Btn_DZHUICancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_DZHUICancel.Cursor = Cursors.Hand;
            this.Btn_DZHUICancel.DialogResult = DialogResult.None;
            this.Btn_DZHUICancel.DownImage = null;
            this.Btn_DZHUICancel.HoverImage = null;
            this.Btn_DZHUICancel.Location = new System.Drawing.Point(956, 203);
            this.Btn_DZHUICancel.Name = "Btn_DZHUICancel";
            this.Btn_DZHUICancel.NormalImage = Resources.btn0_dzhuicancel;
            this.Btn_DZHUICancel.Size = new System.Drawing.Size(55, 26);
            this.Btn_DZHUICancel.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Btn_DZHUICancel.TabIndex = 174;
            this.Btn_DZHUICancel.TabStop = false;
            this.Btn_DZHUICancel.ToolTipText = null;
            this.Btn_DZHUICancel.Visible = false;
            this.Btn_DZHUICancel.Click += new System.EventHandler(this.Btn_DZHUICancel_Click);
            // 
            // UCOrderClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.UCOrderClose;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.Btn_DZHUICancel);
            this.Controls.Add(this.Btn_DZHUI);
            this.Controls.Add(this.PMP_Remain);
            this.Controls.Add(this.PMP_OrderBriefQD);
            this.Controls.Add(this.PMP_BillPrice);
            this.Controls.Add(this.Btn_DisCount);
            this.Controls.Add(this.Btn_CFoodCancel);
            this.Controls.Add(this.Btn_Return);
            this.Controls.Add(this.Btn_Statement);
            this.Controls.Add(this.Btn_Alipay);
            this.Controls.Add(this.Btn_AlipayCancel);
            this.Controls.Add(this.PayModePnl_12);
            this.Controls.Add(this.PayModePnl_11);
            this.Controls.Add(this.pbWaiting);
            this.Controls.Add(this.Btn_Card);
            this.Controls.Add(this.Btn_CardCancel);
            this.Controls.Add(this.Dgv_OrderFoodList);
            this.Controls.Add(this.PMP_OrderBrief);
            this.Controls.Add(this.Btn_GroupBuy);
            this.Controls.Add(this.Btn_CashBox);
            this.Controls.Add(this.PayModePnl_9);
            this.Controls.Add(this.PayModePnl_10);
            this.Controls.Add(this.Chk_AllDisCount);
            this.Controls.Add(this.lbl_Msg);
            this.Controls.Add(this.PMP_NotDisCountClass);
            this.Controls.Add(this.PMP_GoZero);
            this.Controls.Add(this.PMP_Total);
            this.Controls.Add(this.PMP_SeekZero);
            this.Controls.Add(this.PMP_DisCountClass);
            this.Controls.Add(this.PMP_DisCount);
            this.Controls.Add(this.PMP_DiscountPrice);
            this.Controls.Add(this.PayModePnl_1);
            this.Controls.Add(this.PayModePnl_3);
            this.Controls.Add(this.PayModePnl_5);
            this.Controls.Add(this.PayModePnl_7);
            this.Controls.Add(this.Lbl_HTxt);
            this.Controls.Add(this.PMP_BillNo);
            this.Controls.Add(this.Txt_PersonNo);
            this.Controls.Add(this.PayModePnl_8);
            this.Controls.Add(this.PayModePnl_6);
            this.Controls.Add(this.PayModePnl_4);
            this.Controls.Add(this.PayModePnl_2);
            this.Controls.Add(this.LBox_RemarkList);
            this.Controls.Add(this.Lbl_PersonNo);
            this.Controls.Add(this.Lbl_TabNo);
            this.Controls.Add(this.Lbl_TableType);
            this.Controls.Add(this.Lbl_OrderTime);
            this.Controls.Add(this.Lbl_OrderNo);
            this.Controls.Add(this.GBox_TableType);
            this.Controls.Add(this.PMP_DoubleGoZero);
            this.Name = "UCOrderClose";
            this.Size = new System.Drawing.Size(1024, 696);
            this.Load += new System.EventHandler(this.UCOrderClose_Load);
            ((ISupportInitialize)(this.pbWaiting)).EndInit();
            ((ISupportInitialize)(this.Btn_DisCount)).EndInit();
            ((ISupportInitialize)(this.Btn_CFoodCancel)).EndInit();
            ((ISupportInitialize)(this.Btn_Return)).EndInit();
            ((ISupportInitialize)(this.Btn_Statement)).EndInit();
            ((ISupportInitialize)(this.Btn_Alipay)).EndInit();
            ((ISupportInitialize)(this.Btn_AlipayCancel)).EndInit();
            ((ISupportInitialize)(this.Btn_Card)).EndInit();
            ((ISupportInitialize)(this.Btn_CardCancel)).EndInit();
            ((ISupportInitialize)(this.Dgv_OrderFoodList)).EndInit();
            ((ISupportInitialize)(this.Btn_GroupBuy)).EndInit();
            ((ISupportInitialize)(this.Btn_CashBox)).EndInit();
            this.GBox_TableType.ResumeLayout(false);
            this.GBox_TableType.PerformLayout();
            ((ISupportInitialize)(this.Btn_DZHUI)).EndInit();
            ((ISupportInitialize)(this.Btn_DZHUICancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
