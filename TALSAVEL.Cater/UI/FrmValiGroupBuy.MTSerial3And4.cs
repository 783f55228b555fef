/*
 * Two text-changed handlers check the group-buy coupon codes typed into batch boxes 3 and 4. Each
 * runs the same steps: a character check, a duplicate check against the other boxes, a signed
 * query to the configured service, and a decision on whether the coupon may be booked. The result
 * is kept in the box's Tag as the string "true" or "false". Each handler builds its duplicate list
 * only from boxes whose Tag is "true", so the boxes depend on each other's Tags. The handlers
 * share the form fields gbserials, gbpostData, gbSign, gbreturnJson, gbStatusInfo and
 * drHasNumberIn, and read shop settings from gbDR[0].
 */
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BaseClass;
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Web.Security;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmValiGroupBuy : Form
    {
        /// <summary>
        /// Checks the code in box 3 and records the outcome in its Tag, label and tooltip. The same
        /// steps repeat in the box 4 handler, so a change to one usually belongs in both.
        /// </summary>
        private void txt_MTBatchSerial3_TextChanged(object sender, EventArgs e)
        {

            #region 非法字符赋值

            // Checking starts only once the trimmed code reaches 12 characters. Shorter input
            // leaves the label unchanged and marks the box "false".
            if (txt_MTBatchSerial3.Text.Trim().Length >= 12)
            {
                // Clears the old result first, so a failed check below shows only its own message.
                lblMTBatchInfo3.Text = "";
                // The code must pass the ValidateHelper.IsValidNum pattern before any duplicate
                // check or network call; a failing code stops here with Tag "false".
                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_MTBatchSerial3.Text.Trim()))
                {
                    lblMTBatchInfo3.Text = "团购券号中包含非法字符！";
                    toolTip1.SetToolTip(lblMTBatchInfo3, ""); //美团验证团购券数据
                    txt_MTBatchSerial3.Tag = "false";
                    return;
                }
            #endregion

                #region 避免重复检测。
                // Builds a comma-joined list of the codes in boxes 1, 2, 4 and 5 whose Tag is
                // "true". Boxes that are unchecked or failed are left out, so a code that failed
                // in another box does not count as a duplicate.
                gbserials = "";
                // Box 1 starts the list; each later box adds a comma only when the list already
                // has text, so there are no leading or doubled commas.
                gbserials = txt_MTBatchSerial1.Tag.ToString().ToLower() == "true" ? txt_MTBatchSerial1.Text.Trim() : "";
                if (txt_MTBatchSerial2.Tag.ToString().ToLower() == "true")
                {
                    gbserials = (gbserials == "") ? txt_MTBatchSerial2.Text.Trim() : gbserials + "," + txt_MTBatchSerial2.Text.Trim();
                }
                if (txt_MTBatchSerial4.Tag.ToString().ToLower() == "true")
                {
                    gbserials = (gbserials == "") ? txt_MTBatchSerial4.Text.Trim() : gbserials + "," + txt_MTBatchSerial4.Text.Trim();
                }

                if (txt_MTBatchSerial5.Tag.ToString().ToLower() == "true")
                {
                    gbserials = (gbserials == "") ? txt_MTBatchSerial5.Text.Trim() : gbserials + "," + txt_MTBatchSerial5.Text.Trim();
                }

                // Both the list and the code are wrapped in commas, so only whole entries match.
                // For example, list "111,222" becomes ",111,222,", which does not contain ",22,",
                // so code 22 is not a duplicate, while code 222 is.
                if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + txt_MTBatchSerial3.Text.Trim() + ",") >= 0)
                {
                    lblMTBatchInfo3.Text = "团购券号重复！";
                    toolTip1.SetToolTip(lblMTBatchInfo3, ""); //美团验证团购券数据
                    txt_MTBatchSerial3.Tag = "false";
                    return;
                }
                #endregion

                try
                {

                    #region 调用美团验证方法
                    #region 等待时动态GIF图片
                    // Greys out the verify and cancel buttons while the request runs, so neither
                    // can be pressed mid-check; each exit path below sets them again.
                    IBtn_MTBatchVerify.Enabled = false; IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                    IBtn_MTBatchVerifyCancel.Enabled = false; IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return_off;
                    // Shows the waiting image and disables its parent container for the length of
                    // the blocking request.
                    pbWaiting.Visible = true; pbWaiting.Parent.Enabled = false; //不使父窗体能响应时间

                    #endregion
                    string strTimeStamp = GetTimeStamp();
                    // Builds the string to sign: appId, then key/value pairs in alphabetical key
                    // order (app_key, poiid, poiname, timestamp, v, verifycode). Here v is 1 and
                    // the values are raw, not URL-encoded. The same values go into the query
                    // below, so a change to one string must also be made in the other.
                    gbpostData = gbDR[0]["appId"].ToString()
                                + "app_key" + gbDR[0]["appKey"].ToString() + "poiid" + gbDR[0]["GroupBuyStr1"].ToString()
                                + "poiname" + gbDR[0]["shopName"].ToString() + "timestamp" + strTimeStamp + "v1verifycode" + txt_MTBatchSerial3.Text.Trim();

                    // The signature is the SHA-1 hash of that string as lowercase hex.
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();

                    // The query carries the same values that were signed, with the shop values
                    // URL-encoded, so a shop name with characters like & or spaces arrives intact.
                    gbpostData = "?sign=" + gbSign + "&verifycode=" + txt_MTBatchSerial3.Text.Trim()
                                + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString()) + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString())
                                + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString()) + "&timestamp=" + strTimeStamp + "&v=1";

                    // Calls the configured SpeedQueryUrl with the query. An empty reply string
                    // goes to the server-error branch below.
                    gbreturnJson = GetRequest(gbDR[0]["SpeedQueryUrl"].ToString() + gbpostData, 30000, System.Text.Encoding.UTF8);
                    // Turns the wait state off before parsing the reply. If parsing throws, the
                    // catch block does the same.
                    pbWaiting.Visible = false; pbWaiting.Parent.Enabled = true; //使父窗体能响应时间
                    if (gbreturnJson != "")
                    {
                        // Reads the JSON reply into a Hashtable. The branches below read err_code,
                        // coupon_status, usetime, status_str, goodsname, price, value, verifycode
                        // and poiname from it.
                        Hashtable hash = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        // An err_code of "0" means the query worked; any other value shows err_str
                        // and marks the box "false".
                        if (hash["err_code"].ToString() == "0")
                        {
                            gbStatusInfo = "";
                            // Status "0" is accepted at once. Status "1" is accepted only after
                            // the date and booking checks below. Any other status is refused.
                            if (hash["coupon_status"].ToString().Trim() == "0")
                            {
                                txt_MTBatchSerial3.Tag = "true";
                                gbStatusInfo = "可以验证消费录入收银系统";
                            }
                            else if (hash["coupon_status"].ToString().Trim() == "1")
                            {
                                // A status-1 coupon is accepted only if its usetime falls between
                                // OrderDaySTime and OrderDayETime, both ends included. A usetime
                                // that Convert.ToDateTime cannot parse throws and is handled by
                                // the catch block.
                                if (Convert.ToDateTime(hash["usetime"].ToString().Trim()) >= OrderDaySTime && Convert.ToDateTime(hash["usetime"].ToString().Trim()) <= OrderDayETime)
                                {
                                    // Looks for an order row whose Describe column contains the
                                    // code between commas. Single quotes are doubled to keep the
                                    // filter expression valid. A match means the coupon is already
                                    // booked, so the box becomes "false".
                                    drHasNumberIn = dtOrderFood.Select("Describe like '%," + txt_MTBatchSerial3.Text.Trim().Replace("'", "''") + ",%'");
                                    if (drHasNumberIn.Length > 0)
                                    {
                                        txt_MTBatchSerial3.Tag = "false";
                                        gbStatusInfo = "收银系统已经录入，无法再次录入";
                                    }
                                    else
                                    {
                                        txt_MTBatchSerial3.Tag = "true";
                                        gbStatusInfo = "可以验证消费录入收银系统";
                                    }
                                }
                                else
                                {
                                    // The coupon was used outside the order-day window, so it
                                    // cannot be booked here.
                                    txt_MTBatchSerial3.Tag = "false";
                                    gbStatusInfo = "团购券号非当天验证，收银系统无法录入";
                                }
                            }
                            else
                            {
                                // Any coupon_status other than "0" or "1" is refused.
                                txt_MTBatchSerial3.Tag = "false";
                                gbStatusInfo = "收银系统无法录入";
                            }
                            // Shows only the part of status_str before the first full-width comma,
                            // so "A，B" shows "A", followed by the booking verdict.
                            lblMTBatchInfo3.Text = (hash["status_str"].ToString() + "，").Split('，')[0] + "--" + gbStatusInfo;
                            lblMTBatchInfo3.Text += "\n--";
                            // Cuts the goods name to 25 characters on the label; the tooltip below
                            // keeps the full name.
                            lblMTBatchInfo3.Text += hash["goodsname"].ToString().Length > 25 ? hash["goodsname"].ToString().Substring(0, 25) : hash["goodsname"].ToString();
                            lblMTBatchInfo3.Text += "，" + hash["price"].ToString() + "抵" + hash["value"].ToString();
                            lblMTBatchInfo3.Text += (hash["usetime"].ToString().Trim() == "") ? "" : "，消费时间：" + hash["usetime"].ToString().Trim();

                            // The tooltip repeats the reply in full; the store and use-time lines
                            // appear only when those fields are not blank.
                            toolTip1.SetToolTip(lblMTBatchInfo3, hash["goodsname"].ToString()
                                                                 + "\n美团券号：" + hash["verifycode"].ToString()
                                                                 + "\n购买价格：" + hash["price"].ToString()
                                                                 + "元\n市场价格：" + hash["value"].ToString() + "元"
                                                                 + ((hash["poiname"].ToString().Trim() == "") ? "" : "\n消费门店：" + hash["poiname"].ToString().Trim())
                                                                 + ((hash["usetime"].ToString().Trim() == "") ? "" : "\n消费时间：" + hash["usetime"].ToString().Trim())
                                                                 ); //美团验证团购券数据
                        }
                        else
                        {
                            lblMTBatchInfo3.Text = hash["err_str"].ToString();
                            toolTip1.SetToolTip(lblMTBatchInfo3, ""); //美团验证团购券数据
                            txt_MTBatchSerial3.Tag = "false";

                            // A service error hides the OK button and clears tabControl1State. The
                            // success path leaves both as they are.
                            IBtn_MTBatchVerifyOK.Visible = false;
                            tabControl1State = false;
                        }
                    }
                    else
                    {
                        // An empty reply string is treated as a failed server call and is handled
                        // like a service error.
                        lblMTBatchInfo3.Text = "美团服务器访问有误,请稍后再试.";
                        toolTip1.SetToolTip(lblMTBatchInfo3, ""); //美团验证团购券数据
                        txt_MTBatchSerial3.Tag = "false";

                        IBtn_MTBatchVerifyOK.Visible = false;
                        tabControl1State = false;
                    }

                    // Re-enables and shows the verify and cancel buttons after any handled reply,
                    // whether accepted or refused.
                    IBtn_MTBatchVerify.Enabled = true; IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1;
                    IBtn_MTBatchVerify.Visible = true;
                    IBtn_MTBatchVerifyCancel.Enabled = true; IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                    IBtn_MTBatchVerifyCancel.Visible = true;
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any exception in the request, parsing or date checks ends up here. The wait
                    // state is cleared first so the form responds again.
                    pbWaiting.Visible = false; pbWaiting.Parent.Enabled = true; //使父窗体能响应时间

                    LogErrorHelper.Add(ex);
                    MessageBox.Show(ex.Message);

                    // Unlike the normal path, the verify button stays disabled and hidden after an
                    // exception; only cancel is restored.
                    IBtn_MTBatchVerify.Enabled = false; IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                    IBtn_MTBatchVerify.Visible = false;
                    IBtn_MTBatchVerifyCancel.Enabled = true; IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                    IBtn_MTBatchVerifyCancel.Visible = true;

                    //隐藏确定
                    IBtn_MTBatchVerifyOK.Visible = false;
                    tabControl1State = false;

                    //显示该团购券号错误
                    txt_MTBatchSerial3.Tag = "false";
                    toolTip1.SetToolTip(lblMTBatchInfo3, ""); //美团验证团购券数据
                }
            }
            else
            {
                // Fewer than 12 trimmed characters leaves the label as it is but marks the box
                // "false", which takes it out of the other boxes' duplicate lists.
                txt_MTBatchSerial3.Tag = "false";
            }
        }

        /// <summary>
        /// Does the same as the box 3 handler, but for box 4. It reads the Tags of boxes 1, 2, 3
        /// and 5 and writes only to lblMTBatchInfo4 and txt_MTBatchSerial4.Tag.
        /// </summary>
        private void txt_MTBatchSerial4_TextChanged(object sender, EventArgs e)
        {
            #region 非法字符赋值

            // As with box 3, checking starts at 12 trimmed characters, and shorter input marks the
            // box "false".
            if (txt_MTBatchSerial4.Text.Trim().Length >= 12)
            {
                lblMTBatchInfo4.Text = "";
                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_MTBatchSerial4.Text.Trim()))
                {
                    lblMTBatchInfo4.Text = "团购券号中包含非法字符！";
                    toolTip1.SetToolTip(lblMTBatchInfo4, ""); //美团验证团购券数据
                    txt_MTBatchSerial4.Tag = "false";
                    return;
                }
            #endregion

                #region <<避免重复检测>>
                // Builds the duplicate list from boxes 1, 2, 3 and 5 whose Tag is "true", so an
                // earlier success in box 3 blocks the same code here.
                gbserials = "";
                gbserials = txt_MTBatchSerial1.Tag.ToString().ToLower() == "true" ? txt_MTBatchSerial1.Text.Trim() : "";
                if (txt_MTBatchSerial2.Tag.ToString().ToLower() == "true")
                {
                    gbserials = (gbserials == "") ? txt_MTBatchSerial2.Text.Trim() : gbserials + "," + txt_MTBatchSerial2.Text.Trim();
                }
                // Box 3's Tag is only "true" after its own handler accepted the coupon, so a
                // refused code in box 3 does not block box 4.
                if (txt_MTBatchSerial3.Tag.ToString().ToLower() == "true")
                {
                    gbserials = (gbserials == "") ? txt_MTBatchSerial3.Text.Trim() : gbserials + "," + txt_MTBatchSerial3.Text.Trim();
                }
                if (txt_MTBatchSerial5.Tag.ToString().ToLower() == "true")
                {
                    gbserials = (gbserials == "") ? txt_MTBatchSerial5.Text.Trim() : gbserials + "," + txt_MTBatchSerial5.Text.Trim();
                }

                // The same comma-wrapped whole-entry match as for box 3.
                if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + txt_MTBatchSerial4.Text.Trim() + ",") >= 0)
                {
                    lblMTBatchInfo4.Text = "团购券号重复！";
                    toolTip1.SetToolTip(lblMTBatchInfo4, ""); //美团验证团购券数据
                    txt_MTBatchSerial4.Tag = "false";
                    return;
                }
                #endregion

                try
                {

                    #region 调用美团验证方法
                    #region 等待时动态GIF图片
                    IBtn_MTBatchVerify.Enabled = false; IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                    IBtn_MTBatchVerifyCancel.Enabled = false; IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return_off;
                    pbWaiting.Visible = true; pbWaiting.Parent.Enabled = false; //不使父窗体能响应时间

                    #endregion
                    string strTimeStamp = GetTimeStamp();
                    // The signed string uses the same key order and values as for box 3, with box
                    // 4's code as verifycode.
                    gbpostData = gbDR[0]["appId"].ToString()
                                + "app_key" + gbDR[0]["appKey"].ToString() + "poiid" + gbDR[0]["GroupBuyStr1"].ToString()
                                + "poiname" + gbDR[0]["shopName"].ToString() + "timestamp" + strTimeStamp + "v1verifycode" + txt_MTBatchSerial4.Text.Trim();

                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();

                    // The query values must match the signed string, with the shop values
                    // URL-encoded as for box 3.
                    gbpostData = "?sign=" + gbSign + "&verifycode=" + txt_MTBatchSerial4.Text.Trim()
                                + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString()) + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString())
                                + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString()) + "&timestamp=" + strTimeStamp + "&v=1";

                    // Same endpoint and arguments as for box 3; an empty reply goes to the
                    // server-error branch.
                    gbreturnJson = GetRequest(gbDR[0]["SpeedQueryUrl"].ToString() + gbpostData, 30000, System.Text.Encoding.UTF8);
                    pbWaiting.Visible = false; pbWaiting.Parent.Enabled = true; //使父窗体能响应时间
                    if (gbreturnJson != "")
                    {
                        // The reply keys read below are the same as for box 3; a missing key makes
                        // ToString throw into the catch block.
                        Hashtable hash = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        if (hash["err_code"].ToString() == "0")
                        {
                            gbStatusInfo = "";
                            if (hash["coupon_status"].ToString().Trim() == "0")
                            {
                                txt_MTBatchSerial4.Tag = "true";
                                gbStatusInfo = "可以验证消费录入收银系统";
                            }
                            else if (hash["coupon_status"].ToString().Trim() == "1")
                            {
                                // The same inclusive order-day window test on usetime as for box
                                // 3.
                                if (Convert.ToDateTime(hash["usetime"].ToString().Trim()) >= OrderDaySTime && Convert.ToDateTime(hash["usetime"].ToString().Trim()) <= OrderDayETime)
                                {
                                    // The same search of dtOrderFood's Describe column for
                                    // ",code,", with quotes doubled.
                                    drHasNumberIn = dtOrderFood.Select("Describe like '%," + txt_MTBatchSerial4.Text.Trim().Replace("'", "''") + ",%'");
                                    if (drHasNumberIn.Length > 0)
                                    {
                                        txt_MTBatchSerial4.Tag = "false";
                                        gbStatusInfo = "收银系统已经录入，无法再次录入";
                                    }
                                    else
                                    {
                                        txt_MTBatchSerial4.Tag = "true";
                                        gbStatusInfo = "可以验证消费录入收银系统";
                                    }
                                }
                                else
                                {
                                    txt_MTBatchSerial4.Tag = "false";
                                    gbStatusInfo = "团购券号非当天验证，收银系统无法录入";
                                }
                            }
                            else
                            {
                                txt_MTBatchSerial4.Tag = "false";
                                gbStatusInfo = "收银系统无法录入";
                            }

                            // Keeps the text before the first full-width comma of status_str, then
                            // adds the verdict, the goods name cut to 25 characters, the price and
                            // the use time.
                            lblMTBatchInfo4.Text = (hash["status_str"].ToString() + "，").Split('，')[0] + "--" + gbStatusInfo;
                            lblMTBatchInfo4.Text += "\n--";
                            lblMTBatchInfo4.Text += hash["goodsname"].ToString().Length > 25 ? hash["goodsname"].ToString().Substring(0, 25) : hash["goodsname"].ToString();
                            lblMTBatchInfo4.Text += "，" + hash["price"].ToString() + "抵" + hash["value"].ToString();
                            lblMTBatchInfo4.Text += (hash["usetime"].ToString().Trim() == "") ? "" : "，消费时间：" + hash["usetime"].ToString().Trim();

                            toolTip1.SetToolTip(lblMTBatchInfo4, hash["goodsname"].ToString()
                                                                 + "\n美团券号：" + hash["verifycode"].ToString()
                                                                 + "\n购买价格：" + hash["price"].ToString()
                                                                 + "元\n市场价格：" + hash["value"].ToString() + "元"
                                                                 + ((hash["poiname"].ToString().Trim() == "") ? "" : "\n消费门店：" + hash["poiname"].ToString().Trim())
                                                                 + ((hash["usetime"].ToString().Trim() == "") ? "" : "\n消费时间：" + hash["usetime"].ToString().Trim())
                                                                 ); //美团验证团购券数据
                        }
                        else
                        {
                            // Any nonzero err_code shows the service's err_str, hides OK and
                            // clears tabControl1State.
                            lblMTBatchInfo4.Text = hash["err_str"].ToString();
                            toolTip1.SetToolTip(lblMTBatchInfo4, ""); //美团验证团购券数据
                            txt_MTBatchSerial4.Tag = "false";

                            IBtn_MTBatchVerifyOK.Visible = false;
                            tabControl1State = false;
                        }
                    }
                    else
                    {
                        // An empty reply is handled in the same way as for box 3.
                        lblMTBatchInfo4.Text = "美团服务器访问有误,请稍后再试.";
                        toolTip1.SetToolTip(lblMTBatchInfo4, ""); //美团验证团购券数据
                        txt_MTBatchSerial4.Tag = "false";

                        IBtn_MTBatchVerifyOK.Visible = false;
                        tabControl1State = false;
                    }

                    // Restores both buttons after a handled reply, as the box 3 handler does.
                    IBtn_MTBatchVerify.Enabled = true; IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1;
                    IBtn_MTBatchVerify.Visible = true;
                    IBtn_MTBatchVerifyCancel.Enabled = true; IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                    IBtn_MTBatchVerifyCancel.Visible = true;
                    #endregion
                }
                catch (Exception ex)
                {
                    // Clears the wait state, logs the exception and shows its message.
                    pbWaiting.Visible = false; pbWaiting.Parent.Enabled = true; //使父窗体能响应时间

                    LogErrorHelper.Add(ex);
                    MessageBox.Show(ex.Message);

                    // As for box 3, verify stays disabled and hidden after an exception while
                    // cancel comes back.
                    IBtn_MTBatchVerify.Enabled = false; IBtn_MTBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                    IBtn_MTBatchVerify.Visible = false;
                    IBtn_MTBatchVerifyCancel.Enabled = true; IBtn_MTBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                    IBtn_MTBatchVerifyCancel.Visible = true;
                    //隐藏确定
                    IBtn_MTBatchVerifyOK.Visible = false;
                    tabControl1State = false;

                    //显示该团购券号错误
                    txt_MTBatchSerial4.Tag = "false";
                    toolTip1.SetToolTip(lblMTBatchInfo4, ""); //美团验证团购券数据
                }
            }
            else
            {
                // Short input marks box 4 "false" and removes it from the other boxes' duplicate
                // lists.
                txt_MTBatchSerial4.Tag = "false";
            }
        }
    }
}
