/*
 * Verifies up to five group-buy coupon serials in one signed request and writes dish rows into the
 * current table's order for the serials the remote service accepts. The click handler builds an
 * MD5 sign over the request fields plus the app key and posts the fields with that sign. It then
 * reads a per-serial result map and runs the same steps for each filled serial box: show the
 * result, price the line, find or create the order, and append one insert statement. Shared form
 * fields such as gbDR, gbserials, Vial_OrderId, InsertOrders and UpdateTables carry state in and
 * out of the handler, and DZVerifyValidate must pass before anything happens. SqlText doubles
 * single quotes in the values placed into those SQL strings.
 */
using System;
using System.Collections;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Web.Security;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using Newtonsoft.Json;
using TALSAVEL.Cater.UI;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmValiGroupBuy : Form
    {
        #region 大众请求处理
        /// <summary>
        /// Handles the batch verify button, and does nothing at all when DZVerifyValidate returns
        /// false. The form is locked while the request runs and unlocked again on every exit path,
        /// including the catch block, so any new exit added here must also restore pbWaiting and
        /// its parent. It ends in one of three button states: verify and cancel shown again for a
        /// retry, OK shown after a successful write, or only cancel shown after an exception.
        /// </summary>
        private void IBtn_DZBatchVerify_Click(object sender, EventArgs e)
        {
            // Every failure after the lock ends up in the catch block below, which unlocks the
            // form. Examples are a serial missing from the reply, a verifyResult that int.Parse
            // cannot read, or an Edit that does not return "ok".
            try
            {
                if (DZVerifyValidate())
                {
                    // Shows the waiting image and disables its parent control, and with it that
                    // parent's child controls, until the reply has been received.
                    this.pbWaiting.Visible = true;
                    this.pbWaiting.Parent.Enabled = false;
                    this.IBtn_DZBatchVerify.Enabled = false;
                    // The verify button gets its off image and both buttons are hidden; the result
                    // branches below decide which of verify, cancel and OK become visible again.
                    this.IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                    this.IBtn_DZBatchVerify.Visible = false;
                    this.IBtn_DZBatchVerifyCancel.Visible = false;
                    // Called before the new results are written into the five info labels and the
                    // error label.
                    ClearControls();
                    // One timestamp is taken and used both in the signed string and in the posted
                    // body. Taking a second value for the body would send a ts that does not match
                    // the sign.
                    string timestamp = GetTimeStamp();
                    // The signed string ends with key set to appKey, so the secret takes part in
                    // the hash but is not in the body that is posted. gbserials is placed inside
                    // square brackets as the serials value, and appId, shopId and VerifyUrl all
                    // come from the first row of gbDR.
                    gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serials=[" + gbserials + "]" + "&shopId=" + gbDR[0]["shopId"].ToString() + "&ts=" + timestamp + "&key=" + gbDR[0]["appKey"].ToString();
                    // The sign is the MD5 digest of the string above, as hexadecimal text forced
                    // to upper case.
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "md5").ToUpper();
                    // The posted body lists the fields alphabetically (appId, serials, shopId,
                    // sign, ts), without the secret key, so it is not the signed string above.
                    // Only the values must match; the sign value is the hash of the line above.
                    gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serials=[" + gbserials + "]" + "&shopId=" + gbDR[0]["shopId"].ToString() + "&sign=" + gbSign + "&ts=" + timestamp;
                    // Posts the form body to the VerifyUrl from the group-buy config row, passing
                    // 30000 as the timeout argument and UTF-8 for both the request and the
                    // response. An empty string in reply is treated as a failure to reach the
                    // server, further down.
                    gbreturnJson = BaseManager.PostRequest(gbDR[0]["VerifyUrl"].ToString(), gbpostData, 30000, Encoding.UTF8, Encoding.UTF8);
                    // The waiting image is cleared as soon as the call returns, before the reply
                    // is parsed, so the form is usable again in every branch that does not throw.
                    this.pbWaiting.Visible = false;
                    this.pbWaiting.Parent.Enabled = true;
                    if (gbreturnJson != "")
                    {
                        // The top-level reply is read into a Hashtable. resultCode is compared as
                        // text, so 200 passes whether the JSON holds it as a number or as a
                        // string.
                        Hashtable hashtable = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        if (hashtable["resultCode"].ToString() == "200")
                        {
                            // Counts the serials that were both accepted and allowed into the
                            // register. Only this count decides at the end whether anything is
                            // written.
                            int iBatchNum = 0;
                            // resultContent is parsed a second time from its string form into a
                            // Hashtable keyed by serial. Each box below looks up its own trimmed
                            // text. A serial with no entry gives null, and calling ToString on it
                            // throws into the catch block.
                            Hashtable resultContent = JsonConvert.DeserializeObject(hashtable["resultContent"].ToString(), typeof(Hashtable)) as Hashtable;
                            Hashtable dzJson = new Hashtable();
                            // Collects one InsertOrderFood statement for each written serial, by
                            // plain concatenation. The whole batch is sent in a single Edit call
                            // at the end.
                            string orderFoodSql = "";
                            // Collects the quoted dish numbers, each followed by a comma, for
                            // example 'GB00150100',. The print job receives this list.
                            string foodBatchPrice = string.Empty;
                            // Empty boxes are skipped, so any mix of the five boxes may be filled.
                            // The request itself carries gbserials and not these box texts.
                            if (this.txt_DZBatchSerial1.Text.Trim() != "")
                            {
                                // Reset for each serial, so a rejected serial does not carry the
                                // previous serial's price text into its label or note.
                                gbStatusInfo = "";
                                dzJson = JsonConvert.DeserializeObject(resultContent[this.txt_DZBatchSerial1.Text.Trim()].ToString(), typeof(Hashtable)) as Hashtable;
                                // The label starts with the name of the GBVerifyResult member for
                                // the returned code. int.Parse throws if verifyResult is not an
                                // integer.
                                this.lblDZBatchInfo1.Text = Enum.GetName(typeof(EnumHelper.GBVerifyResult), int.Parse(dzJson["verifyResult"].ToString()));
                                // The code is wrapped in commas and searched for in ",1,4,", so
                                // only 1 and 4 pass. verifyResult 4 gives ",4,", which is found;
                                // 14 gives ",14,", which is not.
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0)
                                {
                                    // For price 50 and marketPrice 100 this builds "50抵100". The
                                    // same text goes into the label, the tooltip, the GroupBuyStr4
                                    // match and the order-food note.
                                    gbStatusInfo = dzJson["price"].ToString() + "抵" + dzJson["marketPrice"].ToString();
                                    // The serial box's Tag is compared with "true", ignoring case,
                                    // and picks which of the two suffixes is appended.
                                    this.lblDZBatchInfo1.Text += this.txt_DZBatchSerial1.Tag.ToString().ToLower() == "true" ? "--可录入收银系统" : "--不可录入收银系统";
                                    this.lblDZBatchInfo1.Text += "\n--";
                                    // The label shows at most 25 characters of the deal name; the
                                    // tooltip set below keeps the full name.
                                    this.lblDZBatchInfo1.Text += (dzJson["dealName"].ToString().Length > 25) ? dzJson["dealName"].ToString().Substring(0, 25) : dzJson["dealName"].ToString();
                                    this.lblDZBatchInfo1.Text += "，" + gbStatusInfo;
                                    toolTip1.SetToolTip(lblDZBatchInfo1, dzJson["dealName"].ToString() + "，" + gbStatusInfo);
                                }
                                else
                                {
                                    // A code other than 1 or 4 only gets the not-enterable suffix;
                                    // gbStatusInfo stays empty for this serial.
                                    this.lblDZBatchInfo1.Text += "--不可录入收银系统";
                                }
                                // A line is written only when the code is 1 or 4 and the Tag reads
                                // true. An accepted serial whose Tag is anything else is shown in
                                // its label but never counted or written.
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0 && this.txt_DZBatchSerial1.Tag.ToString().ToLower() == "true")
                                {
                                    iBatchNum += 1;
                                    // A new OrderFood id is taken for each written serial before
                                    // any SQL runs, so each of the up to five statements carries
                                    // its own id.
                                    string NextID = BaseManager.GetTabCurrentID("OrderFood");
                                    // The dish number is GroupBuy_id, then price, then
                                    // marketPrice, cut to 10 characters. GB001 with 50 and 100
                                    // gives GB00150100. GB0012 gives GB001250100, which the cut
                                    // turns into GB00125010. The same cut is applied to the print
                                    // list and to the insert.
                                    gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + dzJson["price"].ToString() + dzJson["marketPrice"].ToString();
                                    foodBatchPrice += "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                                    // The name gets a fixed prefix in front of the deal name; it
                                    // is cut to 25 characters only when it goes into the insert.
                                    gbfoodName = "大众" + dzJson["dealName"].ToString();

                                    // Pricing is checked in this order. A name containing
                                    // gbvoucher is priced at zero. Otherwise a non-empty
                                    // GroupBuyStr4 decides. Only when GroupBuyStr4 is empty does
                                    // Vial_GBType decide.
                                    if (gbfoodName.IndexOf(gbvoucher) >= 0)
                                    {
                                        gbPrice = "0";
                                        gbAmount = "0";
                                    }
                                    else
                                    {
                                        // GroupBuyStr4 from the config row is read as a
                                        // comma-wrapped list of price texts in the form built
                                        // above.
                                        if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                                        {
                                            // The search is for the price text with a comma on
                                            // each side, so a list such as ",50抵100,30抵50,"
                                            // matches 50抵100. A list whose first entry has no
                                            // leading comma never matches that entry. A match
                                            // prices the line at zero; no match prices it at
                                            // marketPrice.
                                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            // With an empty GroupBuyStr4, Vial_GBType "0" gives
                                            // zero and "1" gives marketPrice. Any other value
                                            // leaves gbPrice and gbAmount as they were before this
                                            // serial.
                                            if (Vial_GBType == "0")
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else if (Vial_GBType == "1")
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                    }

                                    //Vial_OrderId 不存在时，需要重新获取
                                    if (string.IsNullOrEmpty(Vial_OrderId))
                                    {
                                        // Runs only while Vial_OrderId is empty. All orders are
                                        // loaded and the first one whose TableID equals Vial_TabId
                                        // is taken. Once this sets Vial_OrderId, the later boxes
                                        // skip the lookup and do not change InsertOrders or
                                        // UpdateTables.
                                        DataTable dt = new OrdersBLL().GetAllItems(null);
                                        DataRow[] drs = dt.Select("TableID='" + Vial_TabId + "'");
                                        if (drs.Length > 0)
                                        {
                                            Vial_OrderId = drs[0]["Orders_id"].ToString();
                                            // An order already exists for the table, so
                                            // InsertOrders becomes an update of PeopleNum only.
                                            // UpdateTables is not assigned on this path.
                                            InsertOrders = string.Format("update Orders set PeopleNum={0} where Orders_id = '{1}'", Vial_PeopleNum, Vial_OrderId);
                                        }
                                        // No order was found for the table. A new Orders id is
                                        // taken, and an insert with TotalAmount 0, the current
                                        // user and the current station is prepared, along with an
                                        // update that sets the table to the open state. These
                                        // statements are only built here; they run in the final
                                        // Edit, and only for type "1".
                                        if (string.IsNullOrEmpty(Vial_OrderId))
                                        {
                                            Vial_OrderId = BaseManager.GetTabCurrentID("Orders");
                                            InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})",
                                                Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                            UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                        }
                                    }
                                    // Appends this serial's insert. Text values pass through
                                    // SqlText so that single quotes are doubled. The note is the
                                    // brief, with full-width commas changed to commas, then the
                                    // price text and then the serial. Brief "A，B", price text
                                    // 50抵100 and serial 123 give "A,B,50抵100,123"; an empty brief
                                    // gives "50抵100,123".
                                    orderFoodSql += string.Format(InsertOrderFood,
                                        NextID, Vial_OrderId, Vial_AddNum, SqlText(gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo),
                                        SqlText(gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName), gbDR[0]["GroupBuy_id"].ToString(),
                                        SqlText(gbDR[0]["GBName"].ToString()),
                                        "份", SqlText(gbPrice), 1,
                                        100, SqlText(gbAmount), SqlText((this.txt_DZBatchBrief.Text.Trim() == "" ? "" : this.txt_DZBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + this.txt_DZBatchSerial1.Text.Trim()), 0,
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, SqlText(BaseManager.UserName), 1, BaseManager.StationID, 0, 0, 0,
                                        SqlText(dzJson["price"].ToString()), SqlText(dzJson["marketPrice"].ToString()), "", 1);
                                }
                            }
                            // The second box repeats the first box's steps and writes its result
                            // to lblDZBatchInfo2.
                            if (this.txt_DZBatchSerial2.Text.Trim() != "")
                            {
                                gbStatusInfo = "";
                                // Looks up the second box's trimmed serial in the same
                                // resultContent map; a serial missing from the map throws into the
                                // catch block.
                                dzJson = JsonConvert.DeserializeObject(resultContent[this.txt_DZBatchSerial2.Text.Trim()].ToString(), typeof(Hashtable)) as Hashtable;
                                // The label shows the enum name for the code; Enum.GetName gives
                                // null for a number it does not know.
                                this.lblDZBatchInfo2.Text = Enum.GetName(typeof(EnumHelper.GBVerifyResult), int.Parse(dzJson["verifyResult"].ToString()));
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0)
                                {
                                    gbStatusInfo = dzJson["price"].ToString() + "抵" + dzJson["marketPrice"].ToString();
                                    this.lblDZBatchInfo2.Text += this.txt_DZBatchSerial2.Tag.ToString().ToLower() == "true" ? "--可录入收银系统" : "--不可录入收银系统";
                                    this.lblDZBatchInfo2.Text += "\n--";
                                    this.lblDZBatchInfo2.Text += (dzJson["dealName"].ToString().Length > 25) ? dzJson["dealName"].ToString().Substring(0, 25) : dzJson["dealName"].ToString();
                                    this.lblDZBatchInfo2.Text += "，" + gbStatusInfo;
                                    toolTip1.SetToolTip(lblDZBatchInfo2, dzJson["dealName"].ToString() + "，" + gbStatusInfo);
                                }
                                else
                                {
                                    this.lblDZBatchInfo2.Text += "--不可录入收银系统";
                                }
                                // As for the first box, both an accepted code and a Tag of true
                                // are needed before this serial is counted and written.
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0 && this.txt_DZBatchSerial2.Tag.ToString().ToLower() == "true")
                                {
                                    iBatchNum += 1;
                                    // A new OrderFood id is taken for this serial, separate from
                                    // the first box's id.
                                    string NextID = BaseManager.GetTabCurrentID("OrderFood");
                                    // gbfoodNo, gbfoodName, gbPrice and gbAmount are form fields,
                                    // and each one is overwritten here with this serial's values.
                                    gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + dzJson["price"].ToString() + dzJson["marketPrice"].ToString();
                                    foodBatchPrice += "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                                    gbfoodName = "大众" + dzJson["dealName"].ToString();
                                    if (gbfoodName.IndexOf(gbvoucher) >= 0)
                                    {
                                        gbPrice = "0";
                                        gbAmount = "0";
                                    }
                                    else
                                    {
                                        if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                                        {
                                            // The same comma-wrapped match against GroupBuyStr4 as
                                            // in the first box, applied to this serial's price
                                            // text.
                                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            // With an empty GroupBuyStr4, Vial_GBType decides,
                                            // exactly as in the first box.
                                            if (Vial_GBType == "0")
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else if (Vial_GBType == "1")
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                    }

                                    //Vial_OrderId 不存在时，需要重新获取
                                    if (string.IsNullOrEmpty(Vial_OrderId))
                                    {
                                        // Reached only if no earlier box has set Vial_OrderId, for
                                        // example when the first box was empty or not written.
                                        DataTable dt = new OrdersBLL().GetAllItems(null);
                                        DataRow[] drs = dt.Select("TableID='" + Vial_TabId + "'");
                                        if (drs.Length > 0)
                                        {
                                            Vial_OrderId = drs[0]["Orders_id"].ToString();
                                            InsertOrders = string.Format("update Orders set PeopleNum={0} where Orders_id = '{1}'", Vial_PeopleNum, Vial_OrderId);
                                        }
                                        if (string.IsNullOrEmpty(Vial_OrderId))
                                        {
                                            Vial_OrderId = BaseManager.GetTabCurrentID("Orders");
                                            InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})",
                                                Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                            UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                        }
                                    }
                                    // The note for this line ends with the second box's serial.
                                    orderFoodSql += string.Format(InsertOrderFood,
                                        NextID, Vial_OrderId, Vial_AddNum, SqlText(gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo),
                                        SqlText(gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName), gbDR[0]["GroupBuy_id"].ToString(),
                                        SqlText(gbDR[0]["GBName"].ToString()),
                                        "份", SqlText(gbPrice), 1,
                                        100, SqlText(gbAmount), SqlText((this.txt_DZBatchBrief.Text.Trim() == "" ? "" : this.txt_DZBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + this.txt_DZBatchSerial2.Text.Trim()), 0,
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, SqlText(BaseManager.UserName), 1, BaseManager.StationID, 0, 0, 0,
                                        SqlText(dzJson["price"].ToString()), SqlText(dzJson["marketPrice"].ToString()), "", 1);
                                }
                            }
                            // The third box repeats the same steps and writes to lblDZBatchInfo3.
                            if (this.txt_DZBatchSerial3.Text.Trim() != "")
                            {
                                gbStatusInfo = "";
                                // The third serial is looked up in resultContent by its trimmed
                                // text.
                                dzJson = JsonConvert.DeserializeObject(resultContent[this.txt_DZBatchSerial3.Text.Trim()].ToString(), typeof(Hashtable)) as Hashtable;
                                this.lblDZBatchInfo3.Text = Enum.GetName(typeof(EnumHelper.GBVerifyResult), int.Parse(dzJson["verifyResult"].ToString()));
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0)
                                {
                                    gbStatusInfo = dzJson["price"].ToString() + "抵" + dzJson["marketPrice"].ToString();
                                    this.lblDZBatchInfo3.Text += this.txt_DZBatchSerial3.Tag.ToString().ToLower() == "true" ? "--可录入收银系统" : "--不可录入收银系统";
                                    this.lblDZBatchInfo3.Text += "\n--";
                                    this.lblDZBatchInfo3.Text += (dzJson["dealName"].ToString().Length > 25) ? dzJson["dealName"].ToString().Substring(0, 25) : dzJson["dealName"].ToString();
                                    this.lblDZBatchInfo3.Text += "，" + gbStatusInfo;
                                    toolTip1.SetToolTip(lblDZBatchInfo3, dzJson["dealName"].ToString() + "，" + gbStatusInfo);
                                }
                                else
                                {
                                    this.lblDZBatchInfo3.Text += "--不可录入收银系统";
                                }
                                // Written only when the code is 1 or 4 and the third box's Tag
                                // reads true.
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0 && this.txt_DZBatchSerial3.Tag.ToString().ToLower() == "true")
                                {
                                    iBatchNum += 1;
                                    string NextID = BaseManager.GetTabCurrentID("OrderFood");
                                    // Same dish number rule: GroupBuy_id, price and marketPrice
                                    // joined and cut to 10 characters.
                                    gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + dzJson["price"].ToString() + dzJson["marketPrice"].ToString();
                                    // The third dish number is added to the print list after any
                                    // from the first two boxes.
                                    foodBatchPrice += "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                                    gbfoodName = "大众" + dzJson["dealName"].ToString();
                                    if (gbfoodName.IndexOf(gbvoucher) >= 0)
                                    {
                                        gbPrice = "0";
                                        gbAmount = "0";
                                    }
                                    else
                                    {
                                        if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                                        {
                                            // Zero price when this serial's price text appears,
                                            // comma-wrapped, in GroupBuyStr4; otherwise
                                            // marketPrice.
                                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            if (Vial_GBType == "0")
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else if (Vial_GBType == "1")
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                    }

                                    //Vial_OrderId 不存在时，需要重新获取
                                    if (string.IsNullOrEmpty(Vial_OrderId))
                                    {
                                        // Order lookup by table, reached only while Vial_OrderId
                                        // is still empty.
                                        DataTable dt = new OrdersBLL().GetAllItems(null);
                                        DataRow[] drs = dt.Select("TableID='" + Vial_TabId + "'");
                                        if (drs.Length > 0)
                                        {
                                            Vial_OrderId = drs[0]["Orders_id"].ToString();
                                            InsertOrders = string.Format("update Orders set PeopleNum={0} where Orders_id = '{1}'", Vial_PeopleNum, Vial_OrderId);
                                        }
                                        if (string.IsNullOrEmpty(Vial_OrderId))
                                        {
                                            Vial_OrderId = BaseManager.GetTabCurrentID("Orders");
                                            InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})",
                                                Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                            UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                        }
                                    }
                                    // Appends the third insert to the same batch; the note ends
                                    // with the third serial.
                                    orderFoodSql += string.Format(InsertOrderFood,
                                        NextID, Vial_OrderId, Vial_AddNum, SqlText(gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo),
                                        SqlText(gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName), gbDR[0]["GroupBuy_id"].ToString(),
                                        SqlText(gbDR[0]["GBName"].ToString()),
                                        "份", SqlText(gbPrice), 1,
                                        100, SqlText(gbAmount), SqlText((this.txt_DZBatchBrief.Text.Trim() == "" ? "" : this.txt_DZBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + this.txt_DZBatchSerial3.Text.Trim()), 0,
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, SqlText(BaseManager.UserName), 1, BaseManager.StationID, 0, 0, 0,
                                        SqlText(dzJson["price"].ToString()), SqlText(dzJson["marketPrice"].ToString()), "", 1);
                                }
                            }
                            // The fourth box repeats the same steps and writes to lblDZBatchInfo4.
                            if (this.txt_DZBatchSerial4.Text.Trim() != "")
                            {
                                gbStatusInfo = "";
                                // The fourth serial is looked up in resultContent by its trimmed
                                // text.
                                dzJson = JsonConvert.DeserializeObject(resultContent[this.txt_DZBatchSerial4.Text.Trim()].ToString(), typeof(Hashtable)) as Hashtable;
                                this.lblDZBatchInfo4.Text = Enum.GetName(typeof(EnumHelper.GBVerifyResult), int.Parse(dzJson["verifyResult"].ToString()));
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0)
                                {
                                    gbStatusInfo = dzJson["price"].ToString() + "抵" + dzJson["marketPrice"].ToString();
                                    this.lblDZBatchInfo4.Text += this.txt_DZBatchSerial4.Tag.ToString().ToLower() == "true" ? "--可录入收银系统" : "--不可录入收银系统";
                                    this.lblDZBatchInfo4.Text += "\n--";
                                    this.lblDZBatchInfo4.Text += (dzJson["dealName"].ToString().Length > 25) ? dzJson["dealName"].ToString().Substring(0, 25) : dzJson["dealName"].ToString();
                                    this.lblDZBatchInfo4.Text += "，" + gbStatusInfo;
                                    toolTip1.SetToolTip(lblDZBatchInfo4, dzJson["dealName"].ToString() + "，" + gbStatusInfo);
                                }
                                else
                                {
                                    this.lblDZBatchInfo4.Text += "--不可录入收银系统";
                                }
                                // Written only when the code is 1 or 4 and the fourth box's Tag
                                // reads true.
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0 && this.txt_DZBatchSerial4.Tag.ToString().ToLower() == "true")
                                {
                                    iBatchNum += 1;
                                    string NextID = BaseManager.GetTabCurrentID("OrderFood");
                                    // Same 10-character dish number rule as the other boxes.
                                    gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + dzJson["price"].ToString() + dzJson["marketPrice"].ToString();
                                    foodBatchPrice += "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                                    gbfoodName = "大众" + dzJson["dealName"].ToString();
                                    if (gbfoodName.IndexOf(gbvoucher) >= 0)
                                    {
                                        gbPrice = "0";
                                        gbAmount = "0";
                                    }
                                    else
                                    {
                                        if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                                        {
                                            // Same GroupBuyStr4 check; a match means zero price
                                            // and amount.
                                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            if (Vial_GBType == "0")
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else if (Vial_GBType == "1")
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                    }

                                    //Vial_OrderId 不存在时，需要重新获取
                                    if (string.IsNullOrEmpty(Vial_OrderId))
                                    {
                                        // Order lookup by table, reached only while Vial_OrderId
                                        // is still empty.
                                        DataTable dt = new OrdersBLL().GetAllItems(null);
                                        DataRow[] drs = dt.Select("TableID='" + Vial_TabId + "'");
                                        if (drs.Length > 0)
                                        {
                                            Vial_OrderId = drs[0]["Orders_id"].ToString();
                                            InsertOrders = string.Format("update Orders set PeopleNum={0} where Orders_id = '{1}'", Vial_PeopleNum, Vial_OrderId);
                                        }
                                        if (string.IsNullOrEmpty(Vial_OrderId))
                                        {
                                            Vial_OrderId = BaseManager.GetTabCurrentID("Orders");
                                            InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})",
                                                Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                            UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                        }
                                    }
                                    // Appends the fourth insert; the note ends with the fourth
                                    // serial.
                                    orderFoodSql += string.Format(InsertOrderFood,
                                        NextID, Vial_OrderId, Vial_AddNum, SqlText(gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo),
                                        SqlText(gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName), gbDR[0]["GroupBuy_id"].ToString(),
                                        SqlText(gbDR[0]["GBName"].ToString()),
                                        "份", SqlText(gbPrice), 1,
                                        100, SqlText(gbAmount), SqlText((this.txt_DZBatchBrief.Text.Trim() == "" ? "" : this.txt_DZBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + this.txt_DZBatchSerial4.Text.Trim()), 0,
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, SqlText(BaseManager.UserName), 1, BaseManager.StationID, 0, 0, 0,
                                        SqlText(dzJson["price"].ToString()), SqlText(dzJson["marketPrice"].ToString()), "", 1);
                                }
                            }
                            // The fifth and last box repeats the same steps and writes to
                            // lblDZBatchInfo5.
                            if (this.txt_DZBatchSerial5.Text.Trim() != "")
                            {
                                gbStatusInfo = "";
                                // The fifth serial is looked up in resultContent by its trimmed
                                // text.
                                dzJson = JsonConvert.DeserializeObject(resultContent[this.txt_DZBatchSerial5.Text.Trim()].ToString(), typeof(Hashtable)) as Hashtable;
                                this.lblDZBatchInfo5.Text = Enum.GetName(typeof(EnumHelper.GBVerifyResult), int.Parse(dzJson["verifyResult"].ToString()));
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0)
                                {
                                    gbStatusInfo = dzJson["price"].ToString() + "抵" + dzJson["marketPrice"].ToString();
                                    this.lblDZBatchInfo5.Text += this.txt_DZBatchSerial5.Tag.ToString().ToLower() == "true" ? "--可录入收银系统" : "--不可录入收银系统";
                                    this.lblDZBatchInfo5.Text += "\n--";
                                    this.lblDZBatchInfo5.Text += (dzJson["dealName"].ToString().Length > 25) ? dzJson["dealName"].ToString().Substring(0, 25) : dzJson["dealName"].ToString();
                                    this.lblDZBatchInfo5.Text += "，" + gbStatusInfo;
                                    toolTip1.SetToolTip(lblDZBatchInfo5, dzJson["dealName"].ToString() + "，" + gbStatusInfo);
                                }
                                else
                                {
                                    this.lblDZBatchInfo5.Text += "--不可录入收银系统";
                                }
                                // Written only when the code is 1 or 4 and the fifth box's Tag
                                // reads true.
                                if (",1,4,".IndexOf("," + dzJson["verifyResult"].ToString() + ",") >= 0 && this.txt_DZBatchSerial5.Tag.ToString().ToLower() == "true")
                                {
                                    iBatchNum += 1;
                                    string NextID = BaseManager.GetTabCurrentID("OrderFood");
                                    // Same 10-character dish number rule as the other boxes.
                                    gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + dzJson["price"].ToString() + dzJson["marketPrice"].ToString();
                                    foodBatchPrice += "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                                    gbfoodName = "大众" + dzJson["dealName"].ToString();

                                    if (gbfoodName.IndexOf(gbvoucher) >= 0)
                                    {
                                        gbPrice = "0";
                                        gbAmount = "0";
                                    } else
                                    {
                                        if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                                        {
                                            // Same GroupBuyStr4 check as the other boxes.
                                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            // With an empty GroupBuyStr4, Vial_GBType decides the
                                            // price, as in the other boxes.
                                            if (Vial_GBType == "0")
                                            {
                                                gbPrice = "0";
                                                gbAmount = "0";
                                            }
                                            else if (Vial_GBType == "1")
                                            {
                                                gbPrice = dzJson["marketPrice"].ToString();
                                                gbAmount = dzJson["marketPrice"].ToString();
                                            }
                                        }
                                    }
                                    
                                    //Vial_OrderId 不存在时，需要重新获取
                                    if (string.IsNullOrEmpty(Vial_OrderId))
                                    {
                                        // Order lookup by table, reached only if none of the first
                                        // four boxes set Vial_OrderId.
                                        DataTable dt = new OrdersBLL().GetAllItems(null);
                                        DataRow[] drs = dt.Select("TableID='" + Vial_TabId + "'");
                                        if (drs.Length > 0)
                                        {
                                            Vial_OrderId = drs[0]["Orders_id"].ToString();
                                            InsertOrders = string.Format("update Orders set PeopleNum={0} where Orders_id = '{1}'", Vial_PeopleNum, Vial_OrderId);
                                        }
                                        if (string.IsNullOrEmpty(Vial_OrderId))
                                        {
                                            Vial_OrderId = BaseManager.GetTabCurrentID("Orders");
                                            InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})",
                                                Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                            UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                        }
                                    }
                                    // Appends the last insert, completing orderFoodSql for the
                                    // single Edit call that follows.
                                    orderFoodSql += string.Format(InsertOrderFood,
                                        NextID, Vial_OrderId, Vial_AddNum, SqlText(gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo),
                                        SqlText(gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName), gbDR[0]["GroupBuy_id"].ToString(),
                                        SqlText(gbDR[0]["GBName"].ToString()),
                                        "份", SqlText(gbPrice), 1,
                                        100, SqlText(gbAmount), SqlText((this.txt_DZBatchBrief.Text.Trim() == "" ? "" : this.txt_DZBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + this.txt_DZBatchSerial5.Text.Trim()), 0,
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, SqlText(BaseManager.UserName), 1, BaseManager.StationID, 0, 0, 0,
                                        SqlText(dzJson["price"].ToString()), SqlText(dzJson["marketPrice"].ToString()), "", 1);
                                }
                            }
                            // For type "0", only the OrderFood rows are written. InsertOrders and
                            // UpdateTables are skipped and no ticket is printed. For type "1", all
                            // three statements go in one call, and printing and logging happen
                            // only when it returns "ok". An Edit that does not return "ok" throws
                            // into the catch block, so the batch is not shown as entered.
                            if (iBatchNum > 0)
                            {
                                // Vial_GBType is tested again here; the same value chose the
                                // prices for every line in the batch above.
                                if (Vial_GBType == "0")
                                {
                                    // Edit is given only the collected OrderFood inserts. Equals
                                    // is case-sensitive, so only the exact text "ok" counts as
                                    // success.
                                    if (!gbBll.Edit(orderFoodSql).Equals("ok"))
                                    {
                                        throw new Exception("团购券录入收银系统失败，请重新验证.");
                                    }
                                    // The log entry carries the order id that was found or created
                                    // while the lines were built.
                                    LogActionHelper.AddAction("[大众]代金券验证送单", Vial_OrderId, "", "", "");
                                }
                                else if (Vial_GBType == "1")
                                {
                                    // Edit must return exactly "ok". Any other result skips both
                                    // printing and logging and throws into the catch block.
                                    if (gbBll.Edit(InsertOrders, orderFoodSql, UpdateTables).Equals("ok"))
                                    {
                                        // The print job gets the dish numbers of every written
                                        // line in one call, together with the order id,
                                        // Vial_AddNum and Vial_SendType.
                                        PrintJobHelper.PrintJob(foodBatchPrice, EnumHelper.PrintType.orderDishes, Vial_OrderId, Vial_AddNum, Vial_SendType);
                                        // Logged only after Edit succeeded and the print job was
                                        // started.
                                        LogActionHelper.AddAction("[大众]团购菜品验证送单", Vial_OrderId, "", "", "");
                                    }
                                    else
                                    {
                                        throw new Exception("团购券录入收银系统失败，请重新验证.");
                                    }
                                }
                                // After a successful write, verify is swapped for OK and
                                // tabControl1State becomes true.
                                this.IBtn_DZBatchVerify.Visible = false;
                                this.IBtn_DZBatchVerifyOK.Visible = true;
                                tabControl1State = true;
                                // The type choice, all five serial boxes and the brief are
                                // disabled, so the batch that was just written cannot be edited
                                // and verified again from this form.
                                this.GBoxGBType.Enabled = false;
                                this.txt_DZBatchSerial1.Enabled = false;
                                this.txt_DZBatchSerial2.Enabled = false;
                                this.txt_DZBatchSerial3.Enabled = false;
                                this.txt_DZBatchSerial4.Enabled = false;
                                this.txt_DZBatchSerial5.Enabled = false;
                                this.txt_DZBatchBrief.Enabled = false;
                                this.lblDZBatchBriefInfo.Enabled = false;
                            }
                            else
                            {
                                // Nothing was written: every serial was rejected, or was accepted
                                // with a Tag that is not true. The verify and cancel buttons come
                                // back with the normal image and tabControl1State returns to
                                // false, so the user can correct the boxes and try again. Each
                                // box's label keeps its result.
                                this.IBtn_DZBatchVerify.Enabled = true;
                                this.IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1;
                                this.IBtn_DZBatchVerify.Visible = true;
                                this.IBtn_DZBatchVerifyCancel.Visible = true;
                                this.IBtn_DZBatchVerifyOK.Visible = false;
                                tabControl1State = false;
                            }
                        }
                        else
                        {
                            // A resultCode other than 200 is shown by its GBResultCode name.
                            // int.Parse throws into the catch block if the code is not numeric. A
                            // number with no enum member gives null, which leaves the label empty.
                            this.lblDZBatchError.Text = Enum.GetName(typeof(EnumHelper.GBResultCode), int.Parse(hashtable["resultCode"].ToString()));
                            // The same retry state as when nothing was written: verify and cancel
                            // are shown, OK is hidden and tabControl1State is false.
                            this.IBtn_DZBatchVerify.Enabled = true;
                            this.IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1;
                            this.IBtn_DZBatchVerify.Visible = true;
                            this.IBtn_DZBatchVerifyCancel.Visible = true;
                            this.IBtn_DZBatchVerifyOK.Visible = false;
                            tabControl1State = false;
                        }
                    }
                    else
                    {
                        // An empty reply from PostRequest is shown as a message that the server
                        // could not be reached.
                        this.lblDZBatchError.Text = "大众点评服务器访问有误,请稍后再试.";
                        // The buttons return to the same retry state as in the non-200 branch.
                        this.IBtn_DZBatchVerify.Enabled = true;
                        this.IBtn_DZBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1;
                        this.IBtn_DZBatchVerify.Visible = true;
                        this.IBtn_DZBatchVerifyCancel.Visible = true;
                        this.IBtn_DZBatchVerifyOK.Visible = false;
                        tabControl1State = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The form is unlocked first, because an exception can come while it is still
                // locked, before the reply has arrived.
                this.pbWaiting.Visible = false;
                this.pbWaiting.Parent.Enabled = true;
                // The exception is logged and its message shown; after a failed Edit this is the
                // fixed message thrown above.
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
                // Only cancel stays visible. Verify and OK are both hidden, so after an error the
                // user cannot retry in place.
                this.IBtn_DZBatchVerify.Visible = false;
                this.IBtn_DZBatchVerifyOK.Visible = false;
                this.IBtn_DZBatchVerifyCancel.Visible = true;
            }
        }

        /// <summary>
        /// Doubles every single quote in the value's ToString text, so O'Neil becomes O''Neil; a
        /// null value gives an empty string. It adds no surrounding quotes, so any quoting has to
        /// come from the statement text.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }
        #endregion
    }
}
