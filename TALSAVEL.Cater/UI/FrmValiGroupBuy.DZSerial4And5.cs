/*
 * Handles text entry in the fourth and fifth batch coupon boxes on the group-buy verification
 * form, both in the same way. Each handler checks the entered code locally, then sends a signed
 * query to the remote coupon service and decides whether the coupon can be entered into the
 * cashier system. The result is stored as the string "true" or "false" in the box's Tag. The
 * sibling handlers read that Tag to build their duplicate lists. The form fields gbserials,
 * gbpostData, gbSign, gbreturnJson, gbStatusInfo and drHasNumberIn are shared scratch state and
 * are overwritten on every call.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.BaseClass;
using Newtonsoft.Json;
using System.Web.Security;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 验证团购券
    /// </summary>
    public partial class FrmValiGroupBuy : Form
    {
        #region 团购
        /// <summary>
        /// 录入第四个一键验证
        /// </summary>
        private void txt_DZBatchSerial4_TextChanged(object sender, EventArgs e)
        {
            // The check only runs once at least 10 characters are present, so no request is sent
            // for a partial code; a partial code marks the box "false".
            if (txt_DZBatchSerial4.Text.Trim().Length < 10)
            {
                // A short code always marks the box invalid, so a code that was valid and is then
                // edited below 10 characters drops out of the other boxes' duplicate lists.
                txt_DZBatchSerial4.Tag = "false";
                return;
            }

            // Clears the previous result before the new checks run, so an earlier message does not
            // stay beside a changed code.
            lblDZBatchInfo4.Text = "";
            //校验是否是数字
            if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_DZBatchSerial4.Text.Trim()))
            {
                lblDZBatchInfo4.Text = "团购券号中包含非法字符！";
                toolTip1.SetToolTip(lblDZBatchInfo4, "");
                txt_DZBatchSerial4.Tag = "false";
                return;
            }

            // Builds a comma-joined list of the codes in boxes 1, 2, 3 and 5 whose Tag is "true".
            // Codes that failed or are still being typed are left out and cannot cause a duplicate
            // hit.
            gbserials = "";
            gbserials = txt_DZBatchSerial1.Tag.ToString().ToLower() == "true" ? txt_DZBatchSerial1.Text.Trim() : "";
            if (txt_DZBatchSerial2.Tag.ToString().ToLower() == "true")
            {
                gbserials = gbserials == "" ? txt_DZBatchSerial2.Text.Trim() : gbserials + "," + txt_DZBatchSerial2.Text.Trim();
            }
            if (txt_DZBatchSerial3.Tag.ToString().ToLower() == "true")
            {
                gbserials = gbserials == "" ? txt_DZBatchSerial3.Text.Trim() : gbserials + "," + txt_DZBatchSerial3.Text.Trim();
            }
            if (txt_DZBatchSerial5.Tag.ToString().ToLower() == "true")
            {
                gbserials = gbserials == "" ? txt_DZBatchSerial5.Text.Trim() : gbserials + "," + txt_DZBatchSerial5.Text.Trim();
            }
            // Wrapping both the list and the code in commas matches whole codes only. For example,
            // with list "1111111111,2222222222", the text ",1111111111,2222222222," is searched
            // for ",2222222222," and found. A code that only appears inside a longer code is not
            // matched.
            if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + txt_DZBatchSerial4.Text.Trim() + ",") >= 0)
            {
                lblDZBatchInfo4.Text = "团购券号重复！";
                toolTip1.SetToolTip(lblDZBatchInfo4, "");
                txt_DZBatchSerial4.Tag = "false";
                return;
            }

            try
            {
                //进度条显示
                IBtn_DZBatchVerify.Enabled = false;
                // The verify and cancel buttons are disabled and shown with their "off" images
                // while the request runs. Every path below re-enables cancel, but the exception
                // path leaves verify disabled.
                IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerifyCancel.Enabled = false;
                IBtn_DZBatchVerifyCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return_off;
                pbWaiting.Visible = true;
                // Disables the waiting indicator's parent container, which blocks input while the
                // synchronous post below holds the UI thread.
                this.pbWaiting.Parent.Enabled = false;
                // The same timestamp goes into both the signed string and the posted body. Calling
                // GetTimeStamp again for the body could produce a value that does not match the
                // sign.
                string strTimeStamp = this.GetTimeStamp();
                //生成签名
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial4.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&ts=" + strTimeStamp + "&key=" + gbDR[0]["appKey"].ToString();
                // MD5 of the parameter string, as an uppercase hex string.
                gbSign = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "md5").ToUpper();
                // The posted body swaps the key for the computed sign and keeps alphabetical
                // order, so the key itself is never sent.
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial4.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&sign=" + gbSign + "&ts=" + strTimeStamp;

                // Posts to the URL in the GroupBuyStr3 column, with 30000 as the third argument
                // and UTF-8 for both request and response.
                gbreturnJson = BaseManager.PostRequest(gbDR[0]["GroupBuyStr3"].ToString(), gbpostData, 30000,
                    Encoding.UTF8, Encoding.UTF8);
                //隐藏进度条显示
                pbWaiting.Visible = false;
                // The indicator is hidden and input restored before the response is parsed. That
                // way a parse failure caught below still finds the form usable.
                this.pbWaiting.Parent.Enabled = true;
                // An empty reply is treated as a failure to reach the service and handled in the
                // else branch.
                if (gbreturnJson != "")
                {
                    // Only a resultCode of "200" counts as success. Any other code shows the
                    // service's resultMsg instead.
                    Hashtable jsonData = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                    if (jsonData["resultCode"].ToString() == "200")
                    {
                        gbStatusInfo = "";
                        // The coupon details come back as a nested JSON string in
                        // receiptQueryResultDTO, so they are deserialized a second time.
                        Hashtable jsonPlace = JsonConvert.DeserializeObject(jsonData["receiptQueryResultDTO"].ToString(), typeof(Hashtable)) as Hashtable;
                        if (jsonPlace["status"].ToString().Trim() == "未使用")
                        {
                            // An unused coupon is accepted at once.
                            txt_DZBatchSerial4.Tag = "true";
                            gbStatusInfo = "可以验证消费录入收银系统";
                        }
                        else if (jsonPlace["status"].ToString().Trim() == "已验证")
                        {
                            // An already-verified coupon is accepted only if its lastDate falls
                            // within OrderDaySTime to OrderDayETime, both bounds inclusive.
                            if (Convert.ToDateTime(jsonPlace["lastDate"].ToString().Trim()) >= OrderDaySTime && Convert.ToDateTime(jsonPlace["lastDate"].ToString().Trim()) <= OrderDayETime)
                            {
                                // Looks for order rows whose Describe column contains the code
                                // between commas, for example ",1234567890,". A match means the
                                // coupon was already entered into an order, so it is rejected.
                                drHasNumberIn = dtOrderFood.Select("Describe like '%," + txt_DZBatchSerial4.Text.Trim() + ",%'");
                                if (drHasNumberIn.Length > 0)
                                {
                                    txt_DZBatchSerial4.Tag = "false";
                                    gbStatusInfo = "收银系统已经录入，无法再次录入";
                                }
                                else
                                {
                                    txt_DZBatchSerial4.Tag = "true";
                                    gbStatusInfo = "可以验证消费录入收银系统";
                                }
                            }
                            else
                            {
                                txt_DZBatchSerial4.Tag = "false";
                                gbStatusInfo = "团购券号非当天验证，收银系统无法录入";
                            }
                        }
                        else
                        {
                            // Any status other than the two handled above is rejected.
                            txt_DZBatchSerial4.Tag = "false";
                            gbStatusInfo = "收银系统无法录入";
                        }
                        // Builds a two-line label: the status and decision, then the consuming
                        // shop, the price against the market price, and the consume time for
                        // verified coupons.
                        lblDZBatchInfo4.Text = jsonPlace["status"].ToString() + "--" + gbStatusInfo;
                        lblDZBatchInfo4.Text += "\n--";
                        // Shop names longer than 25 characters are cut to their first 25
                        // characters. A 30-character name shows only 25.
                        lblDZBatchInfo4.Text += jsonPlace["consumeShopName"].ToString().Length > 25 ? jsonPlace["consumeShopName"].ToString().Substring(0, 25) : jsonPlace["consumeShopName"].ToString();
                        lblDZBatchInfo4.Text += "，" + jsonPlace["price"].ToString() + "抵" + jsonPlace["marketPrice"].ToString();
                        lblDZBatchInfo4.Text += jsonPlace["status"].ToString().Trim() == "已验证" ? "，消费时间：" + jsonPlace["lastDate"].ToString() : "";
                        // The tooltip carries the deal detail, serial number, purchase price and
                        // market price from the reply.
                        toolTip1.SetToolTip(lblDZBatchInfo4, jsonPlace["dealDetail"].ToString() + "\n大众券号：" + jsonPlace["serialNumber"].ToString() + "\n购买价格：" + jsonPlace["price"].ToString() + "元\n市场价格：" + jsonPlace["marketPrice"].ToString() + "元");
                    }
                    else
                    {
                        // A service error also hides the OK button and clears tabControl1State, as
                        // the empty-reply branch does.
                        lblDZBatchInfo4.Text = jsonData["resultMsg"].ToString();
                        toolTip1.SetToolTip(lblDZBatchInfo4, "");
                        txt_DZBatchSerial4.Tag = "false";
                        IBtn_DZBatchVerifyOK.Visible = false;
                        tabControl1State = false;
                    }
                }
                else
                {
                    lblDZBatchInfo4.Text = "大众点评服务器访问有误,请稍后再试.";
                    toolTip1.SetToolTip(lblDZBatchInfo4, "");
                    txt_DZBatchSerial4.Tag = "false";
                    IBtn_DZBatchVerifyOK.Visible = false;
                    tabControl1State = false;
                }
                // On a normal finish, both buttons get their active images back and become visible
                // and enabled, whatever the coupon's status.
                IBtn_DZBatchVerify.Enabled = true;
                IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1;
                IBtn_DZBatchVerify.Visible = true;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
            }
            catch (Exception ex)
            {
                //隐藏进度条显示
                pbWaiting.Visible = false;
                // Restores input first, because the exception may have been thrown during the
                // post, before the normal path re-enabled the container.
                this.pbWaiting.Parent.Enabled = true;

                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
                // After an exception, verify stays disabled and hidden while cancel is restored.
                // Only cancel can be used until something else re-enables verify.
                IBtn_DZBatchVerify.Enabled = false;
                IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerify.Visible = false;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
                IBtn_DZBatchVerifyOK.Visible = false;

                tabControl1State = false;

                // A failed check always leaves the box invalid, so its code is left out of the
                // other boxes' duplicate lists.
                txt_DZBatchSerial4.Tag = "false";
                toolTip1.SetToolTip(lblDZBatchInfo4, "");
            }
        }
        /// <summary>
        /// 录入第五个一键验证
        /// </summary>
        private void txt_DZBatchSerial5_TextChanged(object sender, EventArgs e)
        {
            // The same 10-character minimum applies to box 5, and it is marked "false" until a
            // full code is entered.
            if (txt_DZBatchSerial5.Text.Trim().Length < 10)
            {
                txt_DZBatchSerial5.Tag = "false";
                return;
            }

            lblDZBatchInfo5.Text = "";
            //校验是否是数字
            if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_DZBatchSerial5.Text.Trim()))
            {
                lblDZBatchInfo5.Text = "团购券号中包含非法字符！";
                toolTip1.SetToolTip(lblDZBatchInfo5, "");
                txt_DZBatchSerial5.Tag = "false";
                return;
            }

            // For box 5, the duplicate list is built from boxes 1 to 4, using the Tag values that
            // the handlers for those boxes set.
            gbserials = "";
            gbserials = txt_DZBatchSerial1.Tag.ToString().ToLower() == "true" ? txt_DZBatchSerial1.Text.Trim() : "";
            if (txt_DZBatchSerial2.Tag.ToString().ToLower() == "true")
            {
                gbserials = gbserials == "" ? txt_DZBatchSerial2.Text.Trim() : gbserials + "," + txt_DZBatchSerial2.Text.Trim();
            }
            if (txt_DZBatchSerial3.Tag.ToString().ToLower() == "true")
            {
                gbserials = gbserials == "" ? txt_DZBatchSerial3.Text.Trim() : gbserials + "," + txt_DZBatchSerial3.Text.Trim();
            }
            if (txt_DZBatchSerial4.Tag.ToString().ToLower() == "true")
            {
                gbserials = gbserials == "" ? txt_DZBatchSerial4.Text.Trim() : gbserials + "," + txt_DZBatchSerial4.Text.Trim();
            }
            // Uses the same comma-wrapped whole-code match as box 4.
            if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + txt_DZBatchSerial5.Text.Trim() + ",") >= 0)
            {
                lblDZBatchInfo5.Text = "团购券号重复！";
                toolTip1.SetToolTip(lblDZBatchInfo5, "");
                txt_DZBatchSerial5.Tag = "false";
                return;
            }

            try
            {
                //进度条显示
                IBtn_DZBatchVerify.Enabled = false;
                IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerifyCancel.Enabled = false;
                IBtn_DZBatchVerifyCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return_off;
                pbWaiting.Visible = true;
                this.pbWaiting.Parent.Enabled = false;
                // The timestamp, sign and body are built exactly as for box 4, but with box 5's
                // code as serialNumber.
                string strTimeStamp = this.GetTimeStamp();
                //生成签名
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial5.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&ts=" + strTimeStamp + "&key=" + gbDR[0]["appKey"].ToString();
                gbSign = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "md5").ToUpper();
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial5.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&sign=" + gbSign + "&ts=" + strTimeStamp;

                gbreturnJson = BaseManager.PostRequest(gbDR[0]["GroupBuyStr3"].ToString(), gbpostData, 30000,
                    Encoding.UTF8, Encoding.UTF8);
                //隐藏进度条显示
                pbWaiting.Visible = false;
                this.pbWaiting.Parent.Enabled = true;
                if (gbreturnJson != "")
                {
                    Hashtable jsonData = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                    if (jsonData["resultCode"].ToString() == "200")
                    {
                        gbStatusInfo = "";
                        Hashtable jsonPlace = JsonConvert.DeserializeObject(jsonData["receiptQueryResultDTO"].ToString(), typeof(Hashtable)) as Hashtable;
                        if (jsonPlace["status"].ToString().Trim() == "未使用")
                        {
                            txt_DZBatchSerial5.Tag = "true";
                            gbStatusInfo = "可以验证消费录入收银系统";
                        }
                        else if (jsonPlace["status"].ToString().Trim() == "已验证")
                        {
                            // Uses the same inclusive order-day window as box 4 for coupons that
                            // are already verified.
                            if (Convert.ToDateTime(jsonPlace["lastDate"].ToString().Trim()) >= OrderDaySTime && Convert.ToDateTime(jsonPlace["lastDate"].ToString().Trim()) <= OrderDayETime)
                            {

                                // Looks up existing order rows by box 5's code wrapped in commas,
                                // as box 4 does.
                                drHasNumberIn = dtOrderFood.Select("Describe like '%," + txt_DZBatchSerial5.Text.Trim() + ",%'");
                                if (drHasNumberIn.Length > 0)
                                {
                                    txt_DZBatchSerial5.Tag = "false";
                                    gbStatusInfo = "收银系统已经录入，无法再次录入";
                                }
                                else
                                {
                                    txt_DZBatchSerial5.Tag = "true";
                                    gbStatusInfo = "可以验证消费录入收银系统";
                                }
                            }
                            else
                            {
                                txt_DZBatchSerial5.Tag = "false";
                                gbStatusInfo = "团购券号非当天验证，收银系统无法录入";
                            }
                        }
                        else
                        {
                            txt_DZBatchSerial5.Tag = "false";
                            gbStatusInfo = "收银系统无法录入";
                        }
                        lblDZBatchInfo5.Text = jsonPlace["status"].ToString() + "--" + gbStatusInfo;
                        lblDZBatchInfo5.Text += "\n--";
                        lblDZBatchInfo5.Text += jsonPlace["consumeShopName"].ToString().Length > 25 ? jsonPlace["consumeShopName"].ToString().Substring(0, 25) : jsonPlace["consumeShopName"].ToString();
                        // The label shows the purchase price against the market price, with "元"
                        // after the first amount.
                        lblDZBatchInfo5.Text += "，" + jsonPlace["price"].ToString() + "元抵" + jsonPlace["marketPrice"].ToString();
                        lblDZBatchInfo5.Text += jsonPlace["status"].ToString().Trim() == "已验证" ? "，消费时间：" + jsonPlace["lastDate"].ToString() : "";
                        toolTip1.SetToolTip(lblDZBatchInfo5, jsonPlace["dealDetail"].ToString() + "\n大众券号：" + jsonPlace["serialNumber"].ToString() + "\n购买价格：" + jsonPlace["price"].ToString() + "元\n市场价格：" + jsonPlace["marketPrice"].ToString() + "元");
                    }
                    else
                    {
                        lblDZBatchInfo5.Text = jsonData["resultMsg"].ToString();
                        toolTip1.SetToolTip(lblDZBatchInfo5, "");
                        txt_DZBatchSerial5.Tag = "false";
                        IBtn_DZBatchVerifyOK.Visible = false;
                        tabControl1State = false;
                    }
                }
                else
                {
                    lblDZBatchInfo5.Text = "大众点评服务器访问有误,请稍后再试.";
                    toolTip1.SetToolTip(lblDZBatchInfo5, "");
                    txt_DZBatchSerial5.Tag = "false";
                    IBtn_DZBatchVerifyOK.Visible = false;
                    tabControl1State = false;
                }
                // Restores both buttons after a completed request, whether the coupon was accepted
                // or rejected.
                IBtn_DZBatchVerify.Enabled = true;
                IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1;
                IBtn_DZBatchVerify.Visible = true;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
            }
            catch (Exception ex)
            {
                //隐藏进度条显示
                pbWaiting.Visible = false;
                this.pbWaiting.Parent.Enabled = true;

                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
                // The exception path for box 5 likewise leaves verify disabled and hidden, hides
                // OK and clears tabControl1State.
                IBtn_DZBatchVerify.Enabled = false;
                IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerify.Visible = false;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
                IBtn_DZBatchVerifyOK.Visible = false;

                tabControl1State = false;

                txt_DZBatchSerial5.Tag = "false";
                toolTip1.SetToolTip(lblDZBatchInfo5, "");
            }
        }
        #endregion
    }
}
