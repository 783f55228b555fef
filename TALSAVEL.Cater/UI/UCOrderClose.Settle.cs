/*
 * Checks out an order: Btn_Statement_Click validates the discount, diner count, payment totals and
 * signed-bill notes, mirrors the totals on a second screen, and opens FrmPayment with a summary
 * array. After an OK it may charge a member card over HTTP, then calls PayMent. PayMent writes the
 * order update, one payment row per nonzero pay mode and the table state in one Edit call, then
 * prints, logs and leaves through ReturnTables. When configured, an upload record for a separate
 * upload tool is written after PayMent. The fields CardNo, TransSerial and ConsumeReturnJson carry
 * the card results from the charge into PayMent and the receipt. Other handlers print a discount
 * slip, verify group-buy vouchers and reload the bill, or open the cash box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Properties;
using ControlTALSAVEL;
using Newtonsoft.Json;

namespace TALSAVEL.Cater.UI
{
    public partial class UCOrderClose : UserControl
    {
        #region 结算
        /// <summary>
        /// 结账操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Statement_Click(object sender, EventArgs e)
        {
            ((Control)Btn_Statement).Enabled = false;
            // The button is disabled and shown as off at once, so a second click cannot start
            // another checkout while this one runs; the exits before PayMent set both back.
            Btn_Statement.NormalImage = Resources.btn0_orderclose3_off;//结账按钮

            #region 最低折扣强制结账
            //最低折扣
            if (sys_Employee.DiscAllPercent > System.Convert.ToInt32(this.PMP_DisCount.TextRemark))
            {
                //不符合最低折扣强制修改为符合
                if (this.PMP_DisCount.TextRemark.Length >= sys_Employee.DiscAllPercent.ToString().Length - 1)
                {
                    // When the employee's lowest allowed discount is above the entered one and the
                    // entered text is long enough, the discount is reset to 100 with a 0.00
                    // amount, which means no discount. Example: DiscAllPercent 80 and entered
                    // "70": 80 > 70, and length 2 >= "80".Length - 1 = 1, so the discount becomes
                    // 100.
                    this.PMP_DiscountPrice.TextRemark = "0.00";
                    this.PMP_DisCount.TextRemark = "100";
                }
            }
            #endregion

            // A zero diner count is accepted only for orders paid through ZFB or DZHUI, where it
            // is set to 1; otherwise the user must enter it.
            if (Convert.ToInt32(this.Txt_PersonNo.Text) <= 0)
            {
                if (ZFBTotalAmount == 0 && DZHUITotalAmount == 0)
                {
                    BaseManager.ControlInfo(this.Txt_PersonNo, "请输入就餐人数！");
                    ((Control)Btn_Statement).Enabled = true;
                    Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                    return;
                }
                else this.Txt_PersonNo.Text = "1";
            }
            // When CountResult returns false, the first pay mode box is selected and focused so
            // the amount can be corrected straight away.
            if (!CountResult())
            {
                BaseManager.ControlInfo(this.Btn_Statement, "请您合法结算！");
                ((TextBoxBase)this.pnlPayModeList[0].Txt_PayMode).SelectAll();
                ((Control)this.pnlPayModeList[0].Txt_PayMode).Focus();
                ((Control)Btn_Statement).Enabled = true;
                Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                return;
            }
            else
            {
                #region 签单
                // A signed bill must record both the customer and the approving manager before it
                // can close.
                if (IsUseQD == true)
                {
                    if (this.PMP_OrderBrief.TextRemark.Trim() == "")
                    {
                        BaseManager.ControlInfo(this.PMP_OrderBrief, "请输入签单的客户姓名及情况！");
                        this.PMP_OrderBrief.TextEmptyTextTip = "如签单的客户姓名及情况";
                        ((Control)Btn_Statement).Enabled = true;
                        Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                        return;
                    }
                    if (this.PMP_OrderBriefQD.TextRemark.Trim() == "")
                    {
                        BaseManager.ControlInfo(this.PMP_OrderBriefQD, "请输入店里同意签单的领导姓名！");
                        this.PMP_OrderBriefQD.TextEmptyTextTip = "店里同意签单的领导姓名";
                        ((Control)Btn_Statement).Enabled = true;
                        Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                        return;
                    }
                }
                #endregion

                #region 副屏显示
                // The customer-facing totals are pushed only when a second screen is attached.
                if (Screen.AllScreens.Length > 1)
                {
                    // The original price is the discountable part plus the non-discountable part,
                    // e.g. "80.00" and "20.00" give "100.00"; the changed total is always sent as
                    // "0".
                    FrmSale.Instance.VSOldAmount = (double.Parse(PMP_DisCountClass.TextRemark) + double.Parse(PMP_NotDisCountClass.TextRemark)).ToString("0.00"); // 原总价
                    FrmSale.Instance.VSNewAmount = "0"; //更改合计                   
                    FrmSale.Instance.VSDiscount = PMP_DiscountPrice.TextRemark; //优免金额
                    FrmSale.Instance.VSPayable = PMP_Total.TextRemark;//应收合计金额
                    FrmSale.Instance.VSReceived = CountPrice(false).ToString("0.00");//实收金额
                    FrmSale.Instance.VSChange = PMP_SeekZero.TextRemark;//应退或抹0金额
                    // ViceScreenBind is called after all six values are set, so the second screen
                    // shows one consistent set of figures.
                    FrmSale.Instance.ViceScreenBind();
                }
                #endregion
                // The cash box opens automatically only when the button's Tag equals the string
                // "true".
                if (((Control)this.Btn_CashBox).Tag.Equals("true"))
                {
                    // The handler is called directly with null arguments; it does not use sender
                    // or e.
                    Btn_CashBox_Click(null, null);
                }
                // A new payment dialog is created for every checkout attempt and kept in fp.
                fp = new FrmPayment();

                // The last element flags whether the payment came from ZFB or DZHUI (1) or not
                // (0); the second element uses that amount only when it equals the total plus the
                // rounding amount.
                if (ZFBTotalAmount > 0)
                {
                    // Example: PMP_Total 99.50 and PMP_DoubleGoZero 0.50 with ZFBTotalAmount
                    // 100.00 give 100.00 as the second element; with ZFBTotalAmount 98.00 it would
                    // be 99.50. The fourth element is CountPrice(true) when both CountPrice calls
                    // agree, and the total otherwise. ZFB is checked first, so it wins when both
                    // amounts are positive.
                    fp.paymentOk = new double[]
                 {CountPrice(false),//优惠总计
                 ZFBTotalAmount==double.Parse(PMP_Total.TextRemark)+double.Parse(PMP_DoubleGoZero.TextRemark)?ZFBTotalAmount:double.Parse(PMP_Total.TextRemark),//总价
                 double.Parse(PMP_SeekZero.TextRemark),//抹0
                 CountPrice(true)==CountPrice(false)?CountPrice(true):double.Parse(PMP_Total.TextRemark),//找零
                 1 };
                }
                else if (DZHUITotalAmount > 0)
                {
                    // This branch has the same layout as the ZFB branch and is reached only when
                    // ZFBTotalAmount is not positive.
                    fp.paymentOk = new double[]
                     {CountPrice(false),
                      DZHUITotalAmount==double.Parse(PMP_Total.TextRemark)+double.Parse(PMP_DoubleGoZero.TextRemark)?DZHUITotalAmount:double.Parse(PMP_Total.TextRemark),
                      double.Parse(PMP_SeekZero.TextRemark),
                      CountPrice(true)==CountPrice(false)?CountPrice(true):double.Parse(PMP_Total.TextRemark),
                      1 };
                }
                else
                {
                    // With neither ZFB nor DZHUI, the second element is always the plain total and
                    // the flag is 0.
                    fp.paymentOk = new double[]
                 {CountPrice(false),
                 double.Parse(PMP_Total.TextRemark),
                 double.Parse(PMP_SeekZero.TextRemark),
                 CountPrice(true)==CountPrice(false)?CountPrice(true):double.Parse(PMP_Total.TextRemark),
                 0 };
                }

                // Gives the dialog a reference back to this control before it is shown.
                fp.uoc = this;

                // Only OK goes on to payment; any other result restores the button and leaves the
                // order open.
                DialogResult dr = fp.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Failures in the card charge, PayMent or the upload step fall to the catch
                    // below, which logs them and restores the button.
                    try
                    {
                        #region 支付微缆支付
                        // The card is charged only once per checkout: a non-empty TransSerial
                        // means an earlier attempt already succeeded, so a retry skips straight to
                        // PayMent.
                        if (IsUseCard == true && string.IsNullOrEmpty(TransSerial))
                        {
                            int desc = 0;
                            // The defaults stay when CardConsumeStr lacks the keys: typeValue
                            // "false" skips the mobile check, and mobile remains the text "null".
                            string typeValue = "false";
                            string mobile = "null";
                            string haiXinOrHWW = "";
                            // Without a connection the card charge cannot be made, so checkout is
                            // stopped before any request is sent.
                            if (InternetGetConnectedState(out desc, 0) == false)
                            {
                                // Closing this warning with OK or Cancel ends the checkout before
                                // any request is made.
                                DialogResult dia = TalsavelMsgBox.Show(null, "本地网络不通,会员卡无法使用,请点击撤销！", "提示", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OK);
                                if (dia == DialogResult.OK || dia == DialogResult.Cancel)
                                {
                                    ((Control)Btn_Statement).Enabled = true;
                                    Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                    return;
                                }
                            }
                            // CardConsumeStr is an ampersand-separated key=value list; the keys
                            // matched here are collected into the post data for the mobile check
                            // dialog. Matching uses IndexOf, so any pair whose text contains the
                            // key name also matches.
                            string[] str = CardConsumeStr.Split('&');
                            for (int i = 0; i < str.Length; i++)
                            {
                                if (str[i].IndexOf("consumeFlag") > -1)
                                {
                                    // Split('=')[1] takes the text between the first and second
                                    // '=', so "consumeFlag=true" gives "true".
                                    typeValue = str[i].Split('=')[1];
                                }

                                if (str[i].IndexOf("mobile") > -1)
                                {
                                    mobile = str[i].Split('=')[1];
                                    // The mobile pair is both kept as the number to verify and
                                    // forwarded in the post data.
                                    haiXinOrHWW += str[i] + "&";
                                }
                                if (str[i].IndexOf("cardNo") > -1)
                                {
                                    // Each matched pair is appended with a trailing '&', e.g.
                                    // cardNo=A then storeId=B give "cardNo=A&storeId=B&".
                                    haiXinOrHWW += str[i] + "&";
                                }
                                if (str[i].IndexOf("businessId") > -1)
                                {
                                    haiXinOrHWW += str[i] + "&";
                                }
                                if (str[i].IndexOf("storeId") > -1)
                                {
                                    haiXinOrHWW += str[i] + "&";
                                }
                                if (str[i].IndexOf("businessShortName") > -1)
                                {
                                    haiXinOrHWW += str[i] + "&";
                                }

                            }
                            // Mobile verification is needed only when the card requires it and
                            // part of the bill is actually paid from the card.
                            if (typeValue == "true" && YKAmount > 0)
                            {
                                FrmCardMoblieVali fcmv = new FrmCardMoblieVali();
                                fcmv.UserMoblie = mobile;
                                // The trailing '&' lets the user name join cleanly, e.g.
                                // "cardNo=A&userName=cateradmin".
                                fcmv.FindPwdPostData = haiXinOrHWW + "userName=cateradmin";
                                fcmv.CardMainUrl = CardMainUrl;
                                // Only an OK from the verification dialog lets the charge go
                                // ahead; any other result restores the button and stops.
                                DialogResult drOfMobileVali = fcmv.ShowDialog(this);
                                if (drOfMobileVali == DialogResult.OK)
                                {

                                }
                                else
                                {
                                    ((Control)Btn_Statement).Enabled = true;
                                    Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                    return;
                                }
                            }
                            // The waiting indicator is shown before the panel is disabled, so it
                            // stays visible during the request.
                            pbWaiting.Visible = true;
                            // The panel is disabled during the call, which can block for up to 300
                            // seconds, so the till cannot be used meanwhile.
                            pbWaiting.Parent.Enabled = false;
                            Hashtable htConsume = new Hashtable();
                            #region 消费交易
                            try
                            {
                                // totalPay is the card part plus the other payments, e.g. YKAmount
                                // 30 and otherPay 20 give totalPay "50.00".
                                ConsumeReturnJson = BaseManager.PostRequest(CardMainUrl + "exeConsumeTrans", "otherPay=" + (otherPay).ToString("0.00") + "&totalPay=" + (YKAmount + otherPay).ToString("0.00") + "&" + CardConsumeStr, 300000, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
                                htConsume = JsonConvert.DeserializeObject(ConsumeReturnJson, typeof(Hashtable)) as Hashtable;
                            }
                            catch (Exception ex)
                            {
                                // The indicator is hidden and the panel re-enabled before the
                                // message, so the user can answer it.
                                pbWaiting.Visible = false;
                                pbWaiting.Parent.Enabled = true;
                                TalsavelMsgBox.Show(null, "[网络超时]会员卡消费异常，若已产生消费请到吧台端撤销！", "提示", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OK);
                                ((Control)Btn_Statement).Enabled = true;
                                Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                // The exception is rethrown so the outer handler logs it and runs
                                // the network re-registration check.
                                throw ex;
                            }
                            #endregion
                            // On a returned reply the panel is unlocked first, before the reply is
                            // inspected.
                            pbWaiting.Visible = false;
                            pbWaiting.Parent.Enabled = true;
                            //1消费交易
                            if (htConsume["state"] != null)
                            {
                                // A member card state other than "1" aborts the checkout even when
                                // the transaction state itself would be a success.
                                if (htConsume["memberCardState"] != null)
                                {
                                    if (htConsume["memberCardState"].ToString() != "1")
                                    {
                                        DialogResult dia = TalsavelMsgBox.Show(null, "该会员存在异常,交易失败！", "提示", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OK);
                                        if (dia == DialogResult.OK || dia == DialogResult.Cancel)
                                        {
                                            ((Control)Btn_Statement).Enabled = true;
                                            Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                            return;
                                        }
                                    }
                                }
                                if (htConsume["state"].ToString() == "1")
                                {
                                    // Keeping the serial marks the charge as done, so a later
                                    // failure in PayMent does not charge the card again on retry.
                                    CardNo = htConsume["cardNo"].ToString();
                                    // CardNo and TransSerial are later written to OrderStr2 and
                                    // OrderStr3 by the order update in PayMent.
                                    TransSerial = htConsume["transSerial"].ToString();
                                    // Clearing ConsumeReturnJson leaves the card part of the
                                    // receipt remark empty after the "$" in PayMent's print call.
                                    if (htConsume["commonData"] == null)
                                    {
                                        ConsumeReturnJson = "";
                                    }
                                    if (htConsume["msgState"].ToString() == "0")
                                    {
                                    }
                                }
                                else if (htConsume["state"].ToString() == "-2")
                                {
                                    // State "-2" gets the same timeout message as a failed request
                                    // and stops the checkout.
                                    TalsavelMsgBox.Show(null, "[网络超时]会员卡消费异常，若已产生消费请到吧台端撤销！", "提示", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OK);
                                    ((Control)Btn_Statement).Enabled = true;
                                    Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                    return;
                                }
                                else
                                {
                                    // Any other state is mapped to a message through the
                                    // CardConsumeState enum; a non-numeric state throws and lands
                                    // in the outer handler.
                                    DialogResult dia = TalsavelMsgBox.Show(null, TALSAVEL.Cater.BaseClass.EnumHelper.GetEnumDesc((EnumHelper.CardConsumeState)int.Parse(htConsume["state"].ToString().Trim())), "提示", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OK);
                                    if (dia == DialogResult.OK || dia == DialogResult.Cancel)
                                    {
                                        ((Control)Btn_Statement).Enabled = true;
                                        Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // A reply with no state field is treated as a failed charge.
                                DialogResult dia = TalsavelMsgBox.Show(null, "会员卡消费异常,请联系相关人员处理！", "提示", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OK);
                                if (dia == DialogResult.OK || dia == DialogResult.Cancel)
                                {
                                    ((Control)Btn_Statement).Enabled = true;
                                    Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                    return;
                                }
                            }
                        }
                        #endregion
                        // PayMent runs after the card step, or directly when no card is used or a
                        // charge is already recorded.
                        PayMent();
                        #region 第三方平台
                        // The upload step runs only when the ThirdUploadData setting is exactly
                        // "1", and only after PayMent has returned without an exception.
                        string type = XmlUploadHelper.GetXmlValue("ThirdUploadData");
                        // 第三方平台需要的上传操作
                        if (type.Equals("1"))
                        {
                            // The process is matched by name without the extension, and the tool
                            // is started only when no such process runs; the one-second wait
                            // happens even when the exe is not found.
                            bool flagOfAllRun = System.Diagnostics.Process.GetProcessesByName("TALSAVEL.UploadData").Length > 0;

                            if (flagOfAllRun == false)
                            {
                                string fileName = BaseManager.rootPath + "TALSAVEL.UploadData.exe";
                                if (File.Exists(fileName))
                                {
                                    System.Diagnostics.Process.Start(fileName);
                                }
                                // Gives the freshly started upload tool a second to come up before
                                // the file is dropped and its window is looked up.
                                Thread.Sleep(1000);
                            }
                            // Records go into an UpLoadDataTxt folder under rootPath, which is
                            // created when missing.
                            string path = Path.Combine(BaseManager.rootPath, "UpLoadDataTxt\\");
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }
                            // The order is read back from the database after PayMent, so
                            // FactAmount, DiscountAmount and CheckOutTime are the stored values.
                            Orders ordersKF = new Orders();
                            ordersKF.Orders_id = orders.Orders_id;
                            ordersKF = ordersBLL.GetSingleItem(0, ordersKF);
                            // Only orders whose paid amount is below the configured upload
                            // threshold produce a record; orders at or above it are skipped
                            // entirely.
                            if (Convert.ToDouble(ordersKF.FactAmount) < Convert.ToDouble(XmlUploadHelper.GetXmlValue("UploadPrice")))
                            {
                                // The record is one comma-separated line: shop, cash register, the
                                // date stamp with the serial joined in one field, goods number,
                                // goods name, foodNum, a literal "FactAmount" placeholder replaced
                                // below, the discount amount, then payUpLoad directly followed by
                                // the checkout time.
                                string Content = XmlUploadHelper.GetXmlValue("ShopId") + "," +
                                                 XmlUploadHelper.GetXmlValue("CashNo") + "," +
                                                 DateTime.Now.ToString("yyyyMMdd") +
                                                 XmlUploadHelper.GetXmlValue("SerialNum") + "," +
                                                 XmlUploadHelper.GetXmlValue("GoodsNo") + "," +
                                                 XmlUploadHelper.GetXmlValue("GoodsName") + "," +
                                                 foodNum.ToString("0.00") + ",FactAmount," +
                                                 Convert.ToDouble(ordersKF.DiscountAmount).ToString("0.00") + "," +
                                                 payUpLoad + ordersKF.CheckOutTime;
                                string upLoadUrl = string.Empty;
                                // An order without RePayOrderID is a normal checkout and reports
                                // its paid amount as a positive figure.
                                if (string.IsNullOrEmpty(ordersKF.RePayOrderID))
                                {
                                    Content = Content.Replace("FactAmount", Convert.ToDouble(ordersKF.FactAmount).ToString("0.00"));
                                    // The serial counter is advanced only when a file is actually
                                    // written, so skipped orders do not consume a number; SetZero
                                    // pads it to four digits, e.g. 7 becomes "0008" after the
                                    // increment, while values of 9999 and above are left unpadded.
                                    XmlUploadHelper.SetXmlValue("SerialNum", SetZero(4, (Convert.ToInt32(XmlUploadHelper.GetXmlValue("SerialNum")) + 1).ToString(), true));
                                    // Each file is named after the current time to the second,
                                    // with a ".TXT" extension.
                                    upLoadUrl = Path.Combine(path, DateTime.Now.ToString("yyyyMMddHHmmss") + ".TXT");
                                }
                                else
                                {
                                    Orders ordersRef = new Orders();
                                    // The referenced order id is stored without the station
                                    // prefix, so the station id is prepended before the lookup.
                                    ordersRef.Orders_id = BaseManager.StationID + ordersKF.RePayOrderID;
                                    ordersRef = ordersBLL.GetSingleItem(0, ordersRef);
                                    if (double.Parse(ordersRef.FactAmount) > double.Parse(ordersKF.FactAmount))
                                    {
                                        // A repaid order is reported as a negative amount equal to
                                        // the drop from the referenced order, e.g. 120.00 before
                                        // and 80.00 now gives "-40.00"; when the amount did not
                                        // drop, upLoadUrl stays empty and nothing is written.
                                        Content = Content.Replace("FactAmount", "-" + (double.Parse(ordersRef.FactAmount) - double.Parse(ordersKF.FactAmount)).ToString("0.00"));
                                        XmlUploadHelper.SetXmlValue("SerialNum", SetZero(4, (Convert.ToInt32(XmlUploadHelper.GetXmlValue("SerialNum")) + 1).ToString(), true));
                                        upLoadUrl = Path.Combine(path, DateTime.Now.ToString("yyyyMMddHHmmss") + ".TXT");
                                    }
                                }

                                if (!string.IsNullOrEmpty(upLoadUrl))
                                {
                                    try
                                    {
                                        // The writer replaces any existing file and uses
                                        // Encoding.Default, the system's ANSI code page.
                                        StreamWriter fStreamWriter = new StreamWriter(upLoadUrl, false, System.Text.Encoding.Default);
                                        fStreamWriter.Write(Content);
                                        fStreamWriter.Flush();
                                        fStreamWriter.Close();
                                        fStreamWriter.Dispose();
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed write is only logged; the upload window is
                                        // still looked up and notified.
                                        LogErrorHelper.Add(ex);
                                    }
                                    // The upload tool is nudged by posting message 2000 to its
                                    // window, found by its title; when the window is not found,
                                    // the file is still left in the folder for it to pick up.
                                    int ptr = (int)FindWindow(null, "数据上传");
                                    // A positive handle means a window with that exact title was
                                    // found.
                                    if (ptr > 0)
                                    {
                                        PostMessage(ptr, 2000, 0, 0);
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // The error is logged first, before any decision about the card service.
                        LogErrorHelper.Add(ex);
                        #region 微缆异常后网络异常处理方式
                        // Reached only if the card charge never completed; if the network is up,
                        // the till re-registers with the card service to tell a network fault from
                        // a registration fault.
                        if (IsUseCard == true && string.IsNullOrEmpty(TransSerial))
                        {
                            // The re-registration runs only when the connection check reports a
                            // network; without one, control falls through to restoring the button.
                            int desc = 0;
                            if (InternetGetConnectedState(out desc, 0) == true)
                            {
                                try
                                {
                                    Hashtable htCardRegiset = new Hashtable();
                                    string strParam = "posPwd=" + BaseManager.PosPwd + "&storeId=" + BaseManager.ShopId + "&posId=" + BaseManager.PosId + "&diskNo=" + BaseManager.GetHDid();
                                    // The registration sends the POS password, store id, POS id
                                    // and hard disk id, with a 30000 timeout argument instead of
                                    // the 300000 used for the charge.
                                    string strRe = BaseManager.PostRequest(BaseManager.CardMainUrl + "cashReg", strParam, 30000, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
                                    if (strRe.Trim() != "")
                                    {
                                        htCardRegiset = JsonConvert.DeserializeObject(strRe, typeof(Hashtable)) as Hashtable;
                                        if (htCardRegiset["state"] != null)
                                        {
                                            // State "1" means registration worked, so the fault is
                                            // taken to be the network and the user is asked to try
                                            // again; any other state is reported as a registration
                                            // failure on the card button.
                                            if (htCardRegiset["state"].ToString().ToLower() == "1")
                                            {
                                                BaseManager.ControlInfo(this.Btn_Statement, "网络有异常,请稍后再次结账试试！");
                                                ((Control)Btn_Statement).Enabled = true;
                                                Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                                return;
                                            }
                                            else
                                            {
                                                // Registration failures are shown on Btn_Card rather
                                                // than on the checkout button.
                                                BaseManager.ControlInfo(this.Btn_Card, "会员卡系统注册失败,请联系相关人员处理！");
                                                ((Control)Btn_Statement).Enabled = true;
                                                Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            BaseManager.ControlInfo(this.Btn_Card, "会员卡系统注册失败,请联系相关人员处理！");
                                            ((Control)Btn_Statement).Enabled = true;
                                            Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        BaseManager.ControlInfo(this.Btn_Card, "会员卡系统注册失败,请联系相关人员处理！");
                                        ((Control)Btn_Statement).Enabled = true;
                                        Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                        return;
                                    }
                                }
                                catch (Exception ex1)
                                {
                                    // A failed registration request is logged separately and then
                                    // reported like any other registration failure.
                                    LogErrorHelper.Add(ex1);
                                    BaseManager.ControlInfo(this.Btn_Card, "会员卡系统注册失败,请联系相关人员处理！");
                                    ((Control)Btn_Statement).Enabled = true;
                                    Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                                    return;
                                }
                            }
                        }
                        #endregion
                        ((Control)Btn_Statement).Enabled = true;
                        // Reached when the card step did not apply or no connection was found, so
                        // only the button is restored.
                        Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                    }
                }
                else
                {
                    ((Control)Btn_Statement).Enabled = true;
                    // The payment dialog was not confirmed, so nothing is saved and the order
                    // stays open.
                    Btn_Statement.NormalImage = Resources.btn0_orderclose3;
                }
            }

        }

        /// <summary>
        /// 补全位数
        /// </summary>
        /// <param name="num"></param>
        /// <param name="str"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private string SetZero(int num, string str, bool flag)
        {
            // Pads str to num characters with zeros, in front when flag is true and behind
            // otherwise; strings already at least num long are returned unchanged.
            if (str.Length < num)
            {
                // num now holds the number of zeros to add, e.g. num 4 and "8" give 3 zeros and
                // "0008".
                num = num - str.Length;
                string strZero = string.Empty;
                for (int k = 0; k < num; k++)
                {
                    strZero = strZero + "0";
                }
                // When flag is false the zeros go behind, so "8" becomes "8000".
                if (flag == true)
                {
                    str = strZero + str;
                }
                else
                {
                    str = str + strZero;
                }
            }
            return str;
        }

        /// <summary>
        /// 保存结账:账单金额、折扣、去零、找零、发票、签单,各支付方式,释放房台,打印结账单
        /// </summary>
        private void PayMent()
        {
            // Each entry is an object array holding the SQL text followed by the values for @p0,
            // @p1 and so on in order; all entries go to ordersBLL.Edit in one call.
            List<object> sqls = new List<object>();
            string payWayDescribe = string.Empty;
            // The change amount comes from PMP_SeekZero and is used both for the cash row and for
            // the description.
            double change = double.Parse(PMP_SeekZero.TextRemark);
            for (int i = 0; i < billPayKindRowList.Length; i++)
            {
                double payValue;
                // Pay modes left blank, non-numeric or zero are skipped, so they get no row and no
                // description entry.
                if (double.TryParse(pnlPayModeList[i].Txt_PayMode.Text.Trim(), out payValue) && payValue != 0)
                {
                    // billPayKindRowList and pnlPayModeList are read by the same index, and the
                    // pay kind id comes from the panel's Tag. For the 人民币 kind the change is
                    // subtracted, so 100.00 paid with 12.50 change is stored as 87.50, while the
                    // description still shows 100.00.
                    sqls.Add(new object[] { "insert into OrderPayWay (OrderID,BillPayKind_id,PayValue,StationID) values (@p0,@p1,@p2,@p3)",
                        OrderId, pnlPayModeList[i].Tag.ToString(), billPayKindRowList[i]["PayKindName"].ToString().Trim() == "人民币" ? payValue - change : payValue, BaseManager.StationID });
                    payWayDescribe += billPayKindRowList[i]["PayKindName"].ToString() + ":" + payValue.ToString("0.00") + ";";
                }
            }
            // The change is listed only when positive, e.g. "人民币:100.00;找零:12.50;".
            if (change > 0)
            {
                payWayDescribe += "找零:" + change.ToString("0.00") + ";";
            }
            // The invoice amount also sets IsInvoice, which is 1 only when the amount is above
            // zero.
            double invoiceAmount = double.Parse(PMP_BillPrice.TextRemark);
            //签单时备注为 客户情况|同意领导
            string orderBrief = PMP_OrderBrief.TextRemark.Trim() + (IsUseQD ? "|" + PMP_OrderBriefQD.TextRemark.Trim() : "");
            // The order update is inserted at position 0 so it comes before the payment rows in
            // the batch. Oddment adds both rounding amounts, e.g. 0.30 and 0.20 give "0.50", and
            // FactAmount takes PMP_Total.
            sqls.Insert(0, new object[] { "update Orders set CheckOutTime=@p0,CheckOutEmpNo=@p1,CheckOutEmpName=@p2,IsPayOff=1,PeopleNum=@p3,TotalAmount=@p4,DisTotalAmount=@p5,NoDisTotalAmount=@p6,Discount=@p7,DiscountAmount=@p8,Oddment=@p9,Change=@p10,FactAmount=@p11,IsInvoice=@p12,InvoiceCode=@p13,InvoiceAmount=@p14,PayWayDescribe=@p15,OrderStr1=@p16,OrderStr2=@p17,OrderStr3=@p18 where Orders_id=@p19",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, BaseManager.UserName, Convert.ToInt32(Txt_PersonNo.Text),
                _totalPrice.ToString("0.00"), _disCount.ToString("0.00"), _notDisCount.ToString("0.00"), Convert.ToInt32(PMP_DisCount.TextRemark),
                double.Parse(PMP_DiscountPrice.TextRemark).ToString("0.00"), (double.Parse(PMP_GoZero.TextRemark) + double.Parse(PMP_DoubleGoZero.TextRemark)).ToString("0.00"),
                change.ToString("0.00"), double.Parse(PMP_Total.TextRemark).ToString("0.00"), invoiceAmount > 0 ? 1 : 0, PMP_BillNo.TextRemark.Trim(),
                invoiceAmount.ToString("0.00"), payWayDescribe, orderBrief, CardNo, TransSerial, OrderId });
            //结账后房台状态(反结账生成的账单不占用房台)
            if (string.IsNullOrEmpty(orders.RePayOrderID))
                sqls.Add(new object[] { "update Tables set TableState_id = @p0,TableInt1=0 where Tables_id = @p1",
                    BaseManager.GetWholeID(Rdo_Null.Checked ? EnumHelper.TabState.emptyTable : EnumHelper.TabState.knotTable), TabId });
            // Printing, logging and leaving happen only when Edit returns "ok"; any other result
            // leaves the control open with no message from this method.
            if (ordersBLL.Edit(sqls.ToArray()).Equals("ok"))
            {
                // The print remark is "1" or "0" for the whole-order discount, then "$", then the
                // card reply, e.g. "1$" when ConsumeReturnJson is empty.
                PrintJobHelper.PrintJob(_ofPrintNOStr, EnumHelper.PrintType.orderClose, OrderId, 0, (Chk_AllDisCount.Checked ? "1" : "0") + "$" + ConsumeReturnJson);
                // The action log records the received total together with the payment description.
                LogActionHelper.AddAction("结账", "", "", OrderId, "实收:" + PMP_Total.TextRemark + " " + payWayDescribe);
                // ReturnTables disposes this control, so it must be the last step after the print
                // and the log.
                ReturnTables(true);
            }
        }

        /// <summary>
        /// 返回来源页面
        /// </summary>
        /// <param name="isPayOff">是否已结账(结账后刷新桌台或账单列表)</param>
        private void ReturnTables(bool isPayOff)
        {
            // The control disposes itself before loading the next view.
            this.Dispose();
            // Only a control opened from the order list goes back there; every other source goes
            // back to the table view.
            if (ReturnUc == "UCOrderList")
            {
                FrmSale.LoadNewControl(UCDefault.Instance.uol);
                if (isPayOff)
                {
                    // The order list is rebound only after a checkout; when leaving without paying
                    // it is shown as it was.
                    UCDefault.Instance.uol.BindDgv();
                }
            }
            else
            {
                FrmSale.LoadNewControl(UCDefault.Instance);
                // The table view is refreshed on both paths, so a table freed by PayMent shows its
                // new state.
                UCDefault.Instance.RefreshTables();
            }
        }

        private void Btn_Return_Click(object sender, EventArgs e)
        {
            // Leaves without paying; nothing is saved and the order list is not rebound.
            ReturnTables(false);
        }

        /// <summary>
        /// 打印折扣单:打折金额行;折扣率:折扣金额:去零;支付方式:金额
        /// </summary>
        private void Btn_DisCount_Click(object sender, EventArgs e)
        {
            string payStr = string.Empty;
            for (int i = 0; i < billPayKindRowList.Length; i++)
            {
                double payValue;
                // Pay modes that are blank, non-numeric or zero are left out of the slip, just as
                // in PayMent.
                if (double.TryParse(pnlPayModeList[i].Txt_PayMode.Text.Trim(), out payValue) && payValue != 0)
                {
                    payStr += billPayKindRowList[i]["PayKindName"].ToString() + ":" + payValue.ToString("0.00") + ",";
                }
            }
            // Example: whole-order discount checked, _disCount 80, _notDisCount 20, discount "90",
            // discount amount 8.00 and rounding 0.30 + 0.20 give
            // "整单打折类餐费:100.00,打折类餐费:80.00;90:-8.00:-0.50;" followed by the pay modes. Unchecked,
            // the text starts with ",打折类餐费:".
            string remark = (Chk_AllDisCount.Checked ? "整单打折类餐费:" + (_disCount + _notDisCount).ToString("0.00") : "") + ",打折类餐费:" + _disCount.ToString("0.00") + ";" +
                PMP_DisCount.TextRemark + ":" + (-double.Parse(PMP_DiscountPrice.TextRemark)).ToString("0.00") + ":" +
                (-(double.Parse(PMP_GoZero.TextRemark) + double.Parse(PMP_DoubleGoZero.TextRemark))).ToString("0.00") + ";" + payStr;
            PrintJobHelper.PrintJob(_ofPrintNOStr, EnumHelper.PrintType.disCount, OrderId, 0, remark);
            // Confirms the slip at the button; the order itself is not changed.
            BaseManager.ControlInfo(Btn_DisCount, "折扣单已打印！");
        }

        /// <summary>
        /// 团购代金券验证,验证后重新计算账单
        /// </summary>
        private void Btn_GroupBuy_Click(object sender, EventArgs e)
        {
            FrmValiGroupBuy frm = new FrmValiGroupBuy();
            frm.Vial_GBType = "0";
            frm.Vial_OrderId = OrderId;
            frm.Vial_TabId = TabId;
            frm.Vial_PeopleNum = Convert.ToInt32(Txt_PersonNo.Text);
            // The add number sent is 0 when BigaddNum is 0 and one more otherwise, e.g. 3 becomes
            // 4.
            frm.Vial_AddNum = BigaddNum == 0 ? 0 : BigaddNum + 1;
            frm.Vial_SendType = "";
            // The dialog's result is not checked; the bill is reloaded whatever happened in it.
            frm.ShowDialog(this);
            // The food list is read again with the fast-service flag as a filter, so any voucher
            // applied in the dialog is included.
            orderFoodList = new OrderFoodBLL().GetAllItems(2, new OrderFood() { OrderID = OrderId, OrderFoodStr1 = BaseManager.IsCaterFast });
            // InitUCMessage(1) rebuilds the bill from the reloaded food list.
            InitUCMessage(1);
        }

        /// <summary>
        /// 开钱箱(由吧台打印机打开)
        /// </summary>
        private void Btn_CashBox_Click(object sender, EventArgs e)
        {
            // The cash-box job passes no printer string and no remark, only its type and the order
            // id.
            PrintJobHelper.PrintJob("", EnumHelper.PrintType.cashBox, OrderId, 0, "");
        }
        #endregion
    }
}
