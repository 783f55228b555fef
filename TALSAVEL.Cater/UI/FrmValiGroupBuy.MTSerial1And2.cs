/*
 * Checks the first two Meituan-style group-buy coupon boxes of FrmValiGroupBuy when their text
 * changes, and records whether each coupon may be entered into the till. Each handler first checks
 * the characters locally and compares the code against the other boxes already accepted. It then
 * builds a SHA-1 signed query from the shop settings in gbDR[0], sends it through GetRequest and
 * reads the JSON reply into a Hashtable. The result is stored as the string "true" or "false" in
 * the box's Tag, which the other handlers read for their own duplicate checks. Both handlers share
 * form fields such as gbserials, gbpostData, gbSign, gbreturnJson and gbStatusInfo, and each call
 * overwrites them.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TALSAVEL.Cater.BLL;
using System.Collections;
using System.Web.Security;
using Newtonsoft.Json;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.BaseClass;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmValiGroupBuy : Form
    {
        /// <summary>
        /// Runs on every keystroke, but does nothing remote until the trimmed text reaches 12
        /// characters. After that, each further change sends a new request. Tag is the only lasting
        /// result: "true" means the coupon was verified and may be entered.
        /// </summary>
        private void txt_MTBatchSerial1_TextChanged(object sender, EventArgs e)
        {
            // Shorter input falls through to the final else, which resets Tag to "false". A code
            // that was accepted and is then shortened stops counting as accepted.
            if (txt_MTBatchSerial1.Text.Trim().Length >= 12)//验证返回码
            {
                lblMTBatchInfo1.Text = "";
                // This rejection and the duplicate rejection below return before the try block, so
                // the buttons and the waiting indicator are left as they were.
                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_MTBatchSerial1.Text.Trim()))
                {
                    lblMTBatchInfo1.Text = "团购券号中包含非法字符！";
                    toolTip1.SetToolTip(lblMTBatchInfo1, "");
                    txt_MTBatchSerial1.Tag = "false";
                    return;
                }

                //检查是否重复
                gbserials = "";
                // Only boxes whose Tag is "true" join the comma list. A box with an unverified or
                // rejected code cannot block the same code from being entered here.
                gbserials = txt_MTBatchSerial2.Tag.ToString().ToLower() == "true" ? txt_MTBatchSerial2.Text.Trim() : "";
                if (txt_MTBatchSerial3.Tag.ToString().ToLower() == "true")
                {
                    gbserials = gbserials == "" ? txt_MTBatchSerial3.Text.Trim() : gbserials + "," + txt_MTBatchSerial3.Text.Trim();
                }
                if (txt_MTBatchSerial4.Tag.ToString().ToLower() == "true")
                {
                    gbserials = gbserials == "" ? txt_MTBatchSerial4.Text.Trim() : gbserials + "," + txt_MTBatchSerial4.Text.Trim();
                }
                if (txt_MTBatchSerial5.Tag.ToString().ToLower() == "true")
                {
                    gbserials = gbserials == "" ? txt_MTBatchSerial5.Text.Trim() : gbserials + "," + txt_MTBatchSerial5.Text.Trim();
                }
                // Wrapping both sides in commas matches whole entries only. Example: with
                // gbserials "123456789012,555" and this box holding "23456789012", the search for
                // ",23456789012," in ",123456789012,555," fails, so it is not treated as a
                // duplicate.
                if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + txt_MTBatchSerial1.Text.Trim() + ",") >= 0)
                {
                    lblMTBatchInfo1.Text = "团购券号重复！";
                    toolTip1.SetToolTip(lblMTBatchInfo1, "");
                    txt_MTBatchSerial1.Tag = "false";
                    return;
                }

                try
                {
                    // Turns off the verify and cancel buttons, shows the waiting indicator and
                    // disables its parent container. This stops a second action from starting
                    // while the request is in progress.
                    IBtn_MTBatchVerify.Enabled = false;
                    IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                    IBtn_MTBatchVerifyCancel.Enabled = false;
                    IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return_off;
                    pbWaiting.Visible = true;
                    pbWaiting.Parent.Enabled = false;

                    // The same timestamp value must go into both the signed string and the query,
                    // or the two will not match.
                    string gbtimestamp = GetTimeStamp();
                    // The parameter names follow appId in alphabetical order: app_key, poiid,
                    // poiname, timestamp, v (value 1), verifycode. Each name is followed directly
                    // by its raw, unescaped value, with no separators.
                    gbpostData = gbDR[0]["appId"].ToString() + "app_key" + gbDR[0]["appKey"].ToString()
                        + "poiid" + gbDR[0]["GroupBuyStr1"].ToString()
                        + "poiname" + gbDR[0]["shopName"].ToString()
                        + "timestamp" + gbtimestamp
                        + "v1verifycode" + txt_MTBatchSerial1.Text.Trim();
                    // HashPasswordForStoringInConfigFile returns uppercase hex, so ToLower gives
                    // the lowercase hex digest that is sent as sign.
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();
                    // The query string reuses gbpostData, so the concatenated signature source is
                    // gone after this line. The shop values are URL-encoded, so a shop name with
                    // spaces, '&' or non-ASCII text reaches the server as signed.
                    gbpostData = "?sign=" + gbSign
                         + "&verifycode=" + txt_MTBatchSerial1.Text.Trim()
                         + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString())
                         + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString())
                         + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString())
                         + "&timestamp=" + gbtimestamp
                         + "&v=1";
                    // The signed query is appended to the SpeedQueryUrl from the shop row. An
                    // empty return string is handled as a failed call below.
                    gbreturnJson = GetRequest(gbDR[0]["SpeedQueryUrl"].ToString() + gbpostData, 30000, Encoding.UTF8);
                    // Hides the indicator before any reply is parsed. The catch block repeats
                    // this, so an exception thrown during parsing also leaves the form usable.
                    pbWaiting.Visible = false;//无论成功与否，等待消息框都要隐藏
                    pbWaiting.Parent.Enabled = true;
                    if (gbreturnJson != "")
                    {
                        // Keys are looked up by name. If a key is missing, the indexer returns
                        // null and the following ToString throws, which sends control to the catch
                        // block.
                        Hashtable returnMessage = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        // Any err_code other than "0" means the server rejected the request. Only
                        // the "0" branch looks at coupon_status.
                        if (returnMessage["err_code"].ToString() == "0")
                        {
                            //验证成功，返回码状态为 0:未消费 ，1:已消费
                            //详情参考美团验证码规范 v0.3
                            gbStatusInfo = "";

                            // Status "0" is accepted directly. Status "1" is accepted only when
                            // usetime falls inside OrderDaySTime to OrderDayETime, both ends
                            // included, and the order table does not already hold the code. Any
                            // other status is rejected. If usetime cannot be parsed,
                            // Convert.ToDateTime throws and the catch block handles it.
                            if (returnMessage["coupon_status"].ToString().Trim() == "0")
                            {
                                txt_MTBatchSerial1.Tag = "true";
                                gbStatusInfo = "可以验证消费录入收银系统";
                            }
                            else if (returnMessage["coupon_status"].ToString().Trim() == "1")
                            {
                                //只有审核当天消费的美团单才重复验证
                                if (Convert.ToDateTime(returnMessage["usetime"].ToString().Trim()) >= OrderDaySTime
                                    && Convert.ToDateTime(returnMessage["usetime"].ToString().Trim()) <= OrderDayETime)
                                {
                                    // Looks for the code wrapped in commas inside the Describe
                                    // column of dtOrderFood. This relies on entered coupon codes
                                    // being stored in Describe as comma-delimited text, so partial
                                    // codes do not match.
                                    drHasNumberIn = dtOrderFood.Select("Describe like '%," + txt_MTBatchSerial1.Text.Trim() + ",%'");
                                    if (drHasNumberIn.Length > 0)
                                    {
                                        txt_MTBatchSerial1.Tag = "false";
                                        gbStatusInfo = "收银系统已经录入，无法再次录入";
                                    }
                                    else
                                    {
                                        txt_MTBatchSerial1.Tag = "true";
                                        gbStatusInfo = "可以验证消费录入收银系统";
                                    }
                                }
                                else
                                {
                                    // A used coupon whose usetime falls outside the order-day
                                    // window is always rejected, even if it never reached the
                                    // till.
                                    txt_MTBatchSerial1.Tag = "false";
                                    gbStatusInfo = "团购券号非当天验证，收银系统无法录入";
                                }
                            }
                            else
                            {
                                txt_MTBatchSerial1.Tag = "false";
                                gbStatusInfo = "收银系统无法录入";
                            }

                            // Shows only the part of status_str before the first full-width comma.
                            // If there is no such comma, Split returns the whole string as element
                            // 0.
                            lblMTBatchInfo1.Text = returnMessage["status_str"].ToString().Split('，')[0] + "--" + gbStatusInfo;//使用中文全角逗号
                            // The second label line shortens goodsname to its first 25 characters.
                            // The usetime part is added only when usetime is not blank.
                            lblMTBatchInfo1.Text += "\n--" +
                                                    (returnMessage["goodsname"].ToString().Length > 25 ? returnMessage["goodsname"].ToString().Substring(0, 25) : returnMessage["goodsname"].ToString())//详细信息
                                                    + "，" + returnMessage["price"].ToString() + "抵" + returnMessage["value"].ToString()
                                                    + ((returnMessage["usetime"].ToString().Trim() == "") ? "" : "，消费时间：" + returnMessage["usetime"].ToString().Trim());
                            // The tooltip holds the full, untruncated goods name and the price
                            // details that do not fit on the label.
                            toolTip1.SetToolTip(lblMTBatchInfo1
                            , returnMessage["goodsname"].ToString()
                            + "\n美团券号：" + returnMessage["verifycode"].ToString()
                            + "\n购买价格：" + returnMessage["price"].ToString() + "元"
                            + "\n市场价格：" + returnMessage["value"].ToString() + "元"
                            + ((returnMessage["poiname"].ToString().Trim() == "") ? "" : "\n消费门店：" + returnMessage["poiname"].ToString().Trim())
                            + ((returnMessage["usetime"].ToString().Trim() == "") ? "" : "\n消费时间：" + returnMessage["usetime"].ToString().Trim()));
                        }
                        else//返回码状态非0
                        {
                            //验证失败，提示错误信息
                            lblMTBatchInfo1.Text = returnMessage["err_str"].ToString();
                            // A server-side rejection clears the tooltip, hides the confirm button
                            // and sets tabControl1State to false. The success branch leaves both
                            // of these unchanged.
                            toolTip1.SetToolTip(lblMTBatchInfo1, "");
                            txt_MTBatchSerial1.Tag = "false";
                            IBtn_MTBatchVerifyOK.Visible = false;
                            tabControl1State = false;
                        }
                    }
                    else//访问返回空
                    {
                        // An empty reply is handled like a rejection, with a fixed message in
                        // place of err_str.
                        lblMTBatchInfo1.Text = "美团服务器访问有误,请稍后再试.";
                        toolTip1.SetToolTip(lblMTBatchInfo1, "");
                        txt_MTBatchSerial1.Tag = "false";
                        IBtn_MTBatchVerifyOK.Visible = false;
                        tabControl1State = false;
                    }
                    //开放按钮
                    IBtn_MTBatchVerify.Enabled = true;
                    // Runs after both the reply branch and the empty branch, restoring the normal
                    // images and showing both buttons again.
                    IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1;
                    IBtn_MTBatchVerify.Visible = true;
                    IBtn_MTBatchVerifyCancel.Enabled = true;
                    IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                    IBtn_MTBatchVerifyCancel.Visible = true;
                }
                catch (Exception ex)
                {
                    // In the exception path the verify button stays disabled and hidden, while
                    // cancel is enabled. This leaves cancel as the only button the user can press
                    // after an error.
                    pbWaiting.Visible = false;
                    pbWaiting.Parent.Enabled = true;
                    // Logs the exception first, then shows its message in a modal box. The
                    // remaining state is reset only after the user closes that box.
                    LogErrorHelper.Add(ex);
                    MessageBox.Show(ex.Message);
                    IBtn_MTBatchVerify.Enabled = false;
                    IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                    IBtn_MTBatchVerify.Visible = false;
                    IBtn_MTBatchVerifyCancel.Enabled = true;
                    IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                    IBtn_MTBatchVerifyCancel.Visible = true;
                    IBtn_MTBatchVerifyOK.Visible = false;
                    tabControl1State = false;
                    txt_MTBatchSerial1.Tag = "false";
                    toolTip1.SetToolTip(lblMTBatchInfo1, "");
                }
            }
            else
            {
                // Also reached when the box is cleared, so an empty box never counts in the other
                // handlers' duplicate checks.
                txt_MTBatchSerial1.Tag = "false";
            }
        }

        /// <summary>
        /// Does the same work for the second box, with the same 12-character threshold, request
        /// format and Tag handling. Only the controls it reads and writes differ.
        /// </summary>
        private void txt_MTBatchSerial2_TextChanged(object sender, EventArgs e)
        {
            if (txt_MTBatchSerial2.Text.Trim().Length >= 12)//验证返回码
            {
                lblMTBatchInfo2.Text = "";
                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_MTBatchSerial2.Text.Trim()))
                {
                    lblMTBatchInfo2.Text = "团购券号中包含非法字符！";
                    toolTip1.SetToolTip(lblMTBatchInfo2, "");
                    txt_MTBatchSerial2.Tag = "false";
                    return;
                }

                //检查是否重复
                gbserials = "";
                // The duplicate list begins with box 1 instead of box 2, so each box is compared
                // against the other four and never against itself.
                gbserials = txt_MTBatchSerial1.Tag.ToString().ToLower() == "true" ? txt_MTBatchSerial1.Text.Trim() : "";
                if (txt_MTBatchSerial3.Tag.ToString().ToLower() == "true")
                {
                    gbserials = gbserials == "" ? txt_MTBatchSerial3.Text.Trim() : gbserials + "," + txt_MTBatchSerial3.Text.Trim();
                }
                if (txt_MTBatchSerial4.Tag.ToString().ToLower() == "true")
                {
                    gbserials = gbserials == "" ? txt_MTBatchSerial4.Text.Trim() : gbserials + "," + txt_MTBatchSerial4.Text.Trim();
                }
                if (txt_MTBatchSerial5.Tag.ToString().ToLower() == "true")
                {
                    gbserials = gbserials == "" ? txt_MTBatchSerial5.Text.Trim() : gbserials + "," + txt_MTBatchSerial5.Text.Trim();
                }
                // Uses the same comma-wrapped whole-entry comparison as the first box, so one code
                // cannot be accepted in both boxes.
                if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + txt_MTBatchSerial2.Text.Trim() + ",") >= 0)
                {
                    lblMTBatchInfo2.Text = "团购券号重复！";
                    toolTip1.SetToolTip(lblMTBatchInfo2, "");
                    txt_MTBatchSerial2.Tag = "false";
                    return;
                }

                try
                {
                    IBtn_MTBatchVerify.Enabled = false;
                    IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                    IBtn_MTBatchVerifyCancel.Enabled = false;
                    IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return_off;
                    pbWaiting.Visible = true;
                    pbWaiting.Parent.Enabled = false;

                    string gbtimestamp = GetTimeStamp();
                    gbpostData = gbDR[0]["appId"].ToString() + "app_key" + gbDR[0]["appKey"].ToString()
                        + "poiid" + gbDR[0]["GroupBuyStr1"].ToString()
                        + "poiname" + gbDR[0]["shopName"].ToString()
                        + "timestamp" + gbtimestamp
                        + "v1verifycode" + txt_MTBatchSerial2.Text.Trim();
                    // Signs the same alphabetical name-value string, with this box's code as
                    // verifycode.
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();
                    gbpostData = "?sign=" + gbSign
                         + "&verifycode=" + txt_MTBatchSerial2.Text.Trim()
                         + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString())
                         + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString())
                         + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString())
                         + "&timestamp=" + gbtimestamp
                         + "&v=1";
                    gbreturnJson = GetRequest(gbDR[0]["SpeedQueryUrl"].ToString() + gbpostData, 30000, Encoding.UTF8);
                    pbWaiting.Visible = false;//无论成功与否，等待消息框都要隐藏
                    pbWaiting.Parent.Enabled = true;
                    if (gbreturnJson != "")
                    {
                        Hashtable returnMessage = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        if (returnMessage["err_code"].ToString() == "0")
                        {
                            //验证成功，返回码状态为 0:未消费 ，1:已消费
                            //详情参考美团验证码规范 v0.3
                            gbStatusInfo = "";

                            if (returnMessage["coupon_status"].ToString().Trim() == "0")
                            {
                                txt_MTBatchSerial2.Tag = "true";
                                gbStatusInfo = "可以验证消费录入收银系统";
                            }
                            else if (returnMessage["coupon_status"].ToString().Trim() == "1")
                            {
                                //只有审核当天消费的美团单才重复验证
                                if (Convert.ToDateTime(returnMessage["usetime"].ToString().Trim()) >= OrderDaySTime
                                    && Convert.ToDateTime(returnMessage["usetime"].ToString().Trim()) <= OrderDayETime)
                                {
                                    // Uses the same Describe lookup as the first box. A code found
                                    // in any order row is counted as already entered.
                                    drHasNumberIn = dtOrderFood.Select("Describe like '%," + txt_MTBatchSerial2.Text.Trim() + ",%'");
                                    if (drHasNumberIn.Length > 0)
                                    {
                                        txt_MTBatchSerial2.Tag = "false";
                                        gbStatusInfo = "收银系统已经录入，无法再次录入";
                                    }
                                    else
                                    {
                                        txt_MTBatchSerial2.Tag = "true";
                                        gbStatusInfo = "可以验证消费录入收银系统";
                                    }
                                }
                                else
                                {
                                    txt_MTBatchSerial2.Tag = "false";
                                    gbStatusInfo = "团购券号非当天验证，收银系统无法录入";
                                }
                            }
                            else
                            {
                                txt_MTBatchSerial2.Tag = "false";
                                gbStatusInfo = "收银系统无法录入";
                            }

                            // Splits on the same full-width comma and uses the same 25-character
                            // goods-name limit as the first box's label.
                            lblMTBatchInfo2.Text = returnMessage["status_str"].ToString().Split('，')[0] + "--" + gbStatusInfo;//使用中文全角逗号
                            lblMTBatchInfo2.Text += "\n--" +
                                                    (returnMessage["goodsname"].ToString().Length > 25 ? returnMessage["goodsname"].ToString().Substring(0, 25) : returnMessage["goodsname"].ToString())//详细信息
                                                    + "，" + returnMessage["price"].ToString() + "抵" + returnMessage["value"].ToString()
                                                    + ((returnMessage["usetime"].ToString().Trim() == "") ? "" : "，消费时间：" + returnMessage["usetime"].ToString().Trim());
                            toolTip1.SetToolTip(lblMTBatchInfo2
                            , returnMessage["goodsname"].ToString()
                            + "\n美团券号：" + returnMessage["verifycode"].ToString()
                            + "\n购买价格：" + returnMessage["price"].ToString() + "元"
                            + "\n市场价格：" + returnMessage["value"].ToString() + "元"
                            + ((returnMessage["poiname"].ToString().Trim() == "") ? "" : "\n消费门店：" + returnMessage["poiname"].ToString().Trim())
                            + ((returnMessage["usetime"].ToString().Trim() == "") ? "" : "\n消费时间：" + returnMessage["usetime"].ToString().Trim()));
                        }
                        else//返回码状态非0
                        {
                            //验证失败，提示错误信息
                            lblMTBatchInfo2.Text = returnMessage["err_str"].ToString();
                            toolTip1.SetToolTip(lblMTBatchInfo2, "");
                            txt_MTBatchSerial2.Tag = "false";
                            IBtn_MTBatchVerifyOK.Visible = false;
                            tabControl1State = false;
                        }
                    }
                    else//访问返回空
                    {
                        lblMTBatchInfo2.Text = "美团服务器访问有误,请稍后再试.";
                        toolTip1.SetToolTip(lblMTBatchInfo2, "");
                        txt_MTBatchSerial2.Tag = "false";
                        IBtn_MTBatchVerifyOK.Visible = false;
                        tabControl1State = false;
                    }
                    //开放按钮
                    IBtn_MTBatchVerify.Enabled = true;
                    IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1;
                    IBtn_MTBatchVerify.Visible = true;
                    IBtn_MTBatchVerifyCancel.Enabled = true;
                    IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                    IBtn_MTBatchVerifyCancel.Visible = true;
                }
                catch (Exception ex)
                {
                    pbWaiting.Visible = false;
                    pbWaiting.Parent.Enabled = true;
                    LogErrorHelper.Add(ex);
                    MessageBox.Show(ex.Message);
                    IBtn_MTBatchVerify.Enabled = false;
                    IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                    IBtn_MTBatchVerify.Visible = false;
                    IBtn_MTBatchVerifyCancel.Enabled = true;
                    IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                    IBtn_MTBatchVerifyCancel.Visible = true;
                    IBtn_MTBatchVerifyOK.Visible = false;
                    tabControl1State = false;
                    txt_MTBatchSerial2.Tag = "false";
                    toolTip1.SetToolTip(lblMTBatchInfo2, "");
                }
            }
            else
            {
                // Resets Tag when the text is shorter than 12 characters, matching the behaviour
                // of the first box.
                txt_MTBatchSerial2.Tag = "false";
            }
        }
    }
}
