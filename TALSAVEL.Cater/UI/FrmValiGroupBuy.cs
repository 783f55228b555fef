/*
 * Checks group-buy coupon numbers typed into the second and third of five batch boxes against a
 * remote receipt-query service, and marks each box as usable or not. Each handler drops short or
 * non-numeric input and rejects a number already held by another confirmed box. It then signs and
 * posts a request built from the app and shop settings in gbDR[0], and reads the JSON reply. The
 * verdict is kept as the string "true" or "false" in the box's Tag, which the other boxes'
 * duplicate checks read, and it is shown in the matching label and tooltip. Both handlers share
 * the gb* fields, drHasNumberIn and tabControl1State with the rest of the form.
 */
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Library;
using System;
using System.Collections;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmValiGroupBuy : Form
    {
        #region 验证团购券

        /// <summary>
        /// Runs on every text change of box 2. The Tag written here is the box's only verdict:
        /// "true" only after the service accepts the number, and "false" on every other exit,
        /// including the early returns and the exception path.
        /// </summary>
        private void txt_DZBatchSerial2_TextChanged(object sender, EventArgs e)
        {
            // Partial input (under 10 trimmed characters) only marks the box "false" and never
            // triggers a request. Every later keystroke after that point sends a new one.
            if (txt_DZBatchSerial2.Text.Trim().Length < 10)
            {
                txt_DZBatchSerial2.Tag = "false";
                return;
            }
            // The label is cleared only once the length check passes, so text shorter than 10
            // characters leaves the previous message showing.
            lblDZBatchInfo2.Text = "";
            // IsValidNum is applied to the trimmed text, and failing it stops before any network
            // call.
            if (ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_DZBatchSerial2.Text.Trim()) == false)
            {
                lblDZBatchInfo2.Text = "团购券号中包含非法字符！";
                this.toolTip1.SetToolTip(this.lblDZBatchInfo2, "");
                txt_DZBatchSerial2.Tag = "false";
                return;
            }
            gbserials = "";
            // Collects the numbers of boxes 1, 3, 4 and 5 whose Tag is "true" into a
            // comma-separated list, leaving out box 2 itself. ToString is called on each Tag, so
            // every box's Tag must already be set when this runs.
            gbserials = txt_DZBatchSerial1.Tag.ToString().ToLower() == "true" ? txt_DZBatchSerial1.Text.Trim() : "";
            if (txt_DZBatchSerial3.Tag.ToString().ToLower() == "true")
                gbserials = gbserials == "" ? txt_DZBatchSerial3.Text.Trim() : gbserials + "," + txt_DZBatchSerial3.Text.Trim();
            if (txt_DZBatchSerial4.Tag.ToString().ToLower() == "true")
                gbserials = gbserials == "" ? txt_DZBatchSerial4.Text.Trim() : gbserials + "," + txt_DZBatchSerial4.Text.Trim();
            if (txt_DZBatchSerial5.Tag.ToString().ToLower() == "true")
                gbserials = gbserials == "" ? txt_DZBatchSerial5.Text.Trim() : gbserials + "," + txt_DZBatchSerial5.Text.Trim();

            // Wrapping both the list and the number in commas makes the search match whole entries
            // only. With list "11234567890" and input "1234567890", a plain IndexOf would hit, but
            // ",1234567890," is not found in ",11234567890,". With list "1234567890,2222222222"
            // and input "2222222222" it is found, and the box is rejected.
            if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + txt_DZBatchSerial2.Text.Trim() + ",") >= 0)
            {
                lblDZBatchInfo2.Text = "团购券号重复！";
                this.toolTip1.SetToolTip(this.lblDZBatchInfo2, "");
                txt_DZBatchSerial2.Tag = "false";
                return;
            }

            try
            {
                // Both action buttons are disabled and greyed, and the parent container of the
                // waiting picture is disabled until the reply has been handled.
                IBtn_DZBatchVerify.Enabled = false;
                IBtn_DZBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerifyCancel.Enabled = false;
                IBtn_DZBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return_off;
                pbWaiting.Visible = true;
                pbWaiting.Parent.Enabled = false;

                // The signed string puts the fields in a fixed order (appId, serialNumber, shopId,
                // ts) and appends the app key last. The uppercased hex MD5 of that string becomes
                // the sign, so the same timestamp must go into both strings.
                string timestamp = GetTimeStamp();
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial2.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&ts=" + timestamp + "&key=" + gbDR[0]["appKey"].ToString();
                gbSign = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData.ToString(), "md5").ToUpper();
                // The body sent is a second string with the fields in alphabetical order,
                // with sign and without the secret key. It is not the string that was hashed.
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial2.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&sign=" + gbSign + "&ts=" + timestamp;

                // Posts to the URL held in GroupBuyStr3 with a 30000 ms timeout, using UTF-8 both
                // ways. The handler waits here until the call returns.
                gbreturnJson = BaseManager.PostRequest(gbDR[0]["GroupBuyStr3"].ToString(), gbpostData.ToString(), 30000, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                // An empty reply is treated as a failure to reach the service and is handled by
                // the else branch below.
                if (gbreturnJson != "")
                {
                    var resultHash = Newtonsoft.Json.JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                    // Only resultCode "200" counts as success. Any other code shows the service's
                    // resultMsg in the label.
                    if (resultHash["resultCode"].ToString() == "200")
                    {
                        gbStatusInfo = "";
                        Hashtable resultHash2;
                        // The receipt details arrive as a nested object under
                        // receiptQueryResultDTO and are parsed into a second Hashtable.
                        resultHash2 = Newtonsoft.Json.JsonConvert.DeserializeObject(resultHash["receiptQueryResultDTO"].ToString(), typeof(Hashtable)) as Hashtable;
                        // A number in status "未使用" is accepted outright.
                        if (resultHash2["status"].ToString().Trim() == "未使用")
                        {
                            txt_DZBatchSerial2.Tag = "true";
                            gbStatusInfo = "可以验证消费录入收银系统";
                        }
                        else if (resultHash2["status"].ToString().Trim() == "已验证")
                        {
                            // A number already in status "已验证" is accepted only if its lastDate
                            // falls between OrderDaySTime and OrderDayETime, both ends included. A
                            // date outside that range sets the Tag to "false".
                            if (Convert.ToDateTime(resultHash2["lastDate"].ToString().Trim()) >= OrderDaySTime && Convert.ToDateTime(resultHash2["lastDate"].ToString().Trim()) <= OrderDayETime)
                            {
                                // The pattern '%,number,%' expects coupon numbers in Describe to
                                // be comma-wrapped, so it finds an order row holding this exact
                                // number. Any match means the number was already entered, and the
                                // box is refused.
                                drHasNumberIn = dtOrderFood.Select("Describe like '%," + txt_DZBatchSerial2.Text.Trim() + ",%'");

                                if (drHasNumberIn.Length > 0)
                                {
                                    txt_DZBatchSerial2.Tag = "false";
                                    gbStatusInfo = "收银系统已经录入，无法再次录入";
                                }
                                else
                                {
                                    txt_DZBatchSerial2.Tag = "true";
                                    gbStatusInfo = "可以验证消费录入收银系统";
                                }
                            }
                            else
                            {
                                txt_DZBatchSerial2.Tag = "false";
                                gbStatusInfo = "团购券号非当天验证，收银系统无法录入";
                            }
                        }
                        else
                        {
                            // Any status other than the two above is refused.
                            txt_DZBatchSerial2.Tag = "false";
                            gbStatusInfo = "收银系统无法录入";
                        }

                        // The first label line holds the status and the verdict. The second holds
                        // the shop name cut to its first 25 characters, the price against the
                        // market price, and, for verified numbers, the consumption time. The
                        // tooltip carries the deal detail, the number and both prices.
                        lblDZBatchInfo2.Text = resultHash2["status"].ToString() + "--" + gbStatusInfo;
                        lblDZBatchInfo2.Text += "\n--";
                        lblDZBatchInfo2.Text += resultHash2["consumeShopName"].ToString().Length > 25 ? resultHash2["consumeShopName"].ToString().Substring(0, 25) : resultHash2["consumeShopName"].ToString();
                        lblDZBatchInfo2.Text += "，" + resultHash2["price"].ToString() + "抵" + resultHash2["marketPrice"].ToString();
                        lblDZBatchInfo2.Text += resultHash2["status"].ToString().Trim() == "已验证" ? "，消费时间：" + resultHash2["lastDate"].ToString() : "";
                        this.toolTip1.SetToolTip(this.lblDZBatchInfo2, resultHash2["dealDetail"].ToString() + "\n大众券号：" + resultHash2["serialNumber"].ToString() + "\n购买价格：" + resultHash2["price"].ToString() + "元\n市场价格：" + resultHash2["marketPrice"].ToString() + "元");
                    }
                    else
                    {
                        // Service errors and connection failures also hide the OK button and clear
                        // tabControl1State. The success path leaves both as they were.
                        lblDZBatchInfo2.Text = resultHash["resultMsg"].ToString();
                        this.toolTip1.SetToolTip(this.lblDZBatchInfo2, "");
                        txt_DZBatchSerial2.Tag = "false";
                        IBtn_DZBatchVerifyOK.Visible = false;
                        tabControl1State = false;
                    }
                }
                else
                {
                    lblDZBatchInfo2.Text = "大众点评服务器访问有误,请稍后再试.";
                    this.toolTip1.SetToolTip(this.lblDZBatchInfo2, "");
                    txt_DZBatchSerial2.Tag = "false";
                    IBtn_DZBatchVerifyOK.Visible = false;
                    tabControl1State = false;
                }
                // Reached on every path without an exception: the verify and cancel buttons are
                // re-enabled, restored to their normal images and shown again.
                IBtn_DZBatchVerify.Enabled = true;
                IBtn_DZBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1;
                IBtn_DZBatchVerify.Visible = true;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
            }
            catch (Exception ex)
            {
                // On any exception the error is logged and shown, and the waiting state is undone.
                // Only the cancel button stays usable, because the verify button is disabled and
                // hidden along with the OK button.
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
                IBtn_DZBatchVerify.Enabled = false;
                IBtn_DZBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerify.Visible = false;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
                IBtn_DZBatchVerifyOK.Visible = false;
                tabControl1State = false;
                txt_DZBatchSerial2.Tag = "false";
                this.toolTip1.SetToolTip(this.lblDZBatchInfo2, "");
            }
        }

        /// <summary>
        /// Same flow as box 2's handler, with box 3 as the checked box and boxes 1, 2, 4 and 5
        /// forming the duplicate list. A change to the rules in one handler needs the same change
        /// in the other.
        /// </summary>
        private void txt_DZBatchSerial3_TextChanged(object sender, EventArgs e)
        {
            if (txt_DZBatchSerial3.Text.Trim().Length < 10)
            {
                txt_DZBatchSerial3.Tag = "false";
                return;
            }
            lblDZBatchInfo3.Text = "";
            if (ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_DZBatchSerial3.Text.Trim()) == false)
            {
                lblDZBatchInfo3.Text = "团购券号中包含非法字符！";
                this.toolTip1.SetToolTip(this.lblDZBatchInfo3, "");
                txt_DZBatchSerial3.Tag = "false";
                return;
            }
            gbserials = "";
            gbserials = txt_DZBatchSerial1.Tag.ToString().ToLower() == "true" ? txt_DZBatchSerial1.Text.Trim() : "";
            // Box 2 is included here, so a number confirmed in box 2 blocks the same number in box
            // 3, and the reverse holds through box 2's handler.
            if (txt_DZBatchSerial2.Tag.ToString().ToLower() == "true")
                gbserials = gbserials == "" ? txt_DZBatchSerial2.Text.Trim() : gbserials + "," + txt_DZBatchSerial2.Text.Trim();
            if (txt_DZBatchSerial4.Tag.ToString().ToLower() == "true")
                gbserials = gbserials == "" ? txt_DZBatchSerial4.Text.Trim() : gbserials + "," + txt_DZBatchSerial4.Text.Trim();
            if (txt_DZBatchSerial5.Tag.ToString().ToLower() == "true")
                gbserials = gbserials == "" ? txt_DZBatchSerial5.Text.Trim() : gbserials + "," + txt_DZBatchSerial5.Text.Trim();

            if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + txt_DZBatchSerial3.Text.Trim() + ",") >= 0)
            {
                lblDZBatchInfo3.Text = "团购券号重复！";
                this.toolTip1.SetToolTip(this.lblDZBatchInfo3, "");
                txt_DZBatchSerial3.Tag = "false";
                return;
            }
            try
            {
                IBtn_DZBatchVerify.Enabled = false;
                IBtn_DZBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerifyCancel.Enabled = false;
                IBtn_DZBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return_off;
                pbWaiting.Visible = true;
                pbWaiting.Parent.Enabled = false;

                string timestamp = GetTimeStamp();
                // Signing and body follow the same two-string scheme as box 2, and only
                // serialNumber differs. The app key goes into the hashed string but not into the
                // posted body.
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial3.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&ts=" + timestamp + "&key=" + gbDR[0]["appKey"].ToString();
                gbSign = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData.ToString(), "md5").ToUpper();
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial3.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&sign=" + gbSign + "&ts=" + timestamp;

                gbreturnJson = BaseManager.PostRequest(gbDR[0]["GroupBuyStr3"].ToString(), gbpostData.ToString(), 30000, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                if (gbreturnJson != "")
                {
                    var resultHash = Newtonsoft.Json.JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                    if (resultHash["resultCode"].ToString() == "200")
                    {
                        gbStatusInfo = "";
                        Hashtable resultHash2;
                        resultHash2 = Newtonsoft.Json.JsonConvert.DeserializeObject(resultHash["receiptQueryResultDTO"].ToString(), typeof(Hashtable)) as Hashtable;
                        if (resultHash2["status"].ToString().Trim() == "未使用")
                        {
                            txt_DZBatchSerial3.Tag = "true";
                            gbStatusInfo = "可以验证消费录入收银系统";
                        }
                        else if (resultHash2["status"].ToString().Trim() == "已验证")
                        {
                            // Same inclusive order-day window check on lastDate as for box 2.
                            if (Convert.ToDateTime(resultHash2["lastDate"].ToString().Trim()) >= OrderDaySTime && Convert.ToDateTime(resultHash2["lastDate"].ToString().Trim()) <= OrderDayETime)
                            {
                                // Same ",number," lookup in Describe, which refuses a number
                                // already entered in an order row.
                                drHasNumberIn = dtOrderFood.Select("Describe like '%," + txt_DZBatchSerial3.Text.Trim() + ",%'");
                                if (drHasNumberIn.Length > 0)
                                {
                                    txt_DZBatchSerial3.Tag = "false";
                                    gbStatusInfo = "收银系统已经录入，无法再次录入";
                                }
                                else
                                {
                                    txt_DZBatchSerial3.Tag = "true";
                                    gbStatusInfo = "可以验证消费录入收银系统";
                                }
                            }
                            else
                            {
                                txt_DZBatchSerial3.Tag = "false";
                                gbStatusInfo = "团购券号非当天验证，收银系统无法录入";
                            }
                        }
                        else
                        {
                            txt_DZBatchSerial3.Tag = "false";
                            gbStatusInfo = "收银系统无法录入";
                        }

                        // The label text is built as for box 2: the shop name is capped at 25
                        // characters, and the time is shown only for verified numbers.
                        lblDZBatchInfo3.Text = resultHash2["status"].ToString() + "--" + gbStatusInfo;
                        lblDZBatchInfo3.Text += "\n--";
                        lblDZBatchInfo3.Text += resultHash2["consumeShopName"].ToString().Length > 25 ? resultHash2["consumeShopName"].ToString().Substring(0, 25) : resultHash2["consumeShopName"].ToString();
                        lblDZBatchInfo3.Text += "，" + resultHash2["price"].ToString() + "抵" + resultHash2["marketPrice"].ToString();
                        lblDZBatchInfo3.Text += resultHash2["status"].ToString().Trim() == "已验证"? "，消费时间：" + resultHash2["lastDate"].ToString():"";
                        this.toolTip1.SetToolTip(this.lblDZBatchInfo3, resultHash2["dealDetail"].ToString() + "\n大众券号：" + resultHash2["serialNumber"].ToString() + "\n购买价格：" + resultHash2["price"].ToString() + "元\n市场价格：" + resultHash2["marketPrice"].ToString() + "元");
                    }
                    else
                    {
                        lblDZBatchInfo3.Text = resultHash["resultMsg"].ToString();
                        this.toolTip1.SetToolTip(this.lblDZBatchInfo3, "");
                        txt_DZBatchSerial3.Tag = "false";
                        // As with box 2, a rejected reply hides the OK button and clears
                        // tabControl1State.
                        IBtn_DZBatchVerifyOK.Visible = false;
                        tabControl1State = false;
                    }
                }
                else
                {
                    lblDZBatchInfo3.Text = "大众点评服务器访问有误,请稍后再试.";
                    this.toolTip1.SetToolTip(this.lblDZBatchInfo3, "");
                    txt_DZBatchSerial3.Tag = "false";
                    IBtn_DZBatchVerifyOK.Visible = false;
                    tabControl1State = false;
                }
                IBtn_DZBatchVerify.Enabled = true;
                IBtn_DZBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1;
                IBtn_DZBatchVerify.Visible = true;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
            }
            catch (Exception ex)
            {
                // Exception handling matches box 2: verify is hidden and disabled, cancel is
                // enabled, and the Tag is reset to "false".
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
                IBtn_DZBatchVerify.Enabled = false;
                IBtn_DZBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerify.Visible = false;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
                IBtn_DZBatchVerifyOK.Visible = false;
                tabControl1State = false;
                txt_DZBatchSerial3.Tag = "false";
                this.toolTip1.SetToolTip(this.lblDZBatchInfo3, "");
            }
        }

        #endregion
    }
}
