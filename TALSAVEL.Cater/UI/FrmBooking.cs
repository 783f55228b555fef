/*
 * Lists bookings from a remote HTTP service and turns one of them into a local order on an empty
 * table. PostBooking sends form-style requests to the configured APPIFUrl and converts the reply's
 * data into a DataTable. The left grid shows unplaced bookings, and selecting a booking loads its
 * dishes into the right grid, which is reloaded after a quantity edit. Placing a booking checks
 * the chosen table, inserts an Orders row and one OrderFood row per dish, stores the total and
 * opens the table. It then queues a kitchen print and reports state 1 back to the service.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// APP预定列表：修改预定菜品数量、预定落单到房台
    /// </summary>
    public partial class FrmBooking : Form
    {
        /// <summary>
        /// Instance replaces this with a new form when it is null or already disposed.
        /// </summary>
        private static FrmBooking instance;
        /// <summary>
        /// 静态化当前实例
        /// </summary>
        public static FrmBooking Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new FrmBooking();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        public FrmBooking()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            // The designer defines the columns with DataPropertyName, so turning off
            // auto-generation keeps extra JSON fields from appearing as new columns.
            Dgv_BookingTable.AutoGenerateColumns = false;
            Dgv_BookingFood.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 调用预定接口，返回data列表，失败时返回null
        /// </summary>
        private DataTable PostBooking(string postData)
        {
            // The timeout is 30000 ms with UTF-8 both ways; an empty reply returns null without
            // showing any message.
            string json = BaseManager.PostRequest(XmlHelper.GetXmlValue("APPIFUrl"), postData, 30000, Encoding.UTF8, Encoding.UTF8);
            if (json != "")
            {
                // The reply must be a JSON object with code, message and data. Example:
                // {"code":"10000","data":null} gives an empty table, while any other code shows
                // its message and returns null.
                Hashtable ht = JsonConvert.DeserializeObject(json, typeof(Hashtable)) as Hashtable;
                if (ht["code"].ToString() == "10000")
                {
                    // A missing data value gives an empty table rather than null, so callers can
                    // tell a success with no rows from a failure.
                    return ht["data"] == null ? new DataTable() : JsonConvert.DeserializeObject<DataTable>(ht["data"].ToString());
                }
                // The message is always shown beside btn_Refresh, even when the request came from
                // a selection change or from placing.
                BaseManager.ControlInfo(btn_Refresh, ht["message"].ToString());
            }
            return null;
        }

        /// <summary>
        /// 绑定未落单的预定
        /// </summary>
        public void BindDgv_BookingTable()
        {
            // The dish grid is cleared first so that dishes from the previous booking don't stay
            // on screen after a reload.
            Dgv_BookingFood.DataSource = null;
            // bookingstate=0 asks for unplaced bookings; a failed request binds null and leaves
            // the grid empty.
            Dgv_BookingTable.DataSource = PostBooking("action=selbooking&stationid=" + BaseManager.StationID + "&businessid=" + BaseManager.CompanyID + "&bookingstate=0");
        }

        private void Dgv_BookingTable_SelectionChanged(object sender, EventArgs e)
        {
            if (Dgv_BookingTable.SelectedRows.Count > 0)
            {
                // Uses the cell named bookingid, the Name that the designer gives that column.
                Dgv_BookingFood.DataSource = PostBooking("action=selbookingfood&bookingid=" + Dgv_BookingTable.SelectedRows[0].Cells["bookingid"].Value);
            }
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            BindDgv_BookingTable();
        }

        /// <summary>
        /// 修改预定菜品数量
        /// </summary>
        private void btn_UpdFood_Click(object sender, EventArgs e)
        {
            if (Dgv_BookingFood.SelectedRows.Count > 0)
            {
                DataGridViewRow row = Dgv_BookingFood.SelectedRows[0];
                FrmUpdBookingFood frm = new FrmUpdBookingFood();
                // Cells are read by column Name, including the hidden bookingfoodid column.
                frm.BookingFood_id = row.Cells["bookingfoodid"].Value.ToString();
                frm.FoodNo = row.Cells["foodno"].Value.ToString();
                frm.FoodName = row.Cells["foodname"].Value.ToString();
                frm.Quantity = row.Cells["quantity"].Value.ToString();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reuses the selection handler to reload the current booking's dishes after an
                    // edit is saved.
                    Dgv_BookingTable_SelectionChanged(null, null);
                }
            }
        }

        /// <summary>
        /// 预定落单：选择空台，开账单写入预定菜品，送厨房打印并回写预定状态
        /// </summary>
        private void btn_Plac_Click(object sender, EventArgs e)
        {
            if (Dgv_BookingTable.SelectedRows.Count == 0 || Dgv_BookingFood.Rows.Count == 0)
            {
                BaseManager.ControlInfo(btn_Plac, "请选择有菜品的预定！");
                return;
            }
            FrmPlacBooking frm = new FrmPlacBooking();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                TablesBLL tablesBLL = new TablesBLL();
                Tables table = new Tables();
                table.Tables_id = frm.NewTableID;
                table = tablesBLL.GetSingleItem(table);
                // Any state other than the empty-table ID stops here, before anything is written.
                if (!table.TableState_id.Equals(BaseManager.GetWholeID(EnumHelper.TabState.emptyTable)))
                {
                    BaseManager.ControlWarning(btn_Plac, "落单房台已开台！");
                    return;
                }
                DataGridViewRow booking = Dgv_BookingTable.SelectedRows[0];
                Orders order = new Orders();
                order.Orders_id = BaseManager.GetTabCurrentID("Orders");
                order.OrderTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Values after the SQL text fill @p0 to @p7 in order. OrderType, IsPayOff,
                // IsInvoice, IsUpload and PrintNum are fixed in the SQL, and TurnDescribe is the
                // prefix, the booking ID and a trailing comma.
                new OrdersBLL().Edit(new object[] { new object[] { "insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum,TurnDescribe) values (@p0,@p1,@p2,@p3,@p4,@p5,1,0,0,@p6,0,1,@p7)",
                    order.Orders_id, order.OrderTime, table.Tables_id, Convert.ToInt32(booking.Cells["peoplenum"].Value), BaseManager.UserID, BaseManager.UserName, BaseManager.StationID, "预定" + booking.Cells["bookingid"].Value + "," } });
                // The food view is loaded from the database only when the cache has no dtFoodView
                // entry, and it is then stored under that key.
                DataTable dtFood = CacheHelper.GetCache<DataTable>("dtFoodView");
                if (dtFood == null)
                {
                    dtFood = new V_FoodBLL().GetAllItems(null);
                    CacheHelper.Add("dtFoodView", dtFood);
                }
                OrderFoodBLL orderFoodBLL = new OrderFoodBLL();
                string foodNOs = string.Empty;
                double total = 0;
                foreach (DataGridViewRow row in Dgv_BookingFood.Rows)
                {
                    OrderFood of = new OrderFood();
                    of.OrderFood_id = BaseManager.GetTabCurrentID("OrderFood");
                    of.OrderID = order.Orders_id;
                    of.FoodNO = row.Cells["foodno"].Value.ToString();
                    of.FoodName = row.Cells["foodname"].Value.ToString();
                    of.Price = row.Cells["price"].Value.ToString();
                    of.Quantity = row.Cells["quantity"].Value.ToString();
                    // Example: a price of 28.5 and a quantity of 2 give "57.00"; total adds up
                    // these rounded amounts.
                    of.Amount = (Convert.ToDouble(of.Price) * Convert.ToDouble(of.Quantity)).ToString("0.00");
                    of.DisCount = 100;
                    of.OrderTime = order.OrderTime;
                    of.OrderEmpNo = BaseManager.UserID;
                    of.OrderEmpName = BaseManager.UserName;
                    of.OrderType = (int)EnumHelper.OrderFoodType.normal;
                    of.CancelCurrentNum = of.CancelAllNum = "0";
                    of.StationID = BaseManager.StationID;
                    // Quotes in FoodNO are doubled for the Select filter; a dish not found in the
                    // view keeps default kind, unit and CanDisCount values.
                    DataRow[] foods = dtFood.Select("FoodNO='" + of.FoodNO.Replace("'", "''") + "'");
                    if (foods.Length > 0)
                    {
                        of.KindNo = foods[0]["KindNo"].ToString();
                        of.KindName = foods[0]["KindName"].ToString();
                        of.FoodUnitName = foods[0]["FoodUnitName"].ToString();
                        of.CanDisCount = Convert.ToInt32(foods[0]["CanDisCount"]);
                    }
                    orderFoodBLL.AddObj(of);
                    // Builds a quoted list such as 'A01','B02', with a trailing comma, for
                    // PrintJob.
                    foodNOs += "'" + of.FoodNO + "',";
                    total += Convert.ToDouble(of.Amount);
                }
                // The insert left TotalAmount unset, so it is written once all dishes are added.
                new OrdersBLL().Edit(new object[] { new object[] { "update Orders set TotalAmount=@p0 where Orders_id = @p1", total, order.Orders_id } });
                // The table is switched to open only after the order and its dishes are saved.
                table.TableState_id = BaseManager.GetWholeID(EnumHelper.TabState.openTable);
                tablesBLL.EditObj(table);
                PrintJobHelper.PrintJob(foodNOs, EnumHelper.PrintType.orderDishes, order.Orders_id, 0, "预定");
                LogActionHelper.AddAction("预定落单", "", "", order.Orders_id, booking.Cells["bookingid"].Value + "," + table.TableNO);
                // The state change is reported last; a failed reply shows its message but doesn't
                // undo the local order.
                PostBooking("action=updbookingstate&bookingid=" + booking.Cells["bookingid"].Value + "&bookingstate=1&tableno=" + table.TableNO);
                BindDgv_BookingTable();
                // Refreshes the table overview so that the newly opened table shows there.
                UCDefault.Instance.RefreshTables();
                BaseManager.ControlInfo(btn_Plac, "落单成功！");
            }
            catch (Exception ex)
            {
                // Any exception during placing is logged and then shown in a plain message box.
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmBooking_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form maximizes the FrmSale window again.
            FrmSale.Instance.WindowState = FormWindowState.Maximized;
        }
    }
}
