/*
 * Reverses a settled bill. The header and each of its food lines are copied into a new unsettled
 * bill that points back at the old number, then the old bill is marked as re-paid with the typed
 * reason. All statements are gathered as SQL text plus parameters and passed to OrdersBLL.Edit in
 * one call: header insert first, food inserts next, and the update of the old bill last.
 * currentorderID must be set before the form loads, since Load appends it to the label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.UI;

namespace TALSAVEL.Cater.ModalFormSale
{
    /// <summary>
    /// 反结账:原账单改为重新结账单,复制出一张未结账的新账单(RePayOrderID为原单号)重新结算
    /// </summary>
    public partial class FrmOrderRePay : Form
    {
        OrdersBLL ordersBLL = new OrdersBLL();

        /// <summary>
        /// 当前订单ID(不含门店号)
        /// </summary>
        public string currentorderID = string.Empty;

        /// <summary>
        /// 新订单ID(含门店号)
        /// </summary>
        public string newOrdersId = string.Empty;

        public FrmOrderRePay()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        private void FrmOrderRePay_Load(object sender, EventArgs e)
        {
            lbl_OrdersID.Text += currentorderID;
        }

        /// <summary>
        /// 反结账
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                string cause = txt_Cause.Text.Trim();
                if (cause.Equals(string.Empty))
                {
                    BaseManager.ControlWarning(txt_Cause, "反结账原因不能为空！");
                    return;
                }
                // With StationID "01" and currentorderID "0005", oldId is "010005". The new ID
                // from GetTabCurrentID is used as is.
                string oldId = BaseManager.StationID + currentorderID;
                // newOrdersId is assigned before saving, so it holds a fresh ID even when the save
                // does not return "ok".
                newOrdersId = BaseManager.GetTabCurrentID("Orders");
                List<object> al = new List<object>();
                // The header copy keeps the table, guests, amount and staff of the old bill but
                // writes fixed values for the type, paid, invoice, upload and print-count columns.
                // It stores the unprefixed currentorderID as RePayOrderID.
                al.Add(new object[] { "insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum,RePayOrderID) select @p0,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,1,0,0,StationID,0,1,@p1 from Orders where Orders_id = @p2",
                    newOrdersId, currentorderID, oldId });
                //复制菜品
                string cols = "AddNum,FoodNO,FoodName,KindNo,KindName,FoodUnitName,Price,Quantity,DisCount,Amount,Describe,CanDisCount,OrderTime,OrderEmpNo,OrderEmpName,OrderType,CauseNo,CauseName,CancelCurrentNum,CancelAllNum,StationID,Brief,OrderFoodStr1,OrderFoodStr2,OrderFoodStr3,OrderFoodInt1,OrderFoodInt2,OrderFoodInt3";
                foreach (OrderFood of in new OrderFoodBLL().GetAllItems(2, new OrderFood() { OrderID = oldId }))
                {
                    // Each food line gets its own new OrderFood ID and the new bill ID, while
                    // OldOrderID and the columns in cols are copied unchanged from the source row.
                    al.Add(new object[] { string.Format("insert into OrderFood (OrderFood_id,OrderID,OldOrderID,{0}) select @p0,@p1,OldOrderID,{0} from OrderFood where OrderFood_id = @p2", cols),
                        BaseManager.GetTabCurrentID("OrderFood"), newOrdersId, of.OrderFood_id });
                }
                al.Add(new object[] { "update Orders set OrderType = @p0, RePayDescribe = @p1 where Orders_id = @p2", (int)EnumHelper.OrderType.rePay, cause, oldId });
                // On "ok" the main screen's order list is rebound so the new bill shows, and OK
                // closes the dialog. Any other result leaves the dialog open.
                if (ordersBLL.Edit(al.ToArray()).Equals("ok"))
                {
                    LogActionHelper.AddAction("反结账", "", "", oldId, cause);
                    UCDefault.Instance.uol.BindDgv();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
