/*
 * Cancels an open order and frees its table. Load appends the order and table values to the labels
 * and fills the cause list. Choosing the cause with value "50" reveals a free-text box. OK
 * validates the input and asks for confirmation. It then totals the order's dishes and builds SQL
 * statements that close the order, reset the table and, when needed, delete the OrdersB row. It
 * submits them in one Edit call, then prints, logs, closes and refreshes the order list. The
 * caller must set currentorderID, currentTableNo and currentTableId before showing the form,
 * because Load reads them once.
 */
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.Model;
using ControlTALSAVEL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 取消账单
    /// </summary>
    public partial class FrmOrderCancel : Form
    {
        #region 类变量
        private AutomaticSize automaticSizeMain = new AutomaticSize();
        TablesBLL tablesBLL = new TablesBLL();
        OrdersBLL ordersBLL = new OrdersBLL();
        OrderFoodBLL orderFoodBLL = new OrderFoodBLL();
        #endregion

        #region 类属性
        /// <summary>
        /// 当前房台信息
        /// </summary>
        public string currentTableNo = string.Empty;

        /// <summary>
        /// 当前房台ID
        /// </summary>
        public string currentTableId = string.Empty;

        /// <summary>
        /// 当前订单ID
        /// </summary>
        public string currentorderID = string.Empty;
        #endregion

        #region 构造函数
        public FrmOrderCancel()
        {
            // Paint styles are set before the designer controls are created, giving
            // double-buffered painting that supports transparent back colors.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }
        #endregion

        #region 窗体事件
        private void FrmOrderCancel_Load(object sender, EventArgs e)
        {
            // The values are appended to the designer texts "单号:" and "房台:", not assigned over
            // them.
            lbl_OrdersID.Text += this.currentorderID;
            lbl_TableNo.Text += this.currentTableNo;
            // The other-cause label and box stay hidden until the cause with value "50" is
            // selected.
            talsavelLbl2.Visible = txt_Cause.Visible = false;

            BindCbo();
        }
        #endregion

        #region 页面控件

        /// <summary>
        /// 绑定原因
        /// </summary>
        private void BindCbo()
        {
            BillCauseBLL bll = new BillCauseBLL();
            //取消账单
            BillCause cause = new BillCause();
            // The same BillCause object is first the query filter for GetAllItems. It is then
            // reused as the placeholder row inserted at index 0.
            cause.IsRevoked = 1;
            IList<BillCause> llist = bll.GetAllItems(1, cause);
            cause.CauseNo = "0";
            cause.CauseName = "请选择";
            // The placeholder sits at index 0, which ValidateControl rejects as no cause chosen.
            llist.Insert(0, cause);

            this.cbo_Cause.DataSource = llist;
            this.cbo_Cause.DisplayMember = "CauseName";
            this.cbo_Cause.ValueMember = "CauseNo";
            if (cbo_Cause.Items.Count > 0)
            {
                cbo_Cause.SelectedIndex = 0;
            }
        }

        private void cbo_Cause_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other selection hides the box and clears its text, so causeInfo falls back to
            // the combo text.
            if (cbo_Cause.SelectedValue.ToString().Equals("50"))
            {
                talsavelLbl2.Visible = txt_Cause.Visible = true;
            }
            else
            {
                talsavelLbl2.Visible = txt_Cause.Visible = false;

                txt_Cause.Text = string.Empty;
            }
        }
        #endregion 

        #region 事件

        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControl())
                {
                    DialogResult result = TalsavelMsgBox.Show(null, "您确定取消选中的账单吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                    if (result == DialogResult.OK)
                    {
                        List<string> al = new List<string>();
                        double amountNoDis = 0;
                        double amountDis = 0;

                        // If the free text is blank after trimming, the selected cause name is
                        // stored instead.
                        string causeInfo = txt_Cause.Text.Trim() == string.Empty ? cbo_Cause.Text : txt_Cause.Text.Trim();

                        //更新订单菜品状态
                        OrderFood orderFood1 = new OrderFood();
                        // Every statement below keys the order as StationID followed by
                        // currentorderID.
                        orderFood1.OrderID = BaseManager.StationID + currentorderID;
                        orderFood1.OrderType = (int)EnumHelper.OrderFoodType.normal;
                        IList<OrderFood> orderFood = orderFoodBLL.GetAllItems(1, orderFood1);
                        // Dishes with CanDisCount 0 count as non-discountable; any other value
                        // counts as discountable. For example, 10.00 with CanDisCount 0 and 25.50
                        // with 1 give NoDis 10, Dis 25.5 and TotalAmount "35.50".
                        for (int i = 0; i < orderFood.Count; i++)
                        {
                            OrderFood o = orderFood[i];
                            //不优惠的
                            if (o.CanDisCount == 0)
                            {
                                amountNoDis += Convert.ToDouble(o.Amount);
                            }
                            else
                            {
                                amountDis += Convert.ToDouble(o.Amount);
                            }
                        }

                        // The order is marked OrderType 2 and IsPayOff 1 with the current time and
                        // user as checkout. Single quotes in the cause are doubled before it is
                        // concatenated into the SQL.
                        al.Add("update Orders set CheckOutTime = '" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +
                            "' ,CheckOutEmpNo='" + TALSAVEL.Cater.BaseClass.BaseManager.UserID + "',CheckOutEmpName='" +
                            BaseManager.UserName + "',OrderType = 2 , IsPayOff=1 , TotalAmount=" + (amountDis + amountNoDis).ToString("0.00") +
                            " , DisTotalAmount=" + amountDis.ToString("0.00") + ",NoDisTotalAmount=" + amountNoDis.ToString("0.00") +
                            ", CancelDescribe = '" + causeInfo.Replace("'", "''") + "' where  Orders_id = '" + BaseManager.StationID + currentorderID + "'");

                        // The table is reset to the empty-table state and TableInt1 to 0.
                        al.Add("update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.emptyTable) +
                         "',TableInt1=0 where Tables_id = '" + currentTableId + "'");

                        Orders orders = new Orders();
                        orders.Orders_id = BaseManager.StationID + currentorderID;
                        //订单临时结算状态
                        if (ordersBLL.GetSingleItem(orders).IsPayOff.Equals(1))
                        {
                            al.Add("DELETE FROM OrdersB  where  OrdersB_id = '" + BaseManager.StationID + currentorderID + "'");
                        }

                        // Printing, logging and closing happen only when Edit returns "ok". Any
                        // other result leaves the form open with no message.
                        if(ordersBLL.Edit(al.ToArray()).Equals("ok"))
                        {
                            //打印
                            PrintJobHelper.PrintJob("", EnumHelper.PrintType.cancelBill, orders.Orders_id, 0, causeInfo);
                            //操作记录
                            LogActionHelper.AddAction("取消账单", "", "", BaseManager.StationID + currentorderID, causeInfo);

                            DialogResult = result;
                            this.Close();
                            // The order list is rebound after the dialog closes.
                            UCDefault.Instance.uol.BindDgv();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and its message shown, and the form stays open.
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The designer sets DialogResult Cancel on this button and on btn_Exit, so the caller sees
        /// Cancel.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 验证
        private bool ValidateControl()
        {
            if (cbo_Cause.SelectedIndex.Equals(0))
            {
                BaseManager.ControlWarning(cbo_Cause, "取消原因不能为空！");
                return false;
            }

            // An other cause is recognized by value "50" or display text "其他". It requires
            // non-blank free text that passes the IsSqlFilter check.
            if (cbo_Cause.SelectedValue.ToString().Equals("50") || cbo_Cause.Text.Equals("其他"))
            {
                if (txt_Cause.Text.Trim().Equals(string.Empty))
                {
                    BaseManager.ControlWarning(txt_Cause, "取消原因不能为空！");
                    return false;
                }
                if (Strings.IsSqlFilter(txt_Cause.Text.Trim()))
                {
                    BaseManager.ControlWarning(txt_Cause, "取消原因中包含特殊字符！");
                    return false;
                }
            }

            // This length check runs for every cause. A cleared, hidden box measures 0.
            if (ValidateHelper.GetStringLength(txt_Cause.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(txt_Cause, "取消原因不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }
            return true;
        }       
        #endregion
    }
}
