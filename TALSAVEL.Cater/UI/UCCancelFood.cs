/*
 * A screen lets staff cancel part or all of one normal dish line on an order. On load it titles
 * itself with the table and order number, then fills the grid with the order's normal lines and
 * the cause list with a "请选择" entry at index 0. Confirming checks the row, cause and quantity,
 * reloads the line from storage and scales its quantity and amount down. It writes the line back,
 * lowers the order total by the removed amount, prints a cancel ticket, logs the action and
 * rebinds the grid. Returning disposes this control and loads the screen named by ReturnUc; for
 * "UCOrderClose", CloseParameterList must hold the table ID then the table type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 菜品取消（退菜）
    /// </summary>
    public partial class UCCancelFood : UserControl
    {
        private OrderFoodBLL orderFoodBLL = new OrderFoodBLL();

        #region 页面属性
        public string TabNo { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// 返回的页面
        /// </summary>
        public string ReturnUc { get; set; }
        /// <summary>
        /// 返回结账页面所需参数：房台ID、房台类型
        /// </summary>
        public string[] CloseParameterList { get; set; }
        #endregion

        public UCCancelFood()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
        }

        private void UCCancelFood_Load(object sender, EventArgs e)
        {
            // The ?? "" keeps Replace from failing when OrderId was never set, and the station ID
            // is stripped from the order number shown.
            lbl_Title.Text = "房台:" + TabNo + "  账单号:" + (OrderId ?? "").Replace(BaseManager.StationID, "");
            // With generation off, only the designer columns appear, each filled through its
            // DataPropertyName.
            Dgv_OrderFoodList.AutoGenerateColumns = false;
            BindDgv();
            //取消原因
            BillCause cause = new BillCause();
            cause.IsRevoked = 1;
            IList<BillCause> list = new BillCauseBLL().GetAllItems(1, cause);
            // The placeholder reuses the filter object after the query, so it never reaches
            // GetAllItems; ValidateControl rejects it through SelectedIndex <= 0.
            cause.CauseNo = "0";
            cause.CauseName = "请选择";
            list.Insert(0, cause);
            cbo_Cause.DataSource = list;
            cbo_Cause.DisplayMember = "CauseName";
            cbo_Cause.ValueMember = "CauseNo";
            if (BaseManager.KeyPadShow == "1")
            {
                txt_CancelNum.Click += BaseManager.TalsavelTxt_KeyPadDownRight;
            }
        }

        private void BindDgv()
        {
            OrderFood model = new OrderFood();
            model.OrderID = OrderId;
            // Only normal-type lines are listed, so a line switched to the cancel type drops out
            // on the next BindDgv.
            model.OrderType = (int)EnumHelper.OrderFoodType.normal;
            model.OrderFoodStr1 = BaseManager.IsCaterFast;
            Dgv_OrderFoodList.DataSource = orderFoodBLL.GetAllItems(1, model);
        }

        /// <summary>
        /// Hook方法,外部程序通过调用该方法来进入本程序的操作
        /// </summary>
        public void HookMethod(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_OK_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btn_Return_Click(null, null);
            }
        }

        /// <summary>
        /// 取消选中菜品：数量减少，累计取消数量记为负数，全部取消时菜品状态为取消
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (!ValidateControl())
            {
                return;
            }
            try
            {
                OrderFood model = new OrderFood();
                // Takes the hidden OrderFood_id of the selected row and reloads that line, so the
                // quantity and amount used come from storage, not the grid.
                model.OrderFood_id = Dgv_OrderFoodList.SelectedRows[0].Cells["OrderFood_id"].Value.ToString();
                model = orderFoodBLL.GetSingleItem(model);
                double quantity = Convert.ToDouble(model.Quantity);
                double cancelNum = Convert.ToDouble(txt_CancelNum.Text.Trim());
                // Cancelling exactly the ordered quantity passes here and marks the line cancelled
                // below.
                if (cancelNum > quantity)
                {
                    BaseManager.ControlWarning(txt_CancelNum, "取消数量不能大于点菜数量！");
                    return;
                }
                double cancelAmount = Convert.ToDouble(model.Amount);
                // Example: Amount 30.00, quantity 3, cancel 1 gives 30 × 2 / 3 = 20.00, and
                // cancelAmount becomes 30 − 20 = 10. Rounding before the subtraction makes
                // cancelAmount match what left the stored line.
                model.Amount = (Convert.ToDouble(model.Amount) * (quantity - cancelNum) / quantity).ToString("0.00");
                cancelAmount -= Convert.ToDouble(model.Amount);
                model.Quantity = (quantity - cancelNum).ToString();
                model.CancelCurrentNum = cancelNum.ToString();
                // The running cancel count is kept negative: empty counts as 0, so cancelling 1
                // gives -1 and a later 2 gives -3.
                model.CancelAllNum = (Convert.ToDouble(string.IsNullOrEmpty(model.CancelAllNum) ? "0" : model.CancelAllNum) - cancelNum).ToString();
                model.CauseNo = cbo_Cause.SelectedValue.ToString();
                model.CauseName = cbo_Cause.Text;
                if (quantity - cancelNum == 0)
                {
                    model.OrderType = (int)EnumHelper.OrderFoodType.cancel;
                }
                // The order total, ticket and log follow only when the line edit returns "ok"; any
                // other result ends the click with no message.
                if (orderFoodBLL.EditObj(model).Equals("ok"))
                {
                    // Subtracts the removed amount from the order total through parameters @p0 and
                    // @p1.
                    new OrdersBLL().Edit(new object[] { new object[] { "update Orders set TotalAmount=TotalAmount-@p0 where Orders_id = @p1", cancelAmount, OrderId } });
                    //打印取消菜单
                    PrintJobHelper.PrintJob("''" + model.OrderFood_id + "'',", EnumHelper.PrintType.cancelFood, OrderId, model.AddNum, model.CauseName);
                    LogActionHelper.AddAction("取消菜品", model.FoodNO, model.FoodName, OrderId, model.CauseName + "," + cancelNum);
                    BindDgv();
                    txt_CancelNum.Text = string.Empty;
                    BaseManager.ControlInfo(btn_OK, "取消成功！");
                }
            }
            catch (Exception ex)
            {
                // Any exception from conversion, lookup or storage is logged and shown; steps
                // already done before it are not undone.
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private bool ValidateControl()
        {
            if (Dgv_OrderFoodList.SelectedRows.Count == 0)
            {
                BaseManager.ControlWarning(Dgv_OrderFoodList, "请选择要取消的菜品！");
                return false;
            }
            if (cbo_Cause.SelectedIndex <= 0)
            {
                BaseManager.ControlWarning(cbo_Cause, "取消原因不能为空！");
                return false;
            }
            if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNumOrDouble, txt_CancelNum.Text.Trim()) || Convert.ToDouble(txt_CancelNum.Text.Trim()) <= 0)
            {
                BaseManager.ControlWarning(txt_CancelNum, "取消数量必须为大于0的数字！");
                return false;
            }
            return true;
        }

        private void btn_Return_Click(object sender, EventArgs e)
        {
            // The properties are still read after Dispose to build the next screen.
            this.Dispose();
            if ("UCOrderClose".Equals(ReturnUc))
            {
                UCDefault.Instance.uoc = new UCOrderClose();
                UCDefault.Instance.uoc.TabNo = TabNo;
                UCDefault.Instance.uoc.TabId = CloseParameterList[0];
                UCDefault.Instance.uoc.TabType = CloseParameterList[1];
                UCDefault.Instance.uoc.ReturnUc = "UCDefault";
                // The close screen gets a freshly loaded line list, so cancellations made here
                // show up there.
                UCDefault.Instance.uoc.orderFoodList = orderFoodBLL.GetAllItems(2, new OrderFood() { OrderID = OrderId, OrderFoodStr1 = BaseManager.IsCaterFast });
                UCDefault.Instance.uoc.OrderId = OrderId;
                FrmSale.LoadNewControl(UCDefault.Instance.uoc);
            }
            else if ("UCOrderList".Equals(ReturnUc))
            {
                UCDefault.Instance.uol = new UCOrderList();
                FrmSale.LoadNewControl(UCDefault.Instance.uol);
            }
            else
            {
                // Any other value, null included, returns to the shared UCDefault instance.
                FrmSale.LoadNewControl(UCDefault.Instance);
            }
        }
    }
}
