/*
 * Shows a read-only order summary on a 1024×768 panel. When the control loads, it puts the company
 * name in the brand label, enlarges the grid fonts and binds the grid to the public orderFoodList.
 * Set that list before Load fires, because the binding happens only there. When binding finishes,
 * each amount cell is rewritten as a two-decimal string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using ControlTALSAVEL;

namespace TALSAVEL.Cater.UI
{
    public partial class UCViceScreen : UserControl
    {
        #region 初始化参数

        private double _notDisCount = 0;
        private double _disCount = 0;
        private double _totalPrice = 0;
        private double _currentPrice = 0;
        private string _ofPrintNOStr;
        private double DZAmount = 0; //抵值
        private FrmPayment fp = null;

        #region 公共属性

        /// <summary>
        /// 台位号
        /// </summary>
        public string TabNo { get; set; }

        /// <summary>
        /// 台类别
        /// </summary>
        public string TabType { get; set; }

        /// <summary>
        /// 台位ID
        /// </summary>
        public string TabId { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 返回的用户控件
        /// </summary>
        public string ReturnUc { get; set; }

        #endregion

        #region 实例化业务类

        OrdersBLL ordersBLL = new OrdersBLL();
        Sys_EmployeeBLL sys_EmployeeBLL = new Sys_EmployeeBLL();

        #endregion

        #region 支付方式类

        List<TalsavelPayModePnl> pnlPayModeList = new List<TalsavelPayModePnl>();
        DataRow[] billPayKindRowList = null;

        #endregion

        #region 其他变量

        /// <summary>
        /// 餐具数
        /// </summary>
        int tablewareNum = 0;

        /// <summary>
        /// 总数量
        /// </summary>
        double foodNum = 0;

        /// <summary>
        /// 支付凭证
        /// </summary>
        string payUpLoad = string.Empty;

        /// <summary>
        /// 第三方支付订单实体
        /// </summary>
        TALSAVEL.Cater.Model.Orders orders = null;

        /// <summary>
        /// 操作员
        /// </summary>
        TALSAVEL.Cater.Model.Sys_Employee sys_Employee = null;
        
        /// <summary>
        /// Read once, in the Load handler, as the grid's data source. Assigning a new list after
        /// Load does not rebind the grid. A null list leaves the grid with no rows.
        /// </summary>
        public IList<OrderFood> orderFoodList = null;
        /// <summary>
        ///台班增加的金额
        /// </summary>
        int BigaddNum = 0;
        /// <summary>
        /// 方便与会员添加的预付款大于多少需要打印凭证
        /// </summary>
        int myPayPrice = int.Parse(XmlHelper.GetXmlValue("PayPrice"));
        #endregion
        #endregion

        #region 构造函数
        public UCViceScreen()
        {
            // Runs before InitializeComponent so the style flags are in place before the child
            // controls are created. Double buffering together with painting everything in WM_PAINT
            // keeps the stretched background image from flickering on repaint.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
        }
        #endregion

        #region 窗体初始时加载数据

        private void UCOrderClose_Load(object sender, EventArgs e)
        {
            this.lblVSCompanyLogo.Text = BaseManager.CompanyName;
            // Replaces the designer's header font (12 pt) and cell font (10.5 pt) with 14 pt and
            // 12 pt for the larger display.
            this.VSOrderFoodList.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.VSOrderFoodList.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // With auto-generation off, only the seven designer columns appear, matched to list
            // items by DataPropertyName. Other OrderFood properties get no column.
            this.VSOrderFoodList.AutoGenerateColumns = false;
            this.VSOrderFoodList.DataSource = orderFoodList;
        }
        #endregion

        #region 单元格格式
        private void Dgv_OrderFoodList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewRow dr = dgv.Rows[i];
                // Converts whatever the bound amount is to float and formats it, for example 12.5
                // becomes "12.50". A null cell value converts to 0 and shows "0.00".
                dr.Cells["VS_Amount"].Value = Convert.ToSingle(dr.Cells["VS_Amount"].Value).ToString("0.00");
            }
        }
        #endregion

        #region 重写 Dispose 方法
        /// <summary>
        /// Disposes only the designer components container. The child controls are released by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
