/*
 * Attaches a person's name to an existing bill as a new OrderPeople record. On confirm the bill
 * number and the name are checked, and the bill is looked up with the station prefix added before
 * the record is saved. Only after a successful save does the form set ScanPeopleName, log the
 * action and return OK to its opener.
 */
using System;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.ModalFormSale
{
    /// <summary>
    /// 消费人员挂靠账单:把扫描或录入的人员记入账单的消费人员(OrderPeople)
    /// </summary>
    public partial class FrmOrderPeople : Form
    {
        /// <summary>
        /// 挂靠成功的人员姓名
        /// </summary>
        public string ScanPeopleName = string.Empty;

        public FrmOrderPeople()
        {
            // Turns on owner-drawn, double-buffered painting with transparent back colour support
            // before the controls are built.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        /// <summary>
        /// 挂靠
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_OrderNo.Text.Trim().Equals(string.Empty))
                {
                    BaseManager.ControlWarning(txt_OrderNo, "账单号不能为空！");
                    return;
                }
                if (txt_PeopleName.Text.Trim().Equals(string.Empty))
                {
                    BaseManager.ControlWarning(txt_PeopleName, "人员不能为空！");
                    return;
                }
                // Bill IDs carry the station prefix, so the typed number is joined to it:
                // StationID "01" and "1234" give "011234". A null Orders_id on the returned object
                // is treated as no such bill.
                Orders orders = new OrdersBLL().GetSingleItem(new Orders() { Orders_id = BaseManager.StationID + txt_OrderNo.Text.Trim() });
                if (orders.Orders_id == null)
                {
                    BaseManager.ControlWarning(txt_OrderNo, "账单号不存在！");
                    return;
                }
                OrderPeople people = new OrderPeople();
                people.OrderPeople_id = BaseManager.GetTabCurrentID("OrderPeople");
                people.OrderID = orders.Orders_id;
                people.OrderTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                people.Uname = txt_PeopleName.Text.Trim();
                people.StationID = BaseManager.StationID;
                // Only the string "ok" counts as success. Any other result leaves the dialog open
                // with no message, and ScanPeopleName stays empty.
                if (new OrderPeopleBLL().AddObj(people).Equals("ok"))
                {
                    ScanPeopleName = people.Uname;
                    LogActionHelper.AddAction("人员挂靠账单", "", "", orders.Orders_id, people.Uname);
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
