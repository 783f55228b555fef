/*
 * Asks the payment service whether a customer's flash-pay order is paid, and if so records it on
 * the current bill. The caller fills the public properties before showing the dialog. On OK the
 * code is checked as a number, settings are loaded from GroupBuyBLL, and a JSON body is
 * AES-encrypted with Program.myAESHelper and posted with the appId token. The reply must carry
 * code "1350", and its decrypted content must report payStatus "1". Only then is a zero-priced
 * OrderFood row added and DialogResult set to OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 大众闪惠支付：按顾客的闪惠订单号查询支付结果，已支付则记入账单
    /// </summary>
    public partial class FrmDZHui : Form
    {
        public FrmDZHui()
        {
            InitializeComponent();
        }

        #region 调用方传入
        /// <summary>需闪惠支付的金额</summary>
        public double TotalPrice { get; set; }
        /// <summary>可优惠金额</summary>
        public double DisCountPrice { get; set; }
        /// <summary>
        /// Bill the payment belongs to; sent as vendorOrderId and stored as the new row's OrderID.
        /// </summary>
        public string Vial_OrderId { get; set; }
        /// <summary>
        /// Copied unchanged into the AddNum of the row this dialog adds.
        /// </summary>
        public int Vial_AddNum { get; set; }
        /// <summary>已有的闪惠菜品ID</summary>
        public string Vial_OrderFoodId { get; set; }
        /// <summary>已闪惠实收金额</summary>
        public double DZHUIReceiptAmount { get; set; }
        #endregion

        private void FrmDZHui_Load(object sender, EventArgs e)
        {
            // "0.00" formatting turns 88.5 into 88.50, the same text later sent as totalAmount and
            // discountAmount.
            lblTotal.Text = "应付金额：" + TotalPrice.ToString("0.00") + "  可优惠金额：" + DisCountPrice.ToString("0.00");
            //一张账单只能有一笔闪惠支付，撤销后才能再付
            if (DZHUIReceiptAmount > 0)
            {
                lblInfo.Text = "该账单已使用大众闪惠支付，请先撤销！";
                // With OK hidden only Cancel remains, so an existing payment must be reversed
                // before this dialog can record another.
                btn_OK.Visible = false;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string dpOrderCode = txt_OrderCode.Text.Trim();
            // The empty check runs first, and the number rule comes from
            // ValidateHelper.IsValidNum.
            if (dpOrderCode == "" || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, dpOrderCode))
            {
                BaseManager.ControlInfo(txt_OrderCode, "请输入正确的闪惠订单号！");
                return;
            }
            try
            {
                pbWaiting.Visible = true;
                // Disabling the parent blocks repeat clicks during the request; the finally block
                // re-enables it, including after each early return inside try.
                pbWaiting.Parent.Enabled = false;
                // Only the first settings row is read, and its appId also serves as the request
                // token.
                DataTable dtSet = new GroupBuyBLL().GetAllItems("1", "DZHUI");
                if (dtSet == null || dtSet.Rows.Count == 0 || dtSet.Rows[0]["appId"].ToString() == "")
                {
                    lblInfo.Text = "大众闪惠配置信息有误,请联系相关人员处理！";
                    return;
                }
                BaseManager.DZHUIToken = dtSet.Rows[0]["appId"].ToString();
                string resBodyParams = JsonConvert.SerializeObject(new Hashtable {
                    { "dpOrderCode", dpOrderCode }, { "vendorShopId", BaseManager.CompanyID + BaseManager.StationID }, { "vendorOrderId", Vial_OrderId },
                    { "totalAmount", TotalPrice.ToString("0.00") }, { "discountAmount", DisCountPrice.ToString("0.00") } });
                // The response content is decrypted at 303 with the same helper that encrypts this
                // body.
                string strResult = BaseManager.PostRequest(dtSet.Rows[0]["SpeedQueryUrl"].ToString(), "token=" + BaseManager.DZHUIToken + "&content=" + Program.myAESHelper.Encrypt(resBodyParams), 30000, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
                if (strResult == "")
                {
                    lblInfo.Text = "大众闪惠服务器访问有误,请稍后再试.";
                    return;
                }
                Hashtable jo = JsonConvert.DeserializeObject(strResult, typeof(Hashtable)) as Hashtable;
                // Any code other than "1350" shows the server's msg; a reply missing these keys
                // throws and lands in the catch below.
                if (jo["code"].ToString().Trim() != "1350")
                {
                    lblInfo.Text = jo["msg"].ToString().Trim();
                    return;
                }
                Hashtable j1 = JsonConvert.DeserializeObject(Program.myAESHelper.Decrypt(jo["content"].ToString().Trim()), typeof(Hashtable)) as Hashtable;
                // Only payStatus "1" counts as paid; any other value leaves the bill untouched.
                if (j1["payStatus"].ToString().Trim() != "1")
                {
                    lblInfo.Text = "顾客尚未完成闪惠支付！";
                    return;
                }
                //闪惠支付记为账单的付款菜品，实收金额由结账读取
                OrderFood of = new OrderFood
                {
                    OrderFood_id = BaseManager.GetTabCurrentID("OrderFood"), OrderID = Vial_OrderId, OldOrderID = "", AddNum = Vial_AddNum,
                    FoodNO = "DZHUI00001", FoodName = "大众闪惠", KindNo = "DZHUI", KindName = "大众闪惠", FoodUnitName = "份",
                    Price = "0", Quantity = "1", DisCount = 100, Amount = "0", Describe = "大众闪惠订单号" + dpOrderCode, CanDisCount = 0,
                    OrderTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), OrderEmpNo = BaseManager.UserID, OrderEmpName = BaseManager.UserName,
                    OrderType = (int)EnumHelper.OrderFoodType.normal, CauseNo = "", CauseName = "", CancelCurrentNum = "0", CancelAllNum = "0",
                    StationID = BaseManager.StationID, Brief = "", OrderFoodStr1 = "", OrderFoodStr2 = j1["totalAmount"].ToString(),
                    OrderFoodStr3 = j1["receiptAmount"].ToString(), OrderFoodInt1 = 1
                };
                // The row has price and amount "0", so it leaves the bill total unchanged, while
                // OrderFoodStr2 and OrderFoodStr3 carry the server's totalAmount and
                // receiptAmount. If AddObj returns anything other than "ok", the dialog stays open
                // with no message.
                if (new OrderFoodBLL().AddObj(of).Equals("ok"))
                {
                    LogActionHelper.AddAction("[大众闪惠]-支付", "菜品ID" + of.OrderFood_id, "", "订单ID" + Vial_OrderId, "支付成功");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Both failures are logged, and the message stays visible after the finally block
                // restores the form.
                LogErrorHelper.Add(ex);
                lblInfo.Text = ex.Message;
            }
            finally
            {
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a dismissed dialog from a recorded payment.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
