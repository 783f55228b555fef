namespace TALSAVEL.Cater.UI
{
    partial class UCOrderClose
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

        private ControlTALSAVEL.TalsavelGBox GBox_TableType;
        private ControlTALSAVEL.TalsavelRdo Rdo_Null;
        private ControlTALSAVEL.TalsavelRdo Rdo_Statement;
        private ControlTALSAVEL.TalsavelLbl Lbl_OrderNo;
        private ControlTALSAVEL.TalsavelLbl Lbl_OrderTime;
        private ControlTALSAVEL.TalsavelLbl Lbl_TableType;
        private ControlTALSAVEL.TalsavelLbl Lbl_TabNo;
        private ControlTALSAVEL.TalsavelLbl Lbl_PersonNo;
        private ControlTALSAVEL.TalsavelDgv Dgv_OrderFoodList;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_2;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_1;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_3;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_4;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_5;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_6;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_7;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_8;
        private ControlTALSAVEL.TalsavelLbl Lbl_HTxt;
        private ControlTALSAVEL.TalsavelTxt Txt_PersonNo;
        private System.Windows.Forms.ListBox LBox_RemarkList;
        private ControlTALSAVEL.TalsavelImgBtn Btn_Return;
        private ControlTALSAVEL.TalsavelImgBtn Btn_Statement;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_DisCount;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_GoZero;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_DiscountPrice;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_BillNo;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_BillPrice;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_DisCountClass;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_NotDisCountClass;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_Total;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_SeekZero;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_DoubleGoZero;
        private ControlTALSAVEL.TalsavelImgBtn Btn_DisCount;
        public ControlTALSAVEL.TalsavelImgBtn Btn_CFoodCancel;
        private ControlTALSAVEL.TalsavelLbl lbl_Msg;
        private ControlTALSAVEL.TalsavelChk Chk_AllDisCount;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_9;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_10;
        private ControlTALSAVEL.TalsavelImgBtn Btn_CashBox;
        private ControlTALSAVEL.TalsavelImgBtn Btn_GroupBuy;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_OrderBrief;
        private ControlTALSAVEL.TalsavelImgBtn Btn_Card;
        private ControlTALSAVEL.TalsavelImgBtn Btn_CardCancel;
        private System.Windows.Forms.DataGridViewImageColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn KindName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Describe;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn CancelAllNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderEmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderTypeTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddNum;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanDisCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn OldOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderFood_id;
        private System.Windows.Forms.PictureBox pbWaiting;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_11;
        private ControlTALSAVEL.TalsavelImgBtn Btn_Alipay;
        private ControlTALSAVEL.TalsavelPayModePnl PayModePnl_12;
        private ControlTALSAVEL.TalsavelImgBtn Btn_AlipayCancel;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_OrderBriefQD;
        private ControlTALSAVEL.TalsavelPayModePnl PMP_Remain;
        private ControlTALSAVEL.TalsavelImgBtn Btn_DZHUI;
        private ControlTALSAVEL.TalsavelImgBtn Btn_DZHUICancel;
    }
}
