/*
 * Shows one day's income summary, with a manager login panel in front of it. The caller must
 * assign IncomeInfo before the form loads. Load copies the settled-bill figures from that array
 * into labels. It then sums order amounts and fetches pay-way rows, both for the time window read
 * from the XML settings keys OrderDaySTime and OrderDayETime. Finally it picks a panel: the
 * summary for users with role "2" or the admin ID, the login panel for everyone else. btn_OK then
 * checks a manager's number and password before revealing the summary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using System.Data.SQLite;
using System.Collections;


namespace TALSAVEL.Cater.UI
{
    public partial class FrmOrderIncome : Form
    {
        OrderFoodBLL orderfoodBLL = new OrderFoodBLL();
        Sys_EmployeeBLL sys_EmployeeBLL = new Sys_EmployeeBLL();
        OrderPayWayBLL orderPayWayBLL = new OrderPayWayBLL();
        /// <summary>
        /// 总结信息
        /// 0总桌数
        /// 1销售总金额
        /// 2折扣金额
        /// 3去零金额
        /// 4实收金额
        /// 5总人数
        /// </summary>
        public double[] IncomeInfo = null;

        public FrmOrderIncome( )
        {

            // Set before InitializeComponent so the transparent-background labels and buttons
            // paint over the stretched background image with double buffering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        /// <summary>
        /// IncomeInfo must hold at least six values: null throws NullReferenceException and a
        /// shorter array throws IndexOutOfRangeException. Indexes 0 and 5 print unformatted, while
        /// the money values use "0.00", so 1234.5 shows as "1234.50".
        /// </summary>
        private void FrmOrderIncome_Load(object sender, EventArgs e)
        {
            //总桌数
            lbl_Tabs.Text = IncomeInfo[0].ToString();
            //销售总金额
            lbl_OffTotalAmount.Text = IncomeInfo[1].ToString("0.00");
            //折扣金额
            lbl_OffDiscountAmount.Text = IncomeInfo[2].ToString("0.00");
            //去零金额
            lbl_OffOddment.Text = IncomeInfo[3].ToString("0.00");
            //实收金额
            lbl_OffFactAmount.Text = IncomeInfo[4].ToString("0.00");
            //总人数
            lbl_TotalPeopleNum.Text = IncomeInfo[5].ToString();

            // The window bounds travel in OrderFoodStr1 and OrderFoodStr2. The pay-way query at
            // 622 reads the same two keys, so both figures cover the same period.
            OrderFood orderfood = new OrderFood();
            orderfood.OrderFoodStr1 = XmlHelper.GetXmlValue("OrderDaySTime");
            orderfood.OrderFoodStr2 = XmlHelper.GetXmlValue("OrderDayETime");
            IList<OrderFood> orderFoodMLst = orderfoodBLL.GetAllItems(10, orderfood);
            // The sum starts at 0, so an empty list displays "0.00". The total adds it to the
            // amount parsed back from lbl_OffFactAmount's text, e.g. 850.00 + 150 = "1000.00".
            double sumAmount = 0;
            for (int num = 0; num < orderFoodMLst.Count; num++)
            {
                sumAmount += Convert.ToDouble(orderFoodMLst[num].Amount);
            }
            //餐费金额
            lbl_OnAmount.Text = sumAmount.ToString("0.00");
            //总金额
            lbl_TotalAmount.Text = (Convert.ToDouble(lbl_OffFactAmount.Text) + sumAmount).ToString("0.00");
            //结算明细
            Dgv_PayWay.AutoGenerateColumns = false;
            // AutoGenerateColumns is off, so the table's columns must be named PayKindName and
            // PayValue to match the designer columns' DataPropertyName.
            DataTable mLst = orderPayWayBLL.GetAllItems("0", XmlHelper.GetXmlValue("OrderDaySTime"), XmlHelper.GetXmlValue("OrderDayETime"));
            Dgv_PayWay.DataSource = mLst;
            //格式化
            
            Dgv_PayWay.Columns["PayValue"].DefaultCellStyle.Format = "N2";
            //判断登陆用户是否为管理员和经理
            if (BaseManager.UserRole.IndexOf("2") >= 0 || BaseManager.UserID == "admin")
            {
                GBox_Login.Visible = false;
                GBox_OrderIncome.Visible = true;
            }
            else
            {
                // Other users see only the login panel until a manager passes btn_OK.
                GBox_Login.Visible = true;
                GBox_OrderIncome.Visible = false;
            }
        }

        #region 登录确认事件
        /// <summary>
        /// 登录确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Any exception is logged and shown in a message box, and the form stays open.
            try
            {
                // Checks run in order and stop at the first failure. The empty checks use the
                // untrimmed text, so input made only of spaces passes them.
                if (txt_EmpNo.Text == string.Empty)
                {
                    BaseManager.ControlWarning(txt_EmpNo, "编号不能为空！");
                    return;
                }
                if (txt_EmpPwd.Text == string.Empty)
                {
                    BaseManager.ControlWarning(txt_EmpPwd, "密码不能为空！");
                    return;
                }

                if (Common.Strings.IsSqlFilter(txt_EmpNo.Text.Trim())){
                    BaseManager.ControlWarning(txt_EmpNo, "编号中包含特殊字符！");
                    return;
                }
                if (Common.Strings.IsSqlFilter(txt_EmpPwd.Text.Trim()))
                {
                    BaseManager.ControlWarning(txt_EmpPwd, "密码中包含特殊字符！");
                    return;
                }
                Sys_Employee sys_Employee = new Sys_Employee();
                sys_Employee.EmpNo = txt_EmpNo.Text.Trim();
                // A result whose EmpNo is null is treated as no employee with that number.
                Sys_Employee EmployeeM = sys_EmployeeBLL.GetSingleItem(1, sys_Employee);
                if (EmployeeM.EmpNo == null)
                {
                    BaseManager.ControlWarning(txt_EmpNo, "编号错误！");
                    return;
                }
                // An IsRevoked value of 0 marks a stopped account.
                if (EmployeeM.IsRevoked == 0)
                {
                    BaseManager.ControlWarning(txt_EmpNo, "账号已停用，请联系管理员！");
                    return;
                }
                // The stored password is compared with the encrypted form of the trimmed input.
                if (EmployeeM.EmpPwd.Equals(BaseManager.Encrypt(txt_EmpPwd.Text.Trim())))
                {
                    // Same test Load applies to the current user: any RoleIds string containing
                    // "2" reveals the summary.
                    if (EmployeeM.RoleIds.IndexOf("2") >= 0)
                    {
                        GBox_Login.Visible = false;
                        GBox_OrderIncome.Visible = true;
                    }
                    else
                    {
                        BaseManager.ControlWarning(txt_EmpNo, "请输入经理角色编号和密码！");
                        return;
                    }
                }
                else
                {
                    BaseManager.ControlWarning(txt_EmpPwd, "登录密码错误！");
                    return;
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message); return;
            }
        }
        #endregion

        #region  取消事件
        /// <summary>
        /// Also runs on Escape, because the form's CancelButton is btn_Cancel.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region  退出事件
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
