/*
 * Runs a single-instance bill lookup screen. The load handler sets default search values. The
 * query button builds a SQL filter string from the pickers, type combo, paid-state radios and bill
 * number box, then passes it to BindDgv. BindDgv reads orders from the local tables or the online
 * view depending on orderSource, adds display text, numbers each row and binds the upper grid.
 * Selecting an order row then loads that order's food and payment rows into the two detail grids.
 * The three DataTable fields and orderSource are the state shared between these handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using TALSAVEL.Cater.BaseClass;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 查单功能界面
    /// </summary>
    public partial class UCSearchBill : ControlTALSAVEL.TalsavelUC
    {
        private IContainer components = null;
        /// <summary>
        /// dtOrder holds the latest order query result; dtPayWay and dtOrderFood hold the selected
        /// order's details and are emptied on the next selection change.
        /// </summary>
        DataTable dtOrder = null;
        DataTable dtPayWay = null;
        DataTable dtOrderFood = null;

        /// <summary>
        /// Local data goes through OrdersBLL; online data goes through V_OrdersBLL. The detail BLLs
        /// serve both sources through their plain and B-prefixed methods.
        /// </summary>
        TALSAVEL.Cater.BLL.OrdersBLL obll = new BLL.OrdersBLL();
        TALSAVEL.Cater.BLL.OrderFoodBLL ofbll = new BLL.OrderFoodBLL();
        TALSAVEL.Cater.BLL.OrderPayWayBLL opwbll = new BLL.OrderPayWayBLL();
        TALSAVEL.Cater.BLL.V_OrdersBLL v_obll = new TALSAVEL.Cater.BLL.V_OrdersBLL();

        /// <summary>
        /// 账单数据的来源
        /// A-本地  B-线上
        /// </summary>
        string orderSource = "A";
        //fj:权限
        private static bool fj = false;
        /// <summary>
        /// Read only in the private constructor, so it must be set before Instance is first read.
        /// Changing it afterwards does not affect an instance that already exists. When true, the
        /// query and clear buttons are disabled and show their off images.
        /// </summary>
        public static bool Power
        {
            get { return fj; }
            set { fj = value; }
        }

        /// <summary>
        /// 私有函数，构造函数
        /// </summary>
        private UCSearchBill()
        {
            // Must run first, because the buttons configured below are created here.
            InitializeComponent();
            //fj:权限
            if (Power)
            {
                btn_WhereSel.Enabled = false; //fj:权限

                btn_Reset.Enabled = false; //fj:权限

                btn_WhereSel.Image = global::TALSAVEL.Cater.Properties.Resources.btn_search_off; //fj:权限

                btn_Reset.Image = global::TALSAVEL.Cater.Properties.Resources.btn_clear_off; //fj:权限
            }
            else
            {
                btn_WhereSel.Image = global::TALSAVEL.Cater.Properties.Resources.btn_search;

                btn_Reset.Image = global::TALSAVEL.Cater.Properties.Resources.btn_clear;
            }
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// 窗体静态实例
        /// </summary>
        private static UCSearchBill instance;
        /// <summary>
        /// Creates the instance lazily on first read. Setting it to null makes the next read build
        /// a fresh control.
        /// </summary>
        public static UCSearchBill Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCSearchBill(); 
                }
                return instance;
            }
            set { instance = value; }
        }
       
        /// <summary>
        /// 加载事件
        /// </summary>
        private void UCSearchBill_Load(object sender, EventArgs e)
        {
            // Upper-cased so that "a" also counts as local. Any value other than "A" is treated as
            // online data.
            orderSource = XmlHelper.GetXmlValue("OrderSource").ToUpper();
            
            // Start defaults to the first day of the current month at BaseManager.DaySTime. For
            // example, if DaySTime is "08:00", the text is the current year-month followed by "-01
            // 08:00".
            dtpSTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM") + "-01 " + BaseManager.DaySTime);
            // The end time comes from config here, while the clear button also takes the start
            // time from config (OrderSTime) rather than the month start.
            dtpETime.Value = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderETime"));
            cbo_OType.SelectedIndex = 0;
            // With auto-generation off, only the designer columns show, each matched to table
            // columns by DataPropertyName.
            Dgv_Order.AutoGenerateColumns = false;
            Dgv_PayWay.AutoGenerateColumns = false;
            Dgv_OdrFood.AutoGenerateColumns = false;
        }

        #region 按钮事件
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void btn_WhereSel_Click(object sender, EventArgs e)
        {
            //获取开始时间
            string dStime = dtpSTime.Text;
            //获取结束时间
            string dEtime = dtpETime.Text;
            //获取下拉框选择内容
            int oType = cbo_OType.SelectedIndex;
            //获取账单号
            string orderNo = Txt_ONo.Text.Trim();

            //开始时间 大于 结束时间不允许查询
            if (Convert.ToDateTime(dStime) > Convert.ToDateTime(dEtime))
            {
                // The check compares the picker texts in yyyy-MM-dd HH:mm form, so equal start and
                // end times are allowed.
                BaseManager.ControlInfo(dtpSTime, "开始时间不能大于结束时间！");
                return;
            }
            string selWhere = string.Empty;
            // The picker texts go straight into the filter, and BETWEEN includes both ends.
            selWhere = "(ordertime between '" + dStime + "' and '" + dEtime + "') ";

            // The combo index doubles as the OrderType code: items 1 to 4 match the codes BindDgv
            // turns back into the same labels. Index 0 means every type except 5, which BindDgv
            // labels 额外收入.
            if (oType != 0)
            {
                selWhere += " and OrderType = " + oType;
            }
            else
            {
                selWhere += " and OrderType <> 5 ";
            }

            // When Rdo_All is checked, no paid-state condition is added.
            if (Rdo_Yes.Checked == true)
            {
                selWhere += " and IsPayOff = 1 ";
            }
            else if (Rdo_No.Checked == true)
            {
                selWhere += " and IsPayOff = 0 ";
            }

            if (!string.IsNullOrEmpty(orderNo))
            {
                // Single quotes are doubled so the text stays inside the LIKE literal, and the %
                // signs match the number anywhere in Orders_id.
                selWhere += " and Orders_id like '%" + orderNo.Replace("'", "''") + "%' ";
            }

            BindDgv(selWhere);
        }

        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            dtpSTime.Value = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderSTime"));
            dtpETime.Value = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderETime"));
            cbo_OType.SelectedIndex = 0;
            Txt_ONo.Text = string.Empty;
            Rdo_All.Checked = true;
            // The filter 1<>1 matches no row, so the grid is rebound to an empty table with the
            // expected columns.
            BindDgv("1<>1");
        }
        #endregion

        #region 绑定数据格
        /// <summary>
        /// 绑定账单数据格
        /// </summary>
        /// <param name="selWhere">查询条件</param>
        private void BindDgv(string selWhere)
        {
            
            int pageN = 0;

            if (orderSource.Equals("A"))//本地数据
            {
                // Passes the total row count as the page size with page 1, so the single page
                // holds every matching row. The sort key is Orders.Orders_id here and OrderTime
                // for online data; pageN is not used afterwards.
                dtOrder = obll.GetPageList(obll.GetCount(""), 1, "Orders.Orders_id", true, selWhere, out pageN).Tables[0];
                // Only local tables get OrderFrom added here. Online rows must already carry that
                // column, because the selection handler reads it.
                dtOrder.Columns.Add("OrderFrom");
            }
            else//线上数据
            {
                dtOrder = v_obll.GetPageList(v_obll.GetCount(""), 1, "OrderTime", false, selWhere, out pageN).Tables[0];
            }
            dtOrder.Columns.Add("OrderTypeTxt");
            dtOrder.Columns.Add("BelongReport");

            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                DataRow dr = dtOrder.Rows[i];
                // The station prefix is removed from column 0 for display.
                // Dgv_Order_SelectionChanged prepends BaseManager.StationID again when it queries
                // details.
                dr[0] = (dr[0].ToString()).Replace(BaseManager.StationID, string.Empty);
                //若为同步表数据，则添加数据来源
                if (orderSource.Equals("A"))
                {
                    dr["OrderFrom"] = "A";
                }
                // Codes outside 1–5 leave OrderTypeTxt empty.
                switch (Convert.ToInt32(dr["OrderType"]))
                {
                    case 1:
                        dr["OrderTypeTxt"] = "正常单";
                        break;
                    case 2:
                        dr["OrderTypeTxt"] = "取消单";
                        break;
                    case 3:
                        dr["OrderTypeTxt"] = "被拼台";
                        break;
                    case 4:
                        dr["OrderTypeTxt"] = "重新结账";
                        break;
                    case 5:
                        dr["OrderTypeTxt"] = "额外收入";
                        break;
                }

                // OrderInt1 picks the report period label. A value of 0 gives an empty string, and
                // codes outside 0–3 leave the cell null.
                switch (Convert.ToInt32(dr["OrderInt1"]))
                {
                    case 0:
                        dr["BelongReport"] = "";
                        break;
                    case 1:
                        dr["BelongReport"] = "中市";
                        break;
                    case 2:
                        dr["BelongReport"] = "晚市";
                        break;
                    case 3:
                        dr["BelongReport"] = "夜市";
                        break;
                }
            }

            //创建一个DataColumn对象
            DataColumn myDataColumn = new DataColumn();

            //使用其DataType属性指定列中存储数据的类型
            myDataColumn.DataType = System.Type.GetType("System.Int32");

            //使用其ColumnName属性提供列名称
            myDataColumn.ColumnName = "myOrderID";

            //使用AutoIncrement属性创建一个自动递增列
            myDataColumn.AutoIncrement = true;

            //使用AutoIncrementSeed和 AutoIncrementStep属性定义种子值和增量值
            myDataColumn.AutoIncrementSeed = 1;
            // The new table starts with only this auto-increment column. Load then appends
            // dtOrder's columns, so myOrderID numbers the rows 1, 2, 3… in read order.
            myDataColumn.AutoIncrementStep = 1;

            //创建DataTable对象myDataTable
            DataTable dataTable = new DataTable("table");

            //将myDataColumn添加到Columns中
            dataTable.Columns.Add(myDataColumn);

            // Reads dtOrder row by row for the Load call below.
            DataTableReader DataTableReader = new DataTableReader(dtOrder);

            //将DataTableReader的内容载入DataTable中
            dataTable.Load(DataTableReader);

            //设置数据格数据源
            Dgv_Order.DataSource = dataTable;
            if (orderSource.Equals("A"))//本地数据
            {
                // With designer columns, grid column 0 is orders_id and column 2 is myOrderID.
                // Local data shows the bill number; online data shows the running row number
                // instead.
                Dgv_Order.Columns[0].Visible = true;  
                Dgv_Order.Columns[2].Visible = false;
            }
            else//线上数据
            {
                Dgv_Order.Columns[0].Visible = false;
                Dgv_Order.Columns[2].Visible = true;
            }
            
        }

        /// <summary>
        /// 账单数据格索引更改事件
        /// </summary>
        private void Dgv_Order_SelectionChanged(object sender, EventArgs e)
        {
            // Emptying the old detail tables keeps stale details from showing when no row is
            // selected. On the first selection both tables are still null, so this step is
            // skipped.
            if(dtOrderFood != null && dtPayWay != null)
            {
                dtOrderFood.Clear();
                dtPayWay.Clear();
                Dgv_OdrFood.DataSource = dtOrderFood;
                Dgv_PayWay.DataSource = dtPayWay;
            }
            if (Dgv_Order.SelectedRows.Count> 0)
            {
                int pageN = 0;
              // Cells[0] is orders_id with the prefix stripped at bind time, so the station ID is
              // prepended here to match stored OrderID values.
              string  sWhere = "OrderID ='" +BaseManager.StationID+ Dgv_Order.SelectedRows[0].Cells[0].Value.ToString() + "'";
              // This is true only when the cell holds the string "A". Null, DBNull or any other
              // value takes the GetB methods.
              if ("A".Equals(Dgv_Order.SelectedRows[0].Cells["OrderFrom"].Value))
              {
                  // Uses the same one-page paging as BindDgv: the total count is passed as the
                  // page size, so page 1 returns every row.
                  dtOrderFood = ofbll.GetPageList(ofbll.GetCount(""), 1,  sWhere, out pageN).Tables[0];
                  dtPayWay = opwbll.GetPageList(opwbll.GetCount(""), 1, sWhere, out pageN).Tables[0];
              }
              else
              {
                  dtOrderFood = ofbll.GetBPageList(ofbll.GetBCount(""), 1, sWhere, out pageN).Tables[0];
                  dtPayWay = opwbll.GetBPageList(opwbll.GetBCount(""), 1,  sWhere, out pageN).Tables[0];
              }
                // Each payment row's second column is used as BillPayKind_id, and one BLL lookup
                // per row fetches the name shown in the PayKindName column.
                dtPayWay.Columns.Add("PayKindName");

                for (int i = 0; i < dtPayWay.Rows.Count; i++)
                {
                    DataRow dr = dtPayWay.Rows[i];

                    TALSAVEL.Cater.Model.BillPayKind myBillPayKind = new TALSAVEL.Cater.Model.BillPayKind();
                    myBillPayKind.BillPayKind_id = dr[1].ToString();
                    dtPayWay.Rows[i]["PayKindName"] = new TALSAVEL.Cater.BLL.BillPayKindBLL().GetSingleItem(myBillPayKind).PayKindName;
                    // Strips the station prefix from column 0 of each payment row for display.
                    dr[0] = (dr[0].ToString()).Replace(BaseManager.StationID, string.Empty);
                }
                dtOrderFood.Columns.Add("OFoodTypeTxt");
                for (int i = 0; i < dtOrderFood.Rows.Count; i++)
                {
                    DataRow dr = dtOrderFood.Rows[i];
                    // In the food table the order ID is column 1, not column 0, so the prefix is
                    // stripped there.
                    dr[1] = (dr[1].ToString()).Replace(BaseManager.StationID, string.Empty);
                    // OrderType 0 shows 取消 and 1 shows 正常; any other value leaves the cell empty.
                    if (Convert.ToInt32(dr["OrderType"]) == 0) { dr["OFoodTypeTxt"] = "取消"; }
                    else if (Convert.ToInt32(dr["OrderType"]) == 1) { dr["OFoodTypeTxt"] = "正常"; }
                }
                Dgv_OdrFood.DataSource = dtOrderFood;
                Dgv_PayWay.DataSource = dtPayWay;
                // Formats are set again after each rebind of the detail grids.
                SetColumnsStyle();

            }
          
        }

        /// <summary>
        /// 设置datagridview的列样式，暂只修改数字显示格式
        /// </summary>
        private void SetColumnsStyle()
        {
            // N2 shows two decimals with group separators; for example, 1234.5 displays as
            // 1,234.50.
            Dgv_PayWay.Columns["PayValue"].DefaultCellStyle.Format = "N2";
            Dgv_OdrFood.Columns["Price"].DefaultCellStyle.Format = "N2";
            Dgv_OdrFood.Columns["Amount"].DefaultCellStyle.Format = "N2";
        }

        /// <summary>
        /// Runs after every rebind of the food grid, including the clearing step on selection
        /// change.
        /// </summary>
        private void Dgv_OdrFood_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewRow r = dgv.Rows[i];
                // Lower-casing makes the match case-insensitive, so any note containing
                // "consumeflag" in any casing is blanked.
                if (r.Cells["Describe"].Value.ToString().ToLower().IndexOf("consumeflag") >= 0) r.Cells["Describe"].Value = "";
            }
        }
        #endregion
    }
}
