/*
 * Handles the bill-closing control's online payments and a few input checks. Each online payment
 * button first checks the network connection, then takes the amount still owed as the bill total
 * minus what CountPrice(false) returns. The DZHUI, member card and Alipay flows each record a
 * payment as a zero-priced row in the order's food list, or change or delete that row on cancel.
 * Each flow then reloads orderFoodList and redraws the form through InitUCMessage(1). Alipay and
 * DZHUI then call Btn_Statement_Click to settle once CountResult() accepts the payments. The rest
 * validates invoice, round-off, head-count and ID-card input and writes corrections back into the
 * same controls.
 */
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.DAL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Library;
using ControlTALSAVEL;
using System;
using System.Data;
using System.Windows.Forms;
using TALSAVEL.Cater.Properties;
using System.Data.SQLite;
using System.IO.Compression;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 账单结账
    /// </summary>
    public partial class UCOrderClose : UserControl
    {
        #region 大众闪惠

        private void Btn_DZHUI_Click(object sender, EventArgs e)
        {
            // pa1 receives the connection flags from InternetGetConnectedState but is not read
            // afterwards.
            int pa1;
            //获得本机网络连接状态 
            if (InternetGetConnectedState(out pa1, 0) == false)
            {
                DialogResult dr1 = TalsavelMsgBox.Show(null, "本地网络不通,大众闪惠无法使用,请稍后再试！", "提示", TalsavelMsgBoxIcon.Error, TalsavelMsgBoxButtons.OK);
                // Only OK is offered, so either result returns at once without opening the payment
                // dialog.
                if (dr1 == DialogResult.OK || dr1 == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                //判断折前金额是否大于最大扣款金额
                double totalPrice = CountPrice(false);//折前金额
                // A positive discounted amount means a discount is already in effect, and it
                // decides which DisCountPrice is passed below.
                double currentPirce = CountPrice(true);//折后金额
                double realPrice = Convert.ToDouble(PMP_Total.TextRemark.Trim());
                // The dialog opens only while the bill total exceeds the pre-discount figure;
                // otherwise the user is told the bill is already covered.
                if (realPrice > totalPrice)
                {
                    UCDefault.Instance.frmdzhui = new FrmDZHui();
                    // Gives the dialog the uncovered amount with the round-off added back, e.g.
                    // total 100.00, round-off 0.50 and 30.00 already counted gives 70.50.
                    UCDefault.Instance.frmdzhui.TotalPrice = realPrice + double.Parse(PMP_DoubleGoZero.TextRemark) - totalPrice;//不是整售单消费的金额价格
                    UCDefault.Instance.frmdzhui.Vial_OrderId = OrderId;
                    // Uses the same add-number rule as NewPayFood: 0 stays 0, any other value n
                    // becomes n + 1, e.g. 3 becomes 4.
                    UCDefault.Instance.frmdzhui.Vial_AddNum = BigaddNum == 0 ? 0 : BigaddNum + 1;
                    UCDefault.Instance.frmdzhui.Vial_OrderFoodId = DZHUIOrderFoodID;
                    UCDefault.Instance.frmdzhui.DZHUIReceiptAmount = DZHUIReceiptAmount;
                    // Once a discounted price exists the dialog gets no extra discount base;
                    // otherwise the base is the discountable class total, plus the
                    // non-discountable one when "all discount" is ticked.
                    if (currentPirce > 0)
                    {
                        UCDefault.Instance.frmdzhui.DisCountPrice = 0;// 折后计算优惠价
                    }
                    else
                    {
                        if (Chk_AllDisCount.Checked)
                            UCDefault.Instance.frmdzhui.DisCountPrice = double.Parse(PMP_DisCountClass.TextRemark) + double.Parse(PMP_NotDisCountClass.TextRemark);
                        else
                            UCDefault.Instance.frmdzhui.DisCountPrice = double.Parse(PMP_DisCountClass.TextRemark);
                    }
                    // The dialog is stored on UCDefault.Instance, so other code can reach the open
                    // DZHUI form while it is modal.
                    DialogResult dr1 = UCDefault.Instance.frmdzhui.ShowDialog(this);

                    // Both OK and Cancel refresh the bill, because the dialog may already have
                    // written payment rows before it closed.
                    if (dr1 == DialogResult.OK || dr1 == DialogResult.Cancel)
                    {
                        // Same reload sequence as ReloadOrderFood; it refreshes orderFoodList so
                        // DZHUITotalAmount and DZHUIReceiptAmount reflect the dialog's changes.
                        OrderFood orderFoods = new OrderFood();
                        orderFoods.OrderID = OrderId;
                        orderFoods.OrderFoodStr1 = BaseManager.IsCaterFast;
                        orderFoodList = new OrderFoodBLL().GetAllItems(2, orderFoods);
                        InitUCMessage(1);
                        // Re-runs the discount handler so the totals are recalculated against the
                        // reloaded rows.
                        Txt_DisCount_TextChanged(PMP_DisCount.Txt_PayMode, null);
                        if (DZHUITotalAmount > 0 && DZHUIReceiptAmount > 0 && CountResult())//大众闪惠其他支付方式已付金额大于等于应付金额
                        {
                            // If the DZHUI amount equals the total plus the round-off, the
                            // round-off is folded back into the total, e.g. 99.50 plus 0.50
                            // against 100.00 makes the total 100.00 and the round-off ".00".
                            if (DZHUITotalAmount == double.Parse(PMP_Total.TextRemark) + double.Parse(PMP_DoubleGoZero.TextRemark))
                            {
                                PMP_Total.TextRemark = DZHUITotalAmount.ToString("0.00");
                                PMP_DoubleGoZero.TextRemark = ".00";
                            }
                            // Settles the bill automatically once the DZHUI payment and the other
                            // payments satisfy CountResult().
                            Btn_Statement_Click(null, null);
                        }
                    }
                }
                else//已支付金额已满足需支付金额
                {
                    // The message is anchored to the Alipay button, not to the DZHUI button.
                    BaseManager.ControlInfo(Btn_Alipay, "已支付金额已满足需支付金额！");
                }
            }
        }
        /// <summary>
        /// Cancels the DZHUI consumption on the remote service and, when the refund is confirmed,
        /// zeroes the DZHUI payment row locally.
        /// </summary>
        private void Btn_DZHUICancel_Click(object sender, EventArgs e)
        {
            DialogResult dr1 = TalsavelMsgBox.Show(null, "您确定撤销大众闪惠消费吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
            if (dr1 == DialogResult.OK)
            {
                // Settlement is blocked and the waiting indicator shown while the remote request
                // runs; both are restored after the try block whether or not it throws.
                Btn_Statement.Enabled = false;
                Btn_Statement.NormalImage = TALSAVEL.Cater.Properties.Resources.btn0_orderclose3_off;
                try
                {
                    pbWaiting.Visible = true;
                    pbWaiting.Parent.Enabled = false;
                    // The token comes from the appId column of the first DZHUI group-buy row; when
                    // no row is found, BaseManager.DZHUIToken keeps whatever value it already
                    // held.
                    System.Data.DataTable dtSet = new GroupBuyBLL().GetAllItems("1", "DZHUI");
                    if (dtSet != null)
                    {
                        if (dtSet.Rows.Count > 0)
                        {
                            BaseManager.DZHUIToken = dtSet.Rows[0]["appId"].ToString();//AppId
                        }
                    }
                    if (BaseManager.DZHUIToken != "")
                    {
                        // vendorShopId is the company ID and station ID joined with no separator.
                        string resBodyParams = "{\"dpOrderCode\":\"" + DZHUIdpOrderCode + "\",\"vendorShopId\":\"" + BaseManager.CompanyID + BaseManager.StationID + "\"}";
                        // The JSON body is sent AES-encrypted in the content field, with the token
                        // in plain text next to it.
                        string reqParams = "token=" + BaseManager.DZHUIToken + "&content=" + Program.myAESHelper.Encrypt(resBodyParams);
                        // The request times out after 30000 ms; the URL comes from SpeedVerifyUrl
                        // in the same row as the token.
                        string strResult = BaseManager.PostRequest(dtSet.Rows[0]["SpeedVerifyUrl"].ToString(), reqParams, 30000, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
                        // The indicator is hidden here as well, so it is cleared before any result
                        // message box opens.
                        pbWaiting.Visible = false;
                        pbWaiting.Parent.Enabled = true;
                        if (strResult != "")
                        {
                            // Only a response code of "1350" leads to decrypting the content
                            // field; any other code shows the server's msg text.
                            Hashtable jo = JsonConvert.DeserializeObject(strResult, typeof(Hashtable)) as Hashtable;
                            if (jo["code"].ToString().Trim() == "1350")
                            {
                                Hashtable j1 = JsonConvert.DeserializeObject(Program.myAESHelper.Decrypt(jo["content"].ToString().Trim()), typeof(Hashtable)) as Hashtable;
                                // Only refundStatus "10" counts as a completed refund; any other
                                // value shows refundMsg.
                                if (j1["refundStatus"].ToString().Trim() == "10")
                                {

                                    // The row keeps its ID but gets zero quantity, cancel counts 1
                                    // and -1, and reason DZHUI01; apostrophes in the ID are
                                    // doubled for the SQL literal and a null ID becomes "".
                                    ordersBLL.Edit(string.Format("update OrderFood set Quantity=0,CancelCurrentNum=1,CancelAllNum=-1,OrderType=0,CauseNo='DZHUI01',CauseName='正常退款' where OrderFood_id='{0}';", (DZHUIOrderFoodID ?? "").Replace("'", "''")));
                                    LogActionHelper.AddAction("[大众闪惠]-申请退款", "菜品ID" + DZHUIOrderFoodID, "", "订单ID" + OrderId, "退款成功");
                                    TalsavelMsgBox.Show(null, "撤销订单并退款成功！", "提示", TalsavelMsgBoxIcon.Information);
                                    // Hides the cancel button so the same consumption cannot be
                                    // cancelled twice from this screen.
                                    Btn_DZHUICancel.Visible = false;
                                    OrderFood orderFoods = new OrderFood();
                                    orderFoods.OrderID = OrderId;
                                    orderFoods.OrderFoodStr1 = BaseManager.IsCaterFast;
                                    orderFoodList = new OrderFoodBLL().GetAllItems(2, orderFoods);
                                    InitUCMessage(1);
                                }
                                else
                                {
                                    TalsavelMsgBox.Show(null, j1["refundMsg"].ToString().Trim(), "提示", TalsavelMsgBoxIcon.Error);
                                }
                            }
                            else
                            {
                                TalsavelMsgBox.Show(null, jo["msg"].ToString().Trim(), "提示", TalsavelMsgBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        TalsavelMsgBox.Show(null, "大众闪惠配置信息有误撤销失败,请联系相关人员处理！", "提示", TalsavelMsgBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are only logged, so the user sees no message when the request or
                    // parsing fails.
                    LogErrorHelper.Add(ex);
                }
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                Btn_Statement.Enabled = true;
                Btn_Statement.NormalImage = TALSAVEL.Cater.Properties.Resources.btn0_orderclose3;
            }
        }

        /// <summary>
        /// RSA-signs the text with BaseManager.privateKeyPem as UTF-8 and returns "" when signing
        /// throws; AlipayRequest treats "" as a signing failure.
        /// </summary>
        string Sha1AndSignString(string plaintext)
        {
            string sseSign = "";
            try
            {
               sseSign = Aop.Api.Util.RSAUtil.RSASign(plaintext, BaseManager.privateKeyPem, "utf-8");
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
            return sseSign;
        }

        #endregion

        #region 会员卡
        /// <summary>
        /// 会员卡支付：刷卡查询卡信息，按余额记入会员卡消费（结账时扣款）
        /// </summary>
        private void Btn_Member_Click(object sender, EventArgs e)
        {
            // Same network pre-check as the other online payment buttons.
            int pa1;
            if (InternetGetConnectedState(out pa1, 0) == false)
            {
                TalsavelMsgBox.Show(null, "本地网络不通,会员卡无法使用,请稍后再试！", "提示", TalsavelMsgBoxIcon.Error, TalsavelMsgBoxButtons.OK);
                return;
            }
            double payPrice = Convert.ToDouble(PMP_Total.TextRemark.Trim()) - CountPrice(false);//剩余应收
            // Zero or a negative remainder means earlier payments already cover the bill.
            if (payPrice <= 0)
            {
                BaseManager.ControlInfo(Btn_Card, "已支付金额已满足需支付金额！");
                return;
            }
            // Card settings come from the card row with ID "YK"; Url, ShopId and PosId must all be
            // non-empty to go on.
            DataRow[] drCard = new CardBLL().GetAllItems("0").Select("Card_id = 'YK'");
            if (drCard.Length == 0 || drCard[0]["Url"].ToString() == "" || drCard[0]["ShopId"].ToString() == "" || drCard[0]["PosId"].ToString() == "")
            {
                BaseManager.ControlInfo(Btn_Card, "会员卡配置信息有误,请联系相关人员处理！");
                return;
            }
            // These settings are copied into shared BaseManager fields, so later card calls in
            // other code use the same endpoint and store.
            BaseManager.CardMainUrl = drCard[0]["Url"].ToString();
            BaseManager.ShopId = drCard[0]["ShopId"].ToString();
            BaseManager.PosId = drCard[0]["PosId"].ToString();
            BaseManager.PosPwd = drCard[0]["CardStr1"].ToString();
            // A blank entry, or a cancelled input box, ends the flow without any network call.
            string cardNo = Microsoft.VisualBasic.Interaction.InputBox("请刷会员卡或输入卡号", "会员卡", "").Trim();
            if (cardNo == "") return;
            try
            {
                // Store base data is fetched only once and then cached in
                // BaseManager.htCardBaseData for as long as it holds a businessId.
                if (BaseManager.htCardBaseData["businessId"] == null)
                {
                    string baseData = BaseManager.PostRequest(BaseManager.CardMainUrl + "baseData", "storeId=" + BaseManager.ShopId + "&posId=" + BaseManager.PosId, 30000, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
                    BaseManager.htCardBaseData = JsonConvert.DeserializeObject(baseData, typeof(Hashtable)) as Hashtable;
                }
                // The store parameters start with "&" so they can be appended directly after
                // cardNo, both here and in the stored consume string.
                string storeParams = "&businessId=" + BaseManager.htCardBaseData["businessId"] + "&storeId=" + BaseManager.ShopId + "&posId=" + BaseManager.PosId + "&businessShortName=" + BaseManager.htCardBaseData["businessShortName"];
                string strResult = BaseManager.PostRequest(BaseManager.CardMainUrl + "queryCard", "cardNo=" + cardNo + storeParams, 30000, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
                Hashtable htCard = JsonConvert.DeserializeObject(strResult, typeof(Hashtable)) as Hashtable;
                // A null response, a missing state or any state other than "1" rejects the card.
                if (htCard == null || htCard["state"] == null || htCard["state"].ToString() != "1")
                {
                    BaseManager.ControlInfo(Btn_Card, "会员卡不存在或不可用！");
                    return;
                }
                // The charge is capped by both the remainder and the balance, e.g. 80.00 owed with
                // a 50.00 balance charges 50.00.
                double cardPay = Math.Min(payPrice, Convert.ToDouble(htCard["balance"]));
                if (cardPay <= 0)
                {
                    BaseManager.ControlInfo(Btn_Card, "会员卡余额不足！");
                    return;
                }
                //消费字串存于备注，结账时随扣款提交
                OrderFood of = NewPayFood("YK00000001", "会员卡消费", "YK", drCard[0]["CardName"].ToString(),
                    "consumeFlag=" + htCard["consumeFlag"] + "&mobile=" + htCard["mobile"] + "&cardNo=" + cardNo + storeParams, cardPay.ToString("0.00"), "0");
                // Brief keeps the card service URL so the stored consume string can be sent to the
                // same endpoint.
                of.Brief = BaseManager.CardMainUrl;
                // AddObj reports success as the string "ok"; on any other result nothing is logged
                // and the form is not reloaded.
                if (new OrderFoodBLL().AddObj(of).Equals("ok"))
                {
                    LogActionHelper.AddAction("[会员卡]-刷卡", "卡号" + cardNo, "", "订单ID" + OrderId, "成功");
                    ReloadOrderFood();
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 撤销会员卡消费（尚未扣款，删除会员卡消费记录）
        /// </summary>
        private void Btn_CardCancel_Click(object sender, EventArgs e)
        {
            // Because card charges are only taken at settlement, cancelling just deletes the
            // recorded rows and makes no remote call.
            DialogResult dr1 = TalsavelMsgBox.Show(null, "您确定撤销会员卡消费吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
            if (dr1 != DialogResult.OK) return;
            string ids = "";
            foreach (OrderFood of in orderFoodList)
            {
                // Picks rows with kind YK that carry the payment marker OrderFoodInt1 = 1 set by
                // NewPayFood, building a quoted list such as "'a','b',".
                if (of.KindNo == "YK" && of.OrderFoodInt1 == 1) ids += "'" + of.OrderFood_id + "',";
            }
            // With no matching rows nothing is deleted and the buttons stay as they are.
            if (ids != "" && new OrderFoodBLL().DelObjs(ids).Equals("ok"))
            {
                LogActionHelper.AddAction("[会员卡]-撤销", "菜品ID" + ids, "", "订单ID" + OrderId, "成功");
                Btn_CardCancel.Visible = false;
                Btn_Card.Visible = true;
                ReloadOrderFood();
            }
        }
        #endregion

        #region 支付宝
        /// <summary>
        /// 支付宝条码支付：扫顾客付款码，支付成功记入账单并结账
        /// </summary>
        private void Btn_Alipay_Click(object sender, EventArgs e)
        {
            int pa1;
            if (InternetGetConnectedState(out pa1, 0) == false)
            {
                TalsavelMsgBox.Show(null, "本地网络不通,支付宝无法使用,请稍后再试！", "提示", TalsavelMsgBoxIcon.Error, TalsavelMsgBoxButtons.OK);
                return;
            }
            // Only the remaining amount is charged, formatted to two decimals below.
            double payPrice = Convert.ToDouble(PMP_Total.TextRemark.Trim()) - CountPrice(false);
            if (payPrice <= 0)
            {
                BaseManager.ControlInfo(Btn_Alipay, "已支付金额已满足需支付金额！");
                return;
            }
            string authCode = Microsoft.VisualBasic.Interaction.InputBox("请扫描顾客的支付宝付款码", "支付宝", "").Trim();
            if (authCode == "") return;
            try
            {
                // out_trade_no adds the current HHmmss to the order ID, so tries in different
                // seconds send different numbers for the same order.
                Hashtable j1 = AlipayRequest("alipay.trade.pay", new Hashtable { { "out_trade_no", OrderId + DateTime.Now.ToString("HHmmss") }, { "scene", "bar_code" },
                    { "auth_code", authCode }, { "subject", BaseManager.StationName + "消费" }, { "total_amount", payPrice.ToString("0.00") } });
                // null means AlipayRequest already showed a signing or connection message.
                if (j1 == null) return;
                // Only code "10000" is treated as paid; any other code shows sub_msg and records
                // nothing.
                if (j1["code"].ToString() != "10000")
                {
                    TalsavelMsgBox.Show(null, "支付宝支付未成功：" + j1["sub_msg"], "提示", TalsavelMsgBoxIcon.Error);
                    return;
                }
                // The row stores the Alipay trade number in Describe, total_amount as the paid
                // amount and receipt_amount as the received amount.
                OrderFood of = NewPayFood("ZFB0000001", "支付宝", "ZFB", "支付宝", "支付宝流水" + j1["trade_no"], j1["total_amount"].ToString(), j1["receipt_amount"].ToString());
                if (new OrderFoodBLL().AddObj(of).Equals("ok"))
                {
                    LogActionHelper.AddAction("[支付宝]-支付", "菜品ID" + of.OrderFood_id, "", "订单ID" + OrderId, "支付成功");
                    ReloadOrderFood();
                    // Settles at once when the reloaded Alipay total is positive and CountResult()
                    // accepts the bill.
                    if (ZFBTotalAmount > 0 && CountResult()) Btn_Statement_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 撤销支付宝支付
        /// </summary>
        private void Btn_AlipayCancel_Click(object sender, EventArgs e)
        {
            DialogResult dr1 = TalsavelMsgBox.Show(null, "您确定撤销支付宝支付吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
            if (dr1 != DialogResult.OK) return;
            try
            {
                // The cancel is sent for ZFBTransSerial, the trade tied to the current Alipay row.
                Hashtable j1 = AlipayRequest("alipay.trade.cancel", new Hashtable { { "trade_no", ZFBTransSerial } });
                if (j1 == null) return;
                if (j1["code"].ToString() != "10000")
                {
                    TalsavelMsgBox.Show(null, "支付宝撤销未成功：" + j1["sub_msg"], "提示", TalsavelMsgBoxIcon.Error);
                    return;
                }
                // Unlike the card cancel, the Alipay row is kept and marked cancelled with zero
                // quantity and reason ZFB01, so the bill still shows the cancelled payment.
                foreach (OrderFood of in orderFoodList)
                {
                    if (of.OrderFood_id == ZFBOrderFoodID)
                    {
                        of.Quantity = "0"; of.CancelCurrentNum = "1"; of.CancelAllNum = "-1";
                        of.OrderType = (int)EnumHelper.OrderFoodType.cancel; of.CauseNo = "ZFB01"; of.CauseName = "支付宝撤销";
                        new OrderFoodBLL().EditObj(of);
                    }
                }
                LogActionHelper.AddAction("[支付宝]-撤销", "菜品ID" + ZFBOrderFoodID, "", "订单ID" + OrderId, "撤销成功");
                Btn_AlipayCancel.Visible = false;
                Btn_Alipay.Visible = true;
                ReloadOrderFood();
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 调用支付宝网关：公共参数按名排序签名，返回 method 对应的应答（签名失败或访问失败返回 null）
        /// </summary>
        Hashtable AlipayRequest(string method, Hashtable bizContent)
        {
            // The ordinal SortedDictionary puts the parameters in key order, which is the order
            // they are joined in for signing.
            SortedDictionary<string, string> param = new SortedDictionary<string, string>(StringComparer.Ordinal) {
                { "app_id", BaseManager.AlipayAPPID }, { "method", method }, { "charset", "utf-8" }, { "sign_type", "RSA" },
                { "timestamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "version", "1.0" }, { "biz_content", JsonConvert.SerializeObject(bizContent) } };
            // The signed text uses raw values; only the posted body below URL-escapes them.
            string sign = Sha1AndSignString(string.Join("&", param.Select(p => p.Key + "=" + p.Value)));
            if (sign == "")
            {
                TalsavelMsgBox.Show(null, "支付宝签名失败,请检查商户私钥！", "提示", TalsavelMsgBoxIcon.Error);
                return null;
            }
            // sign is added after signing, so it is not part of the signed text.
            param.Add("sign", sign);
            string strResult = BaseManager.PostRequest(BaseManager.AlipayServerUrl, string.Join("&", param.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value))), 30000, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
            if (strResult == "")
            {
                TalsavelMsgBox.Show(null, "支付宝服务器访问有误,请稍后再试！", "提示", TalsavelMsgBoxIcon.Error);
                return null;
            }
            Hashtable jo = JsonConvert.DeserializeObject(strResult, typeof(Hashtable)) as Hashtable;
            // The answer sits under the method name with dots turned into underscores plus
            // "_response", e.g. alipay.trade.pay gives alipay_trade_pay_response; that value is
            // serialized again and parsed into a Hashtable.
            return JsonConvert.DeserializeObject(jo[method.Replace('.', '_') + "_response"].ToString(), typeof(Hashtable)) as Hashtable;
        }
        #endregion

        /// <summary>
        /// 第三方支付记为账单的付款菜品（金额为0，支付金额在OrderFoodStr2、实收在OrderFoodStr3）
        /// </summary>
        OrderFood NewPayFood(string foodNo, string foodName, string kindNo, string kindName, string describe, string payAmount, string receiptAmount)
        {
            // Price and Amount are "0" and CanDisCount is 0, so the row adds nothing to the bill
            // or to discounts; OrderFoodInt1 = 1 marks it as a payment row, which the card cancel
            // filters on.
            return new OrderFood
            {
                OrderFood_id = BaseManager.GetTabCurrentID("OrderFood"), OrderID = OrderId, OldOrderID = "", AddNum = BigaddNum == 0 ? 0 : BigaddNum + 1,
                FoodNO = foodNo, FoodName = foodName, KindNo = kindNo, KindName = kindName, FoodUnitName = "份", Price = "0", Quantity = "1", DisCount = 100, Amount = "0",
                Describe = describe, CanDisCount = 0, OrderTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), OrderEmpNo = BaseManager.UserID, OrderEmpName = BaseManager.UserName,
                OrderType = (int)EnumHelper.OrderFoodType.normal, CauseNo = "", CauseName = "", CancelCurrentNum = "0", CancelAllNum = "0", StationID = BaseManager.StationID,
                Brief = "", OrderFoodStr1 = "", OrderFoodStr2 = payAmount, OrderFoodStr3 = receiptAmount, OrderFoodInt1 = 1
            };
        }

        /// <summary>
        /// 重新读取账单菜品并刷新结账界面
        /// </summary>
        void ReloadOrderFood()
        {
            // orderFoodList must be refreshed before InitUCMessage(1) so the redrawn form sees
            // added or cancelled payment rows.
            OrderFood orderFoods = new OrderFood();
            orderFoods.OrderID = OrderId;
            orderFoods.OrderFoodStr1 = BaseManager.IsCaterFast;
            orderFoodList = new OrderFoodBLL().GetAllItems(2, orderFoods);
            InitUCMessage(1);
        }

        #region 单据相关
        /// <summary>
        /// 发票编号
        /// </summary>
        private void Txt_BillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, character 13, moves focus from the invoice number to the invoice amount.
            if (e.KeyChar == 13)
            {
                PMP_BillPrice.Txt_PayMode.SelectAll();
                PMP_BillPrice.Txt_PayMode.Focus();
            }
        }
        /// <summary>
        /// 发票金额
        /// </summary>
        private void Txt_BillPrice_Click(object sender, EventArgs e)
        {
            // The on-screen keypad is shown only when KeyPadShow is "1".
            if (BaseManager.KeyPadShow == "1")//修改键盘样式
            {
                BaseManager.TalsavelTxt_KeyPadDownLeft(sender, e);
            }
            PMP_BillPrice.Txt_PayMode.SelectAll();
        }
        private void Txt_BillPrice_TextChanged(object sender, EventArgs e)
        {
            double num = IsInputDoubleNum(sender, "请输入正确的发票金额！");
            // The invoice amount is capped at the bill total; a larger value is replaced with the
            // total and selected.
            if (num > double.Parse(PMP_Total.TextRemark))
            {
                BaseManager.ControlInfo(PMP_BillPrice.Txt_PayMode, "缴税金额不能大于支付金额！");
                PMP_BillPrice.Txt_PayMode.Text = PMP_Total.TextRemark;
                PMP_BillPrice.Txt_PayMode.SelectAll();
            }
        }

        /// <summary>
        /// 发票金额
        /// </summary>
        private void Txt_BillPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the first payment mode box only while CountResult() is false.
            if (e.KeyChar == 13)
            {
                if (!CountResult())
                {
                    pnlPayModeList[0].Txt_PayMode.SelectAll();
                    pnlPayModeList[0].Txt_PayMode.Focus();
                }
            }
        }
        /// <summary>
        /// 消费人数
        /// </summary>
        private void Txt_PersonNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            TalsavelTxt PersonNoTxt = (TalsavelTxt)sender;
            // Control characters, code 31 or lower such as Backspace and Enter, pass through; any
            // other non-digit is blocked.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar > 31)
            {
                BaseManager.ControlInfo(PersonNoTxt, "人数只能数字！");
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// 去零
        /// </summary>
        private void Txt_GoZero_Click(object sender, EventArgs e)
        {
            if (BaseManager.KeyPadShow == "1")//修改键盘样式
            {
                BaseManager.TalsavelTxt_KeyPadDownLeft(sender, e);
            }
            PMP_GoZero.Txt_PayMode.SelectAll();
        }
        /// <summary>
        /// 去零金额改变
        /// </summary>
        private void Txt_GoZero_TextChanged(object sender, EventArgs e)
        {
            // Text that is not a number resets the box to "0", and the value then counts as 0.
            double num = IsInputDoubleNum(sender, "请输入正确去零金额！");
            if (num.ToString().IndexOf(".") >= 0)
            {
                // Counts the digits after the point in num.ToString(), e.g. 0.25 has 2 and is
                // rejected, 0.5 has 1 and is kept.
                if (num.ToString().Length - num.ToString().IndexOf(".") - 1 > 1)
                {
                    BaseManager.ControlInfo(PMP_GoZero, "去零只能输入1位小数！");
                    PMP_GoZero.TextRemark = "0";
                    PMP_GoZero.Txt_PayMode.SelectAll();
                    return;
                }
            }
            // The round-off cannot exceed the employee's MaxOddment; a larger value resets to "0".
            if (num > sys_Employee.MaxOddment)
            {
                BaseManager.ControlInfo(PMP_GoZero, "您去零金额最大权限" + sys_Employee.MaxOddment + "！");
                PMP_GoZero.TextRemark = "0";
                PMP_GoZero.Txt_PayMode.SelectAll();
            }
            else
            {
                // The discounted price is the base once it is positive, otherwise the pre-discount
                // total.
                if (_currentPrice <= 0)
                {
                    // With IsClosingToZero set to 1 the result drops to whole units; otherwise it
                    // keeps one decimal and a trailing 0, e.g. 123.47 less 0.3 gives "123.00" or
                    // "123.10".
                    PMP_Total.TextRemark = IsClosingToZero == 1 ? Math.Truncate(_totalPrice - num).ToString("0.00") : 
                        (_totalPrice - num).ToString("0.00").Substring(0, (_totalPrice - num).ToString("0.00").IndexOf('.') + 2) + "0";
                    // Resets the other zero-adjustment field, so only one adjustment applies at a
                    // time.
                    PMP_SeekZero.TextRemark = "0";
                }
                else
                {
                    PMP_Total.TextRemark = IsClosingToZero == 1 ? Math.Truncate(_currentPrice - num).ToString("0.00") : 
                        (_currentPrice - num).ToString("0.00").Substring(0, (_currentPrice - num).ToString("0.00").IndexOf('.') + 2) + "0";
                    PMP_SeekZero.TextRemark = "0";
                }
                // The remainder is recalculated from the new total in the same way the payment
                // buttons compute it.
                PMP_Remain.TextRemark = (Convert.ToDouble(PMP_Total.TextRemark.Trim()) - CountPrice(false)).ToString("0.00");//剩余应收
            }
        }
        /// <summary>
        /// 去零
        /// </summary>
        private void Txt_GoZero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Same Enter handling as the invoice amount box.
                if (!CountResult())
                {
                    pnlPayModeList[0].Txt_PayMode.SelectAll();
                    pnlPayModeList[0].Txt_PayMode.Focus();
                }
            }

        }
        /// <summary>
        /// 账单备注
        /// </summary>
        private void Txt_OrderBrief_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter keeps the focus on the remark box and selects its text.
                PMP_OrderBrief.Txt_PayMode.SelectAll();
                PMP_OrderBrief.Txt_PayMode.Focus();
            }
        }

        #endregion

        #region 验证是否数字
        /// <summary>
        /// 验证输入的整数
        /// </summary>
        int IsInputNum(object sender, string showMsg)
        {
            // On a parse failure the box is reset to "100" and 0 is returned, the value TryParse
            // leaves in num.
            TalsavelTxt talsavelTxt = (TalsavelTxt)sender;
            int num = 0;
            if (!int.TryParse(talsavelTxt.Text.Trim(), out num))
            {
                BaseManager.ControlInfo(talsavelTxt, showMsg);
                talsavelTxt.Text = "100";
                talsavelTxt.SelectAll();
                talsavelTxt.Focus();
                return num;
            }

            return num;
        }
        /// <summary>
        /// 验证金额
        /// </summary>
        double IsInputDoubleNum(object sender, string showMsg)
        {
            // On a parse failure the box is reset to "0" and 0 is returned, so callers treat bad
            // input as zero.
            TalsavelTxt talsavelTxt = (TalsavelTxt)sender;
            double num = 0;
            if (!double.TryParse(talsavelTxt.Text.Trim(), out num))
            {
                BaseManager.ControlInfo(talsavelTxt, showMsg);
                talsavelTxt.Text = "0";
                talsavelTxt.SelectAll();
                talsavelTxt.Focus();
                return num;
            }
            return num;
        }
        /// <summary>
        /// 整数验证并不为0
        /// </summary>
        bool IsZeroToHundred(object sender, int num, string showMsg)
        {
            TalsavelTxt talsavelTxt = (TalsavelTxt)sender;
            bool isBool = false;
            // num must lie between 0 and 100 inclusive, and the box's own text must not parse to
            // 0; either failure resets the box to "100" and returns false.
            if (num >= 0 && num <= 100)
            {
                if (Convert.ToInt32(talsavelTxt.Text) == 0)
                {
                    BaseManager.ControlInfo(talsavelTxt, showMsg);
                    talsavelTxt.Text = "100";
                    talsavelTxt.SelectAll();
                    talsavelTxt.Focus();
                    isBool = false;
                }
                else
                {
                    isBool = true;
                }
            }
            else
            {
                BaseManager.ControlInfo(talsavelTxt, showMsg);
                talsavelTxt.Text = "100";
                talsavelTxt.SelectAll();
                talsavelTxt.Focus();
                isBool = false;
            }
            return isBool;
        }

        /// <summary>
        /// 身份证验证
        /// </summary>
        string CheckCidInfo(string cid)
        {
            #region 省市代码表
            // Pairs of two-digit region code and region name, copied below into aCity indexed by
            // that code.
            string[] addr = { "11", "北京", "12", "天津", "13", "河北", "14", "山西", "15", "内蒙古", "21", "辽宁", "22", "吉林", "23", "黑龙江", "31", "上海", "32", "江苏", "33", "浙江", "34", "安微", "35", "福建", "36", "江西", "37", "山东", "41", "河南", "42", "湖北", "43", "湖南", "44", "广东", "45", "广西", "46", "海南", "50", "重庆", "51", "四川", "52", "贵州", "53", "云南", "54", "西藏", "61", "陕西", "62", "甘肃", "63", "青海", "64", "宁夏", "65", "新疆", "71", "台湾", "81", "香港", "82", "澳门", "91", "国外" };
            // Size 92 allows codes up to 91; unlisted codes stay null.
            string[] aCity = new string[92];
            for (int k = 0; k < addr.Length; k += 2)
            {
                aCity[int.Parse(addr[k])] = addr[k + 1];
            }
            #endregion
            double iSum = 0;
            // This accepts exactly 17 digits plus a digit or an 'x' of either case. The match
            // runs before ToLower, which then turns an uppercase 'X' into 'x'.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\d{17}(\d|x|X)$");
            System.Text.RegularExpressions.Match mc = regex.Match(cid);
            if (!mc.Success)
            {
                return "请输入正确的身份证号码！";
            }
            cid = cid.ToLower();
            // After lowercasing, a final 'x' becomes 'a', so the hex parse in the checksum loop
            // reads it as 10.
            cid = cid.Replace("x", "a");
            int cityCode = int.Parse(cid.Substring(0, 2));
            // The first two digits must match a listed region code.
            if (cityCode >= aCity.Length || aCity[cityCode] == null)
            {
                return "请输入正确的身份证号码！";
            }
            try
            {
                // Characters 6 to 13 must form a valid yyyy-MM-dd date; a parse exception rejects
                // the number.
                DateTime.Parse(cid.Substring(6, 4) + "-" + cid.Substring(10, 2) + "-" + cid.Substring(12, 2));
            }
            catch
            {
                return "请输入正确的身份证号码！";
            }
            for (int i = 17; i >= 0; i--)
            {
                // Character 17 - i gets weight 2^i mod 11, e.g. the first character gets 2^17 mod
                // 11 = 7 and the last gets 1.
                iSum += (Math.Pow(2, i) % 11) * int.Parse(cid[17 - i].ToString(), System.Globalization.NumberStyles.HexNumber);
            }
            // A valid number gives a weighted sum that leaves remainder 1 when divided by 11.
            if (iSum % 11 != 1)
            {
                return "请输入正确的身份证号码！";
            }
            // Returns the lowercased number with x as 'a', then region, birth date and "1" if the
            // 17th digit is odd or "0" if even, joined by commas; errors come back as a single
            // message string.
            return cid + "," + aCity[cityCode] + "," + cid.Substring(6, 4) +
                "-" + cid.Substring(10, 2) + "-" + cid.Substring(12, 2) + "," + (int.Parse(cid.Substring(16, 1)) % 2 == 1 ? "1" : "0");
        }

        #endregion
    }
}
