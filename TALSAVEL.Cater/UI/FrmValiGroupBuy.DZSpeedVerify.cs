/*
 * Queries and redeems a group-buy voucher against a remote HTTP service, then records each
 * redeemed coupon as an order-dish row in the local database. The query handler must run first: it
 * stores the serial number, the available count and a text summary in shared fields, and the
 * redeem handler reads all three. Both requests are signed the same way. The parameters plus the
 * app key are hashed with MD5, then the body is rebuilt with the sign in place of the key. After a
 * successful redemption, SQL statements are collected and saved in one gbBll.Edit call, and the OK
 * button closes the dialog with DialogResult.OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using Newtonsoft.Json;
using System.Web.Security;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmValiGroupBuy : Form
    {
        #region 页面事件
        private void IBtn_VerifyCancel_Click(object sender, EventArgs e)
        {
            // Closing leaves DialogResult at Cancel, so the caller does not see OK.
            this.Close();
        }

        /// <summary>
        /// Sets OK before disposing so that code reading the form's DialogResult afterwards sees
        /// the dialog as accepted.
        /// </summary>
        private void IBtn_VerifyOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Dispose();
        }

        /// <summary>
        /// Looks up the typed serial number, shows the deal summary and enables the redeem button
        /// only when the service answers with resultCode "200".
        /// </summary>
        private void IBtn_SpeedQuery_Click(object sender, EventArgs e)
        {

            try
            {
                // Resets shared state first, so a failed query leaves gbAvaiCount at 0 and the
                // redeem handler's count check then rejects any positive count.
                sbInfo.Clear();
                gbAvaiCount = 0;
                this.txt_DZAvaiCount.Text = "";
                gbserials = this.txt_DZSpeedSerial1.Text.Trim();
                this.lblDZSpeedInfo1.Text = "";
                // Empty or invalid input only shows a warning and returns before any button or
                // waiting state is touched.
                if (gbserials == "")
                {
                    BaseManager.ControlWarning(this.txt_DZSpeedSerial1, "请输入团购券号！");
                    return;
                }
                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, gbserials))
                {
                    BaseManager.ControlWarning(this.txt_DZSpeedSerial1, "团购券号中包含非法字符！");
                    return;
                }
                // Disabling the waiting picture's parent container blocks input during the
                // synchronous post; this is undone after the post and again in the catch block,
                // because an exception skips the normal restore.
                this.pbWaiting.Visible = true;
                this.pbWaiting.Parent.Enabled = false;

                this.IBtn_DZSpeedVerify.Enabled = false;
                // The redeem button stays hidden and disabled until a query succeeds.
                this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1_off;
                this.IBtn_DZSpeedVerify.Visible = false;
                this.IBtn_DZSpeedVerifyCancel.Visible = false;
                ClearControls();


                // One timestamp is shared by the signed string and the posted body, so both carry
                // the same ts value.
                string ts = GetTimeStamp();
                // Signing string with the key appended last, e.g.
                // appId=A&serialNumber=123&shopId=S&ts=T&key=K.
                this.gbpostData = "appId=" + gbDR[0]["appId"].ToString()
                    + "&serialNumber=" + gbserials
                    + "&shopId=" + gbDR[0]["shopId"].ToString()
                    + "&ts=" + ts
                    + "&key=" + gbDR[0]["appKey"].ToString();
                // The uppercase hex MD5 of the signing string becomes the sign parameter.
                gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "md5").ToUpper();
                // The posted body drops the key and places sign between shopId and ts, so the app
                // key itself is never sent.
                this.gbpostData = "appId=" + gbDR[0]["appId"].ToString()
                    + "&serialNumber=" + gbserials
                    + "&shopId=" + gbDR[0]["shopId"].ToString()
                    + "&sign=" + gbSign
                    + "&ts=" + ts;
                // An empty reply is treated as a failure to reach the service.
                gbreturnJson = BaseManager.PostRequest(gbDR[0]["SpeedQueryUrl"].ToString(), gbpostData, 30000, Encoding.UTF8, Encoding.UTF8);

                this.pbWaiting.Visible = false;
                this.pbWaiting.Parent.Enabled = true;
                
                if (gbreturnJson != "")
                {
                    // Nested JSON objects come back as values whose ToString gives JSON text,
                    // which is why receiptQueryResultDTO is deserialized a second time. A missing
                    // key yields null, and the resulting exception goes to the catch block.
                    Hashtable hash = JsonConvert.DeserializeObject(gbreturnJson, typeof(System.Collections.Hashtable)) as System.Collections.Hashtable;
                    if (hash["resultCode"].ToString() == "200")
                    {
                        this.txt_DZAvaiCount.Text = hash["availableCouponCount"].ToString();
                        // gbAvaiCount is the upper limit for the redeem handler. The same text box
                        // then serves as the editable count to redeem.
                        gbAvaiCount = int.Parse(this.txt_DZAvaiCount.Text);
                        Hashtable hashReceiptQueryResultDTO = JsonConvert.DeserializeObject(hash["receiptQueryResultDTO"].ToString(), typeof(System.Collections.Hashtable)) as System.Collections.Hashtable;
                        // sbInfo is kept after the query because the redeem handler appends its
                        // result to this summary.
                        sbInfo.Clear(); 
                        sbInfo.Append("--------------------------------------------------------------------------------------------------------\n");
                        sbInfo.Append("套餐标题：");
                        sbInfo.Append(hashReceiptQueryResultDTO["dealShortTitle"].ToString());
                        sbInfo.Append("\n使用时间：");
                        sbInfo.Append(hashReceiptQueryResultDTO["dealBeginDate"].ToString());
                        sbInfo.Append(" 至 ");
                        sbInfo.Append(hashReceiptQueryResultDTO["dealEndDate"].ToString());
                        sbInfo.Append("\n套餐价格：市场价");
                        sbInfo.Append(hashReceiptQueryResultDTO["marketPrice"].ToString());
                        sbInfo.Append("元，销售价");
                        sbInfo.Append(hashReceiptQueryResultDTO["price"].ToString());
                        sbInfo.Append("元\n套餐状态：");
                        sbInfo.Append(hashReceiptQueryResultDTO["status"].ToString());
                        sbInfo.Append("\n可用券数：");
                        sbInfo.Append(this.txt_DZAvaiCount.Text);
                        sbInfo.Append("\n--------------------------------------------------------------------------------------------------------\n");
                        this.lblDZSpeedInfo1.Text = sbInfo.ToString();
                        // This is the only place in this handler that enables the redeem button.
                        this.IBtn_DZSpeedVerify.Enabled = true;
                        this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1;
                        this.IBtn_DZSpeedVerify.Visible = true;
                    }
                    else
                    {
                        this.lblDZSpeedInfo1.Text = hash["resultMsg"].ToString();
                        this.IBtn_DZSpeedVerify.Enabled = false;
                        this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1_off;
                        this.IBtn_DZSpeedVerify.Visible = false;
                    }
                }
                else
                {
                    this.lblDZSpeedInfo1.Text = "大众点评服务器访问有误,请稍后再试.";
                    this.IBtn_DZSpeedVerify.Enabled = false;
                    this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1_off;
                    this.IBtn_DZSpeedVerify.Visible = false;
                }
                // tabControl1State is set false on every path here. In this file only a saved
                // redemption sets it true.
                this.IBtn_DZSpeedVerifyCancel.Visible = true;
                this.IBtn_DZSpeedVerifyOK.Visible = false;
                tabControl1State = false;
            }
            catch (Exception e1)
            {
                // Restores the waiting state that the exception skipped, logs the error and leaves
                // only cancel available.
                this.pbWaiting.Visible = false;
                this.pbWaiting.Parent.Enabled = true;
                LogErrorHelper.Add(e1);
                MessageBox.Show(e1.Message);
                this.IBtn_DZSpeedVerifyCancel.Visible = true;
                this.IBtn_DZSpeedVerify.Enabled = false;
                this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1_off;
                this.IBtn_DZSpeedVerify.Visible = false;
                this.IBtn_DZSpeedVerifyOK.Visible = false;
                tabControl1State = false;
            }
            
        }

        private void IBtn_SpeedVerifyCancel_Click(object sender, EventArgs e)
        {
            // Closes with the result Cancel, whatever state the redemption is in.
            this.Close();
        }

        /// <summary>
        /// Checks the requested count against the last query, asks for confirmation, posts the
        /// signed redeem request, then builds and saves order SQL for each coupon the service
        /// reports as verified.
        /// </summary>
        private void IBtn_SpeedVerify_Click(object sender, EventArgs e)
        {

            try
            {
                string reNums = this.txt_DZAvaiCount.Text.Trim();
                // "0" and empty text are rejected here; other text must pass the IsValidNum
                // pattern before int.Parse runs.
                if (reNums == "" || reNums == "0")
                {
                    BaseManager.ControlWarning(this.txt_DZAvaiCount, "请输入需要验证的团购券数量！");
                    return;
                }
                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, reNums))
                {
                    BaseManager.ControlWarning(this.txt_DZAvaiCount, "团购券数量包含非法字符！");
                    return;
                }
                // Example: with 3 available from the last query, entering 5 warns and stops.
                if (int.Parse(reNums) > gbAvaiCount)
                {
                    BaseManager.ControlWarning(this.txt_DZAvaiCount, "验券数量大于可用券数量 " + gbAvaiCount);
                    return;
                }
                DialogResult dresult = TalsavelMsgBox.Show(null, "您确认验证 " + reNums + " 张团购券吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                if (dresult == DialogResult.OK)
                {
                    this.pbWaiting.Visible = true;
                    this.pbWaiting.Parent.Enabled = false;
                    // The query button is hidden too, so the serial cannot change while the
                    // request runs.
                    this.IBtn_DZSpeedQuery.Visible = false;
                    this.IBtn_DZSpeedVerify.Enabled = false;
                    this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1_off;
                    this.IBtn_DZSpeedVerify.Visible = false;
                    this.IBtn_DZSpeedVerifyCancel.Visible = false;


                    string ts = GetTimeStamp();
                    // Same signing scheme as the query, with totalRequiredCoupons between shopId
                    // and ts and the key last.
                    this.gbpostData = "appId=" + gbDR[0]["appId"].ToString()
                       + "&serialNumber=" + gbserials
                       + "&shopId=" + gbDR[0]["shopId"].ToString()
                       + "&totalRequiredCoupons=" + reNums
                       + "&ts=" + ts
                       + "&key=" + gbDR[0]["appKey"].ToString();
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "md5").ToUpper();
                    // In the body, sign comes before totalRequiredCoupons, and the key is dropped.
                    this.gbpostData = "appId=" + gbDR[0]["appId"].ToString()
                        + "&serialNumber=" + gbserials
                        + "&shopId=" + gbDR[0]["shopId"].ToString()
                        + "&sign=" + gbSign
                        + "&totalRequiredCoupons=" + reNums
                        + "&ts=" + ts;
                    gbreturnJson = BaseManager.PostRequest(gbDR[0]["SpeedVerifyUrl"].ToString(), gbpostData, 30000, Encoding.UTF8, Encoding.UTF8);

                    this.pbWaiting.Visible = false;
                    this.pbWaiting.Parent.Enabled = true;

                    if (gbreturnJson != "")
                    {
                        Hashtable hash = JsonConvert.DeserializeObject(gbreturnJson, typeof(System.Collections.Hashtable)) as System.Collections.Hashtable;
                        if (hash["resultCode"].ToString() == "200")
                        {
                            // The count redeemed can be lower than the count requested. Only the
                            // per-coupon results below decide which rows are written.
                            int sucNums = int.Parse(hash["totalCouponsRedeemedSuccessfully"].ToString());
                            // Appended to the query summary, so the label shows both the deal
                            // details and the redeemed count.
                            sbInfo.Append("成功验券：");
                            sbInfo.Append(sucNums);
                            this.lblDZSpeedInfo1.Text = sbInfo.ToString();
                            // These strings accumulate across all verified coupons and are saved
                            // together after the loop.
                            string OrderFood_sqls = "";  //插入点餐明细表
                            string Orders_sqls = "";
                            string ssfoodNo = string.Empty;
                            if (sucNums > 0)
                            {
                                // resultContent maps entries to per-coupon JSON objects; entries
                                // whose verifyResult is not "1" are skipped.
                                Hashtable hashStatresult = JsonConvert.DeserializeObject(hash["resultContent"].ToString(), typeof(System.Collections.Hashtable)) as System.Collections.Hashtable;
                                Hashtable orDetail = new Hashtable();
                                foreach (DictionaryEntry de in hashStatresult)
                                {
                                    orDetail = JsonConvert.DeserializeObject(de.Value.ToString(), typeof(System.Collections.Hashtable)) as System.Collections.Hashtable;
                                    if (orDetail["verifyResult"].ToString() == "1")
                                    {
                                        // Each verified coupon takes a fresh OrderFood key for its
                                        // row.
                                        Orders_sqls = BaseManager.GetTabCurrentID("OrderFood");
                                        string dzPrice = ToSqlNumber(orDetail["price"]);
                                        string dzMarketPrice = ToSqlNumber(orDetail["marketPrice"]);
                                        // Dish number is GroupBuy_id + price + market price, cut
                                        // to 10 characters where it is used. Example:
                                        // "GB001"+"88.5"+"100" = "GB00188.5100", which becomes
                                        // "GB00188.51".
                                        gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + dzPrice + dzMarketPrice;
                                        // Builds a quoted, comma-terminated list such as
                                        // 'GB0150100','GB0150100', that is later handed to the
                                        // print job.
                                        ssfoodNo = ssfoodNo + "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";

                                        // The name is cut to 25 characters and its quotes are
                                        // doubled when inserted.
                                        gbfoodName = "大众" + orDetail["dealName"].ToString();
                                        // A deal name containing gbvoucher is booked at zero price
                                        // and amount.
                                        if (gbfoodName.IndexOf(gbvoucher) >= 0)
                                        {
                                            gbPrice = "0";
                                            gbAmount = "0";
                                        }
                                        else
                                        {
                                            // When GroupBuyStr4 is set, gbStatusInfo is matched
                                            // with commas on both sides. Example: ",A,B," matches
                                            // ",A," but not ",AB,", so the stored list needs
                                            // leading and trailing commas for its end entries to
                                            // match.
                                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim()!="")
                                            {
                                                if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                                {
                                                    gbPrice = "0";
                                                    gbAmount = "0";
                                                }
                                                else
                                                {
                                                    gbPrice = dzMarketPrice;
                                                    gbAmount = dzMarketPrice;
                                                }
                                            }
                                            else
                                            {
                                                // Without a GroupBuyStr4 list, type "0" books at
                                                // zero and type "1" books at market price.
                                                if (this.Vial_GBType == "0")
                                                {
                                                    gbPrice = "0";
                                                    gbAmount = "0";
                                                }
                                                else if (this.Vial_GBType == "1")
                                                {
                                                    gbPrice = dzMarketPrice;
                                                    gbAmount = dzMarketPrice;
                                                }
                                            }
                                        }

                                        //-- 插入菜品信息
                                        if (string.IsNullOrEmpty(this.Vial_OrderId))
                                        {
                                            // Reuses the first order found for this table and only
                                            // updates its PeopleNum.
                                            DataTable dt = new OrdersBLL().GetAllItems(null);
                                            DataRow[] dr = dt.Select("TableID='" + this.Vial_TabId + "'");
                                            if (dr.Length > 0)
                                            {
                                                Vial_OrderId = dr[0]["Orders_id"].ToString();
                                                this.InsertOrders = string.Format("update Orders set PeopleNum={0} where Orders_id = '{1}'", this.Vial_PeopleNum, this.Vial_OrderId);
                                            }

                                            // With no existing order, this creates an order id, an
                                            // insert with zero total and a statement to mark the
                                            // table open. Vial_OrderId is then set, so later
                                            // coupons in the loop skip this block and at most one
                                            // order is inserted.
                                            if (string.IsNullOrEmpty(this.Vial_OrderId))
                                            {
                                                this.Vial_OrderId = BaseManager.GetTabCurrentID("Orders");
                                                this.InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})",
                                                    this.Vial_OrderId,
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    this.Vial_TabId,
                                                    this.Vial_PeopleNum,
                                                    0,
                                                    BaseManager.UserID,
                                                    BaseManager.UserName,
                                                    "1",
                                                    0,
                                                    0,
                                                    BaseManager.StationID,
                                                    0,
                                                    1);

                                                this.UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + this.Vial_TabId + "'";
                                            }
                                        }

                                        // One row per coupon is appended through the
                                        // InsertOrderFood format. The remark joins the brief text,
                                        // with full-width commas turned into ASCII, to
                                        // "price抵marketPrice" and the serial number. Example:
                                        // brief "VIP，A" gives "VIP,A,50抵100,123456".
                                        OrderFood_sqls = OrderFood_sqls + string.Format(this.InsertOrderFood,
                                            Orders_sqls,
                                            this.Vial_OrderId,
                                            this.Vial_AddNum,
                                            gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo,
                                            (gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName).Replace("'", "''"),
                                            gbDR[0]["GroupBuy_id"].ToString(),
                                            gbDR[0]["GBName"].ToString(),
                                            "份",
                                            gbPrice,
                                            1,
                                            100,
                                            gbAmount,
                                            ((this.txt_DZSpeedBrief.Text.Trim()==""?"":this.txt_DZSpeedBrief.Text.Trim().Replace("，",",")+",") + dzPrice + "抵" + dzMarketPrice+","+orDetail["serialNumber"].ToString()).Replace("'", "''"),
                                            0,
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            BaseManager.UserID,
                                            BaseManager.UserName,
                                            1,
                                            BaseManager.StationID,
                                            0,
                                            0,
                                            0,
                                            dzPrice,
                                            dzMarketPrice,
                                            "",
                                            1);
                                    }
                                }
                            }
                            // Nothing is saved when the service redeemed no coupons.
                            if (sucNums > 0)
                            {
                                object editResult = "ok";
                                // Type "0" saves only the dish rows, without the order insert,
                                // table update or print job. Type "1" saves all three statements
                                // together and prints only if the save returns "ok".
                                if (this.Vial_GBType == "0")
                                {
                                    editResult = gbBll.Edit(new object[] { OrderFood_sqls });
                                    LogActionHelper.AddAction("[大众]代金券极速验证送单", this.Vial_OrderId, "", "", "");
                                }
                                else if (this.Vial_GBType == "1")
                                {
                                    editResult = gbBll.Edit(new object[] { this.InsertOrders, OrderFood_sqls, this.UpdateTables });
                                    if ("ok".Equals(editResult))
                                    {
                                        PrintJobHelper.PrintJob(ssfoodNo.ToString(), EnumHelper.PrintType.orderDishes, this.Vial_OrderId, this.Vial_AddNum, this.Vial_SendType);
                                        LogActionHelper.AddAction("[大众]团购菜品极速验证送单", this.Vial_OrderId, "", "", "");
                                    }
                                }

                                // Success is the literal string "ok" returned by Edit.
                                if ("ok".Equals(editResult))
                                {
                                    this.IBtn_DZSpeedVerifyOK.Visible = true;
                                    tabControl1State = true;
                                }
                                else
                                {
                                    // The coupons are already redeemed remotely at this point, so
                                    // only the local record failed; the dialog stays open with
                                    // cancel available.
                                    this.lblDZSpeedInfo1.Text = sbInfo.ToString() + "\n团购券已验证，但保存点餐记录失败！";
                                    MessageBox.Show("团购券已验证，但保存点餐记录失败！");
                                    this.IBtn_DZSpeedVerifyCancel.Visible = true;
                                    tabControl1State = false;
                                }
                            
                                // The type selector is locked after any redemption, whether or not
                                // the local save succeeded.
                                this.GBoxGBType.Enabled = false;
                            }
                            else
                            {
                                // With zero coupons redeemed, the form returns to a state that
                                // allows querying or redeeming again.
                                this.IBtn_DZSpeedQuery.Visible = true;
                                this.IBtn_DZSpeedVerify.Enabled = true;
                                this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1;
                                this.IBtn_DZSpeedVerify.Visible = true;
                                this.IBtn_DZSpeedVerifyCancel.Visible = true;
                                tabControl1State = false;
                            }
                        }
                        else
                        {
                            // Shows the name of the matching GBResultCode member. An undefined
                            // code gives a null name, which appends nothing.
                            sbInfo.Append(Enum.GetName(typeof(EnumHelper.GBResultCode), int.Parse(hash["resultCode"].ToString())));
                            this.lblDZSpeedInfo1.Text = sbInfo.ToString();
                            this.IBtn_DZSpeedQuery.Visible = true;
                            this.IBtn_DZSpeedVerify.Enabled = true;
                            this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1;
                            this.IBtn_DZSpeedVerify.Visible = true;
                            this.IBtn_DZSpeedVerifyCancel.Visible = true;
                            tabControl1State = false;
                        }
                    }
                    else
                    {
                        // An empty reply restores the query and redeem buttons so the user can
                        // retry.
                        this.lblDZSpeedInfo1.Text = "大众点评服务器访问有误,请稍后再试.";
                        this.IBtn_DZSpeedQuery.Visible = true;
                        this.IBtn_DZSpeedVerify.Enabled = true;
                        this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1;
                        this.IBtn_DZSpeedVerify.Visible = true;
                        this.IBtn_DZSpeedVerifyCancel.Visible = true;
                        tabControl1State = false;
                    }
                }
            }
            catch (Exception e1)
            {
                // Parse and format errors from any step end here; the redeem button is left
                // disabled and query is shown again.
                this.pbWaiting.Visible = false;
                this.pbWaiting.Parent.Enabled = true;
                LogErrorHelper.Add(e1);
                MessageBox.Show(e1.Message);
                this.IBtn_DZSpeedQuery.Visible = true;
                this.IBtn_DZSpeedVerifyCancel.Visible = true;
                this.IBtn_DZSpeedVerify.Enabled = false;
                this.IBtn_DZSpeedVerify.NormalImage = Cater.Properties.Resources.btn0_groupbuy1_off;
                this.IBtn_DZSpeedVerifyOK.Visible = false;
                tabControl1State = false;
            }
        }

        /// <summary>
        /// Shown only after a saved redemption, so returning OK tells the caller that order rows
        /// were written.
        /// </summary>
        private void IBtn_SpeedVerifyOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Dispose();
        }

        /// <summary>
        /// Normalizes a JSON number for SQL text using the invariant culture, accepting thousands
        /// separators and exponents. Example: "1,200.50" becomes "1200.50". A null value or
        /// non-numeric text throws, and the caller's catch block handles it.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            decimal number = decimal.Parse(value.ToString().Trim(), NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture);
            return number.ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
