/*
 * Moves the dishes selected in the grid from one table's order to another table's order. On load
 * the control shows the source table and order number and binds the grid to that order's normal
 * dishes. btn_OK_Click checks the selection and target table, reuses the target table's first
 * order row or creates a new order and marks the table open, then reassigns each dish, shifts
 * TotalAmount between the two orders, prints a transfer slip and logs the action. Callers set
 * oldTableNo, oldOrderID and ReturnUc before the control loads, and HookMethod forwards Enter and
 * Escape to the two buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 转菜（分单）：把选中的菜品转到另一房台的账单
    /// </summary>
    public partial class UCTurnFood : UserControl
    {
        private OrderFoodBLL orderFoodBLL = new OrderFoodBLL();
        private OrdersBLL ordersBLL = new OrdersBLL();
        private TablesBLL tablesBLL = new TablesBLL();

        #region 页面属性
        public string oldTableNo { get; set; }
        public string oldOrderID { get; set; }
        /// <summary>
        /// 返回的页面
        /// </summary>
        public string ReturnUc { get; set; }
        #endregion

        public UCTurnFood()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
        }

        private void UCTurnFood_Load(object sender, EventArgs e)
        {
            // A null order ID becomes an empty string so Replace does not throw, and the station
            // ID is stripped from the displayed number.
            lbl_Title.Text = "房台:" + oldTableNo + "  账单号:" + (oldOrderID ?? "").Replace(BaseManager.StationID, "");
            // Only the designer columns appear, bound by DataPropertyName; the hidden OrderFood_id
            // column is what btn_OK_Click reads for each selected row.
            Dgv_OrderFoodList.AutoGenerateColumns = false;
            BindDgv();
            // The on-screen keypad is attached to the target-table box only when the KeyPadShow
            // setting is "1".
            if (BaseManager.KeyPadShow == "1")
            {
                txt_NewTable.Click += BaseManager.TalsavelTxt_KeyPadDownRight;
            }
        }

        private void BindDgv()
        {
            OrderFood model = new OrderFood();
            model.OrderID = oldOrderID;
            model.OrderType = (int)EnumHelper.OrderFoodType.normal;
            model.OrderFoodStr1 = BaseManager.IsCaterFast;
            // Also called after each transfer so the grid is reloaded from the source order.
            Dgv_OrderFoodList.DataSource = orderFoodBLL.GetAllItems(1, model);
        }

        /// <summary>
        /// Hook方法,外部程序通过调用该方法来进入本程序的操作
        /// </summary>
        public void HookMethod(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The handlers ignore sender and args, so passing null is enough to simulate the
                // clicks.
                btn_OK_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btn_Return_Click(null, null);
            }
        }

        /// <summary>
        /// 转菜：目标房台为空台时开新账单，菜品记为目标账单的下一次加单
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (Dgv_OrderFoodList.SelectedRows.Count == 0)
                {
                    BaseManager.ControlWarning(Dgv_OrderFoodList, "请选择要转的菜品！");
                    return;
                }
                string newTableNo = txt_NewTable.Text.Trim();
                // Rejects an empty entry, the source table itself, or text that fails the
                // IsValidNum pattern.
                if (newTableNo.Equals("") || newTableNo.Equals(oldTableNo) || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, newTableNo))
                {
                    BaseManager.ControlWarning(txt_NewTable, "目标房台输入错误！");
                    return;
                }
                Tables table = new Tables();
                table.TableNO = newTableNo;
                table = tablesBLL.GetSingleItem(1, table);
                // The lookup is treated as not found when the returned object has an empty
                // Tables_id.
                if (string.IsNullOrEmpty(table.Tables_id))
                {
                    BaseManager.ControlWarning(txt_NewTable, "目标房台不存在！");
                    return;
                }
                //目标房台的未结账单
                DataRow[] drs = ordersBLL.GetAllItems(null).Select("TableID='" + table.Tables_id.Replace("'", "''") + "'");
                string newOrderID;
                int addNum = 0;
                if (drs.Length > 0)
                {
                    newOrderID = drs[0]["Orders_id"].ToString();
                    // The moved dishes count as the next add-on round of the existing order, e.g.
                    // stored AddNum 2 gives 3; a newly created order keeps 0.
                    addNum = Convert.ToInt32(drs[0]["AddNum"]) + 1;
                }
                else
                {
                    newOrderID = BaseManager.GetTabCurrentID("Orders");
                    // Positional values fill @p0 to @p5 in order; people count, order type,
                    // payment, invoice, upload and print flags are fixed in the SQL.
                    ordersBLL.Edit(new object[] { new object[] { "insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values (@p0,@p1,@p2,1,@p3,@p4,1,0,0,@p5,0,1)",
                        newOrderID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), table.Tables_id, BaseManager.UserID, BaseManager.UserName, BaseManager.StationID } });
                    table.TableState_id = BaseManager.GetWholeID(EnumHelper.TabState.openTable);
                    tablesBLL.EditObj(table);
                }
                string foodNOs = string.Empty;
                double moved = 0;
                foreach (DataGridViewRow row in Dgv_OrderFoodList.SelectedRows)
                {
                    OrderFood model = new OrderFood();
                    model.OrderFood_id = row.Cells["OrderFood_id"].Value.ToString();
                    model = orderFoodBLL.GetSingleItem(model);
                    // Appends a marker plus the source order number without the station ID,
                    // comma-terminated, so repeated transfers build up a trail.
                    model.OldOrderID = model.OldOrderID + "转" + oldOrderID.Replace(BaseManager.StationID, "") + ",";
                    model.OrderID = newOrderID;
                    model.AddNum = addNum;
                    orderFoodBLL.EditObj(model);
                    // Builds a quoted list such as 'A','B', with a trailing comma, which is passed
                    // to the print job.
                    foodNOs += "'" + model.FoodNO + "',";
                    moved += Convert.ToDouble(model.Amount);
                }
                // The same total is taken from the source order and added to the target, so the
                // two TotalAmounts still sum to what they did before.
                ordersBLL.Edit(new object[] { new object[] { "update Orders set TotalAmount=TotalAmount-@p0 where Orders_id = @p1", moved, oldOrderID },
                    new object[] { "update Orders set TotalAmount=TotalAmount+@p0 where Orders_id = @p1", moved, newOrderID } });
                //打印分单
                PrintJobHelper.PrintJob(foodNOs, EnumHelper.PrintType.turnFood, newOrderID, addNum, oldTableNo + "," + newTableNo);
                LogActionHelper.AddAction("转菜", "", "", oldOrderID, oldTableNo + "桌 转菜至 " + newTableNo + "桌(" + newOrderID + ")");
                BindDgv();
                BaseManager.ControlInfo(btn_OK, "转菜成功！");
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Return_Click(object sender, EventArgs e)
        {
            // This control is disposed before the replacement screen is loaded.
            this.Dispose();
            if ("UCOrderList".Equals(ReturnUc))
            {
                // A new UCOrderList instance is stored on UCDefault before loading, rather than
                // reusing an earlier one.
                UCDefault.Instance.uol = new UCOrderList();
                FrmSale.LoadNewControl(UCDefault.Instance.uol);
            }
            else
            {
                FrmSale.LoadNewControl(UCDefault.Instance);
            }
        }
    }
}
