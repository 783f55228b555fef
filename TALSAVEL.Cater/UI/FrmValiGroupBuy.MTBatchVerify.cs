/*
 * Checks up to five group-buy coupon serials against a remote verification service in one click,
 * then books the accepted ones onto the current table's order. Each flagged text box goes through
 * the same steps: sign the shop credentials, timestamp and serial with SHA-1, send a GET request,
 * parse the JSON reply into a Hashtable and write the outcome to the matching label. Each accepted
 * coupon adds one order-food statement to a shared string and gets a price, either the coupon's
 * value or zero. The first accepted coupon also finds or creates the table's order. When all boxes
 * are done, the collected statements go to gbBll.Edit in a single call whose contents depend on
 * Vial_GBType. The form then moves to a confirm state or a retry state, and it shares state with
 * the rest of the form through fields such as gbDR, Vial_OrderId, InsertOrders and UpdateTables.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Common;
using System.Web.Security;
using Newtonsoft.Json;
namespace TALSAVEL.Cater.UI
{
    public partial class FrmValiGroupBuy : Form
    {
         // <summary>
         // 批量验证美团团购券
         // <summary>
        private void IBtn_MTBatchVerify_Click(object sender, EventArgs e)
        {
            // The whole batch sits in one try, so an exception in any block (bad reply, failed
            // save) skips every later block and lands in the catch; nothing has been written to
            // the database before the final Edit call.
            try
            {
                // gbserials is first built as a comma-joined list of the flagged serials only to
                // test whether anything was flagged; for example, flagged boxes 1 and 3 holding
                // 111 and 333 give "111,333". Each block later overwrites it with its own serial.
                gbserials = "";
                // A box takes part only when its Tag reads "true" ignoring case; its text is
                // trimmed before use.
                gbserials = txt_MTBatchSerial1.Tag.ToString().ToLower() == "true" ? txt_MTBatchSerial1.Text.Trim() : "";
                if (txt_MTBatchSerial2.Tag.ToString().ToLower() == "true")
                { gbserials = gbserials == "" ? txt_MTBatchSerial2.Text.Trim() : gbserials + "," + txt_MTBatchSerial2.Text.Trim(); }
                if (txt_MTBatchSerial3.Tag.ToString().ToLower() == "true")
                { gbserials = gbserials == "" ? txt_MTBatchSerial3.Text.Trim() : gbserials + "," + txt_MTBatchSerial3.Text.Trim(); }
                if (txt_MTBatchSerial4.Tag.ToString().ToLower() == "true")
                { gbserials = gbserials == "" ? txt_MTBatchSerial4.Text.Trim() : gbserials + "," + txt_MTBatchSerial4.Text.Trim(); }
                if (txt_MTBatchSerial5.Tag.ToString().ToLower() == "true")
                {
                    gbserials = gbserials == "" ? txt_MTBatchSerial5.Text.Trim() : gbserials + "," + txt_MTBatchSerial5.Text.Trim();
                }
                // With no flagged box, the only way to go on is the else-free admin case: box 5
                // holds at least 12 characters and the user id is "admin". The empty if-body lets
                // execution continue, and the fifth block repeats the same test so that serial is
                // still sent.
                if (gbserials == "")
                {
                    if (txt_MTBatchSerial5.Text.Trim().Length >= 12 && BaseManager.UserID == "admin")
                    {
                    }
                    else
                    {
                        // Otherwise the warning is shown on the first box and the method returns
                        // before any control is disabled or any request is sent.
                        BaseManager.ControlWarning(txt_MTBatchSerial1, "请输入正确的团购券号！");
                        return;
                    }
                }

                // The waiting indicator is shown and its parent container disabled for the
                // duration of the requests; both the normal path and the catch restore them.
                pbWaiting.Visible = true;
                pbWaiting.Parent.Enabled = false;

                // The verify and cancel buttons are hidden here; the end of the method decides
                // which buttons come back.
                IBtn_MTBatchVerify.Enabled = false;
                IBtn_MTBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                IBtn_MTBatchVerify.Visible = false; IBtn_MTBatchVerifyCancel.Visible = false;
                // successqq counts accepted coupons across all five blocks; zero means nothing is
                // saved and the form returns to its editable state.
                int successqq = 0;
                //post 签名
                string TimeStamp = "";
                // HashRt is replaced by each block's reply, so the price and value read when that
                // block formats its insert always belong to that block's coupon.
                Hashtable HashRt;
                // strFoodCode receives a fresh id for each accepted coupon, while Prind_orderfood
                // accumulates the formatted insert text of every accepted coupon in box order.
                string strFoodCode = string.Empty; string Prind_orderfood = string.Empty;
                // strGoodsCode gathers the quoted, comma-terminated food codes that are handed to
                // the print job after a type "1" save.
                string strGoodsCode = string.Empty;
                if (txt_MTBatchSerial1.Tag.ToString().ToLower() == "true")
                {
                    // gbserials now holds only this box's serial, and that value ends up in the
                    // request, the signature and the note column.
                    gbserials = txt_MTBatchSerial1.Text.Trim();
                    // A new timestamp is taken for every request, so each of the five calls is
                    // signed separately.
                    TimeStamp = GetTimeStamp();
                    // Signature input is appId followed by key/value pairs written with no
                    // separators, in the order app_key, poiid, poiname, sqnum, timestamp, v,
                    // verifycode, where "v1" is key v with value 1. sqnum is the current time to
                    // the minute in yyMMddHHmm form.
                    gbpostData = gbDR[0]["appId"].ToString() + "app_key" + gbDR[0]["appKey"].ToString() + "poiid" + gbDR[0]["GroupBuyStr1"].ToString() + "poiname" + gbDR[0]["shopName"].ToString() + "sqnum" + System.DateTime.Now.ToString("yyMMddHHmm") + "timestamp" + TimeStamp + "v1verifycode" + gbserials;
                    // FormsAuthentication returns the SHA-1 digest as upper-case hex, and it is
                    // lowered here before being sent as sign.
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();
                    // The query repeats the signed values. appKey, poiid and poiname are
                    // URL-escaped here but signed raw, and the serial and timestamp go unescaped.
                    // sqnum is read from the clock again rather than reused.
                    gbpostData = "?sign=" + gbSign + "&verifycode=" + gbserials + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString()) + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString()) + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString()) + "&timestamp=" + TimeStamp + "&v=1&sqnum=" + System.DateTime.Now.ToString("yyMMddHHmm");
                    // The request URL is the shop's VerifyUrl with the query appended; the call
                    // also gets 30000 and UTF-8.
                    gbreturnJson = GetRequest(gbDR[0]["VerifyUrl"].ToString() + gbpostData, 30000, Encoding.UTF8);
                    // An empty response means the service could not be reached. The box's label
                    // then shows the retry message, and the coupon is neither counted nor booked.
                    if (gbreturnJson != "")
                    {
                        gbStatusInfo = "";
                        // The reply is read as a loose Hashtable. The keys err_str, err_code,
                        // price, value and goodsname are used below, and each is converted with
                        // ToString.
                        HashRt = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        // The label gets err_str cut at the first full-width comma; for example
                        // "A，B" shows as "A". Any earlier text in the label is replaced.
                        lblMTBatchInfo1.Text = (HashRt["err_str"].ToString() + "，").Split('，')[0];
                        // Only err_code 0 or 1006 counts as accepted. Wrapping the code in commas
                        // forces a whole-token match, so a code such as 10 or 100 does not hit
                        // inside ",1006,".
                        if (",0,1006,".IndexOf("," + HashRt["err_code"].ToString() + ",") >= 0)
                        {
                            // NumericText throws on a price or value that is not a plain number.
                            // That abandons the whole batch through the catch, including coupons
                            // accepted in earlier boxes, because nothing has been saved yet.
                            HashRt["price"] = NumericText(HashRt["price"]);
                            HashRt["value"] = NumericText(HashRt["value"]);
                            successqq += 1;
                            // gbStatusInfo joins price and value with 抵; price 38 and value 50
                            // give "38抵50". The same text feeds the label, the GroupBuyStr4 match
                            // and the note column.
                            gbStatusInfo = HashRt["price"].ToString() + "抵" + HashRt["value"].ToString();
                            lblMTBatchInfo1.Text += "--可录入收银系统"; lblMTBatchInfo1.Text += "\n--"; lblMTBatchInfo1.Text += HashRt["goodsname"].ToString(); lblMTBatchInfo1.Text += "，" + gbStatusInfo;
                            // Every accepted coupon gets its own OrderFood id, taken as it is
                            // accepted.
                            strFoodCode = BaseManager.GetTabCurrentID("OrderFood");
                            // The food code is GroupBuy_id + price + value, cut to 10 characters
                            // wherever it is used. For example GB01 + 38 + 50 gives GB013850 (kept
                            // whole), while GB000123 + 38 + 50 gives GB0001233850 and becomes
                            // GB00012338.
                            gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + HashRt["price"].ToString() + HashRt["value"].ToString();
                            // After two coupons strGoodsCode reads like 'GB013850','GB00012338',
                            // with the trailing comma kept.
                            strGoodsCode = strGoodsCode + "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                            
                            // The booked name is a fixed prefix plus the reply's goodsname and is
                            // cut to 25 characters when formatted.
                            gbfoodName = "美团" + HashRt["goodsname"].ToString();
                            #region 如果是菜单-代金券
                            // A name containing the gbvoucher text books at zero price and zero
                            // amount, and this check comes before both the GroupBuyStr4 list and
                            // Vial_GBType.
                            if (gbfoodName.IndexOf(gbvoucher) >= 0)
                            {
                                gbPrice = "0"; gbAmount = "0"; 
                            }
                            else
                            { 
                            #endregion

                            // A non-empty GroupBuyStr4 on the shop row takes precedence over
                            // Vial_GBType. A coupon whose status text is listed books at zero, and
                            // any other coupon books at its value.
                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                            {
                                // Entries are matched with a comma on each side, so the stored
                                // list must begin and end with a comma. For example
                                // ",38抵50,45抵60," matches "38抵50", but "38抵50,45抵60" matches
                                // neither entry.
                                if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                { gbPrice = "0"; gbAmount = "0"; }
                                else { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            else
                            {
                                // With no list, type "0" books at zero and type "1" books at the
                                // coupon value. Any other type leaves gbPrice and gbAmount at
                                // whatever the fields already held.
                                if (Vial_GBType == "0")
                                { gbPrice = "0"; gbAmount = "0"; }
                                else if (Vial_GBType == "1")
                                { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            }
                            // The order is resolved only once per batch: after the first accepted
                            // coupon Vial_OrderId is set, so later blocks skip this and book onto
                            // the same order.
                            if (string.IsNullOrEmpty(Vial_OrderId))
                            {
                                // Every order row is loaded through OrdersBLL and filtered in
                                // memory by table id; if several rows match, the first one is
                                // used.
                                DataTable dt = new OrdersBLL().GetAllItems(null);
                                DataRow[] drs = dt.Select("TableID='" + Vial_TabId + "'");
                                if (drs.Length > 0)
                                {
                                    Vial_OrderId = drs[0]["Orders_id"].ToString();
                                    // An existing order turns InsertOrders into an update of its
                                    // people count, and UpdateTables is not assigned in that case.
                                    InsertOrders = string.Format("update Orders set PeopleNum={0} where Orders_id = '{1}'", Vial_PeopleNum, Vial_OrderId);
                                }
                                // With no order for the table, a new id is taken. InsertOrders
                                // becomes an insert with total 0 and the current user and station,
                                // and UpdateTables marks the table open. Only the type "1" save
                                // executes these two statements.
                                if (string.IsNullOrEmpty(Vial_OrderId))
                                {
                                    Vial_OrderId = BaseManager.GetTabCurrentID("Orders");
                                    InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})", Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                    UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                }
                            }
                            // The InsertOrderFood template is filled with the food id, order id,
                            // add number, truncated code and 25-character name, price, quantity 1,
                            // 100 and amount. The note is brief + status + serial, with the
                            // brief's full-width commas turned into ASCII commas and single quotes
                            // doubled to keep them inside SQL literals. For example, an empty
                            // brief gives "38抵50,SERIAL". Raw price and value are stored as well.
                            Prind_orderfood = Prind_orderfood + string.Format(InsertOrderFood, strFoodCode, Vial_OrderId, Vial_AddNum, gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo, (gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName).Replace("'", "''"), gbDR[0]["GroupBuy_id"].ToString(), gbDR[0]["GBName"].ToString(), "份", gbPrice, 1, 100, gbAmount, ((txt_MTBatchBrief.Text.Trim() == "" ? "" : txt_MTBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + gbserials).Replace("'", "''"), 0, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, BaseManager.UserName, 1, BaseManager.StationID, 0, 0, 0, HashRt["price"].ToString(), HashRt["value"].ToString(), "", 1);
                        }
                        else
                        {
                            // A rejected coupon keeps the err_str text, gets the not-enterable
                            // suffix and adds nothing to the batch.
                            lblMTBatchInfo1.Text += "--不可录入收银系统";
                        }
                    }
                    else { lblMTBatchInfo1.Text = "美团服务器访问有误,请稍后再试."; }
                }

                // The second box goes through the same steps as the first, with output in
                // lblMTBatchInfo2, and it reuses any order id that the first block resolved.
                if (txt_MTBatchSerial2.Tag.ToString().ToLower() == "true")
                {
                    gbserials = txt_MTBatchSerial2.Text.Trim();
                    // The timestamp is taken again so that this request's signature differs from
                    // the first box's.
                    TimeStamp = GetTimeStamp();
                    // The signature input must carry exactly the values sent in the query below,
                    // with only the serial changed between boxes.
                    gbpostData = gbDR[0]["appId"].ToString() + "app_key" + gbDR[0]["appKey"].ToString() + "poiid" + gbDR[0]["GroupBuyStr1"].ToString() + "poiname" + gbDR[0]["shopName"].ToString() + "sqnum" + System.DateTime.Now.ToString("yyMMddHHmm") + "timestamp" + TimeStamp + "v1verifycode" + gbserials;
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();
                    gbpostData = "?sign=" + gbSign + "&verifycode=" + gbserials + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString()) + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString()) + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString()) + "&timestamp=" + TimeStamp + "&v=1&sqnum=" + System.DateTime.Now.ToString("yyMMddHHmm");
                    // This box waits for its own response; the requests run one after another on
                    // the calling thread.
                    gbreturnJson = GetRequest(gbDR[0]["VerifyUrl"].ToString() + gbpostData, 30000, Encoding.UTF8);
                    if (gbreturnJson != "")
                    {
                        gbStatusInfo = "";
                        HashRt = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        // Any text left in this label from an earlier click is replaced.
                        lblMTBatchInfo2.Text = (HashRt["err_str"].ToString() + "，").Split('，')[0];
                        // Same whole-token test: only codes 0 and 1006 let this coupon into the
                        // batch.
                        if (",0,1006,".IndexOf("," + HashRt["err_code"].ToString() + ",") >= 0)
                        {
                            // Replies are validated before successqq rises, so a malformed amount
                            // never counts as a success.
                            HashRt["price"] = NumericText(HashRt["price"]);
                            HashRt["value"] = NumericText(HashRt["value"]);
                            successqq += 1;
                            gbStatusInfo = HashRt["price"].ToString() + "抵" + HashRt["value"].ToString();
                            lblMTBatchInfo2.Text += "--可录入收银系统"; lblMTBatchInfo2.Text += "\n--"; lblMTBatchInfo2.Text += HashRt["goodsname"].ToString(); lblMTBatchInfo2.Text += "，" + gbStatusInfo;
                            strFoodCode = BaseManager.GetTabCurrentID("OrderFood");
                            // The code is rebuilt from this reply's price and value, so two
                            // coupons with equal amounts under the same GroupBuy_id produce the
                            // same food code.
                            gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + HashRt["price"].ToString() + HashRt["value"].ToString();
                            strGoodsCode = strGoodsCode + "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                           
                            gbfoodName = "美团" + HashRt["goodsname"].ToString();
                            #region 如果是菜单-代金券
                            // The voucher-name test comes first in this block as well and
                            // overrides the pricing rules below.
                            if (gbfoodName.IndexOf(gbvoucher) >= 0)
                            {
                                gbPrice = "0"; gbAmount = "0";
                            }
                            else
                            { 
                            #endregion

                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                            {
                                // The list is re-read from gbDR[0] on every block, so all five
                                // boxes are priced by the same shop row.
                                if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                { gbPrice = "0"; gbAmount = "0"; }
                                else { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            else
                            {
                                if (Vial_GBType == "0")
                                { gbPrice = "0"; gbAmount = "0"; }
                                else if (Vial_GBType == "1")
                                { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            }
                            // This branch runs only when the first box added nothing, for example
                            // because it was unflagged or rejected.
                            if (string.IsNullOrEmpty(Vial_OrderId))
                            {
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
                                    InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})", Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                    UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                }
                            }
                            // This box's insert text goes after the first box's in
                            // Prind_orderfood, so rows are executed in box order.
                            Prind_orderfood = Prind_orderfood + string.Format(InsertOrderFood, strFoodCode, Vial_OrderId, Vial_AddNum, gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo, (gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName).Replace("'", "''"), gbDR[0]["GroupBuy_id"].ToString(), gbDR[0]["GBName"].ToString(), "份", gbPrice, 1, 100, gbAmount, ((txt_MTBatchBrief.Text.Trim() == "" ? "" : txt_MTBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + gbserials).Replace("'", "''"), 0, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, BaseManager.UserName, 1, BaseManager.StationID, 0, 0, 0, HashRt["price"].ToString(), HashRt["value"].ToString(), "", 1);
                        }
                        else
                        {
                            // A rejection here does not stop boxes three to five from being
                            // checked.
                            lblMTBatchInfo2.Text += "--不可录入收银系统";
                        }
                    }
                    else { lblMTBatchInfo2.Text = "美团服务器访问有误,请稍后再试."; }
                }

                // The third box follows the same steps, reporting to lblMTBatchInfo3.
                if (txt_MTBatchSerial3.Tag.ToString().ToLower() == "true")
                {
                    gbserials = txt_MTBatchSerial3.Text.Trim();
                    TimeStamp = GetTimeStamp();
                    gbpostData = gbDR[0]["appId"].ToString() + "app_key" + gbDR[0]["appKey"].ToString() + "poiid" + gbDR[0]["GroupBuyStr1"].ToString() + "poiname" + gbDR[0]["shopName"].ToString() + "sqnum" + System.DateTime.Now.ToString("yyMMddHHmm") + "timestamp" + TimeStamp + "v1verifycode" + gbserials;
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();
                    gbpostData = "?sign=" + gbSign + "&verifycode=" + gbserials + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString()) + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString()) + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString()) + "&timestamp=" + TimeStamp + "&v=1&sqnum=" + System.DateTime.Now.ToString("yyMMddHHmm");
                    // An exception thrown by GetRequest goes to the catch and stops the remaining
                    // boxes.
                    gbreturnJson = GetRequest(gbDR[0]["VerifyUrl"].ToString() + gbpostData, 30000, Encoding.UTF8);
                    if (gbreturnJson != "")
                    {
                        gbStatusInfo = "";
                        HashRt = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        // Only the text before the first full-width comma of err_str is shown.
                        lblMTBatchInfo3.Text = (HashRt["err_str"].ToString() + "，").Split('，')[0];
                        if (",0,1006,".IndexOf("," + HashRt["err_code"].ToString() + ",") >= 0)
                        {
                            HashRt["price"] = NumericText(HashRt["price"]);
                            HashRt["value"] = NumericText(HashRt["value"]);
                            // Every accepted coupon adds one to successqq, and the count is only
                            // tested for being above zero.
                            successqq += 1;
                            gbStatusInfo = HashRt["price"].ToString() + "抵" + HashRt["value"].ToString();
                            lblMTBatchInfo3.Text += "--可录入收银系统"; lblMTBatchInfo3.Text += "\n--"; lblMTBatchInfo3.Text += HashRt["goodsname"].ToString(); lblMTBatchInfo3.Text += "，" + gbStatusInfo;
                            strFoodCode = BaseManager.GetTabCurrentID("OrderFood");
                            gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + HashRt["price"].ToString() + HashRt["value"].ToString();
                            // The print list gains this coupon's code at the same truncated length
                            // used for the insert, so the print job and the stored rows refer to
                            // the same code.
                            strGoodsCode = strGoodsCode + "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                            gbfoodName = "美团" + HashRt["goodsname"].ToString();
                            #region 如果是菜单-代金券
                            // A voucher name books this coupon at zero whatever GroupBuyStr4 or
                            // Vial_GBType say.
                            if (gbfoodName.IndexOf(gbvoucher) >= 0)
                            {
                                gbPrice = "0"; gbAmount = "0";
                            }
                            else
                            { 
                            #endregion

                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                            {
                                if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                { gbPrice = "0"; gbAmount = "0"; }
                                else { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            else
                            {
                                if (Vial_GBType == "0")
                                { gbPrice = "0"; gbAmount = "0"; }
                                else if (Vial_GBType == "1")
                                { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            }
                            // The order search and creation still happen at most once per click,
                            // because Vial_OrderId stays set for the rest of the method.
                            if (string.IsNullOrEmpty(Vial_OrderId))
                            {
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
                                    InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})", Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                    UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                }
                            }
                            // The note column records this box's serial taken from gbserials,
                            // which was set at the top of the block.
                            Prind_orderfood = Prind_orderfood + string.Format(InsertOrderFood, strFoodCode, Vial_OrderId, Vial_AddNum, gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo, (gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName).Replace("'", "''"), gbDR[0]["GroupBuy_id"].ToString(), gbDR[0]["GBName"].ToString(), "份", gbPrice, 1, 100, gbAmount, ((txt_MTBatchBrief.Text.Trim() == "" ? "" : txt_MTBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + gbserials).Replace("'", "''"), 0, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, BaseManager.UserName, 1, BaseManager.StationID, 0, 0, 0, HashRt["price"].ToString(), HashRt["value"].ToString(), "", 1);
                        }
                        else
                        {
                            // Only this label shows the rejection; the other boxes' results are
                            // unaffected.
                            lblMTBatchInfo3.Text += "--不可录入收银系统";
                        }
                    }
                    else { lblMTBatchInfo3.Text = "美团服务器访问有误,请稍后再试."; }
                }

                // The fourth box repeats the sequence, with output in lblMTBatchInfo4.
                if (txt_MTBatchSerial4.Tag.ToString().ToLower() == "true")
                {
                    gbserials = txt_MTBatchSerial4.Text.Trim();
                    TimeStamp = GetTimeStamp();
                    gbpostData = gbDR[0]["appId"].ToString() + "app_key" + gbDR[0]["appKey"].ToString() + "poiid" + gbDR[0]["GroupBuyStr1"].ToString() + "poiname" + gbDR[0]["shopName"].ToString() + "sqnum" + System.DateTime.Now.ToString("yyMMddHHmm") + "timestamp" + TimeStamp + "v1verifycode" + gbserials;
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();
                    gbpostData = "?sign=" + gbSign + "&verifycode=" + gbserials + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString()) + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString()) + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString()) + "&timestamp=" + TimeStamp + "&v=1&sqnum=" + System.DateTime.Now.ToString("yyMMddHHmm");
                    // The same VerifyUrl from the shop row serves every box.
                    gbreturnJson = GetRequest(gbDR[0]["VerifyUrl"].ToString() + gbpostData, 30000, Encoding.UTF8);
                    if (gbreturnJson != "")
                    {
                        gbStatusInfo = "";
                        HashRt = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        // The label text starts from err_str whether the coupon is accepted or
                        // not; acceptance only appends further text.
                        lblMTBatchInfo4.Text = (HashRt["err_str"].ToString() + "，").Split('，')[0];
                        if (",0,1006,".IndexOf("," + HashRt["err_code"].ToString() + ",") >= 0)
                        {
                            // Price and value are written back into HashRt as validated text, so
                            // later reads in this block use the checked strings.
                            HashRt["price"] = NumericText(HashRt["price"]);
                            HashRt["value"] = NumericText(HashRt["value"]);
                            successqq += 1;
                            gbStatusInfo = HashRt["price"].ToString() + "抵" + HashRt["value"].ToString();
                            lblMTBatchInfo4.Text += "--可录入收银系统"; lblMTBatchInfo4.Text += "\n--"; lblMTBatchInfo4.Text += HashRt["goodsname"].ToString(); lblMTBatchInfo4.Text += "，" + gbStatusInfo;
                            strFoodCode = BaseManager.GetTabCurrentID("OrderFood");
                            // The food code depends on the amounts as well as the group-buy id, so
                            // coupons with different amounts get different codes.
                            gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + HashRt["price"].ToString() + HashRt["value"].ToString();
                            strGoodsCode = strGoodsCode + "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                           
                            gbfoodName = "美团" + HashRt["goodsname"].ToString();
                            #region 如果是菜单-代金券
                            if (gbfoodName.IndexOf(gbvoucher) >= 0)
                            {
                                gbPrice = "0"; gbAmount = "0";
                            }
                            else
                            { 
                            #endregion

                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                            {
                                // This uses the same comma-wrapped match as the earlier boxes
                                // against the shop's status list.
                                if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                { gbPrice = "0"; gbAmount = "0"; }
                                else { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            else
                            {
                                if (Vial_GBType == "0")
                                { gbPrice = "0"; gbAmount = "0"; }
                                else if (Vial_GBType == "1")
                                { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            }
                            // An order id found or created by an earlier box is reused here.
                            if (string.IsNullOrEmpty(Vial_OrderId))
                            {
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
                                    InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})", Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                    UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                }
                            }
                            // This box's statement is appended; nothing is executed until all five
                            // boxes are done.
                            Prind_orderfood = Prind_orderfood + string.Format(InsertOrderFood, strFoodCode, Vial_OrderId, Vial_AddNum, gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo, (gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName).Replace("'", "''"), gbDR[0]["GroupBuy_id"].ToString(), gbDR[0]["GBName"].ToString(), "份", gbPrice, 1, 100, gbAmount, ((txt_MTBatchBrief.Text.Trim() == "" ? "" : txt_MTBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + gbserials).Replace("'", "''"), 0, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, BaseManager.UserName, 1, BaseManager.StationID, 0, 0, 0, HashRt["price"].ToString(), HashRt["value"].ToString(), "", 1);
                        }
                        else
                        {
                            // A rejected coupon leaves the food code and print lists unchanged.
                            lblMTBatchInfo4.Text += "--不可录入收银系统";
                        }
                    }
                    else { lblMTBatchInfo4.Text = "美团服务器访问有误,请稍后再试."; }
                }

                // The fifth box also runs, without being flagged, when it holds 12 or more
                // characters and the user id is "admin". This is the path opened by the
                // empty-selection check above.
                if ((txt_MTBatchSerial5.Tag.ToString().ToLower() == "true") || (txt_MTBatchSerial5.Text.Trim().Length >= 12 && BaseManager.UserID == "admin"))
                {
                    // On the admin path the serial is sent even though its box's Tag was not
                    // "true".
                    gbserials = txt_MTBatchSerial5.Text.Trim();
                    TimeStamp = GetTimeStamp();
                    gbpostData = gbDR[0]["appId"].ToString() + "app_key" + gbDR[0]["appKey"].ToString() + "poiid" + gbDR[0]["GroupBuyStr1"].ToString() + "poiname" + gbDR[0]["shopName"].ToString() + "sqnum" + System.DateTime.Now.ToString("yyMMddHHmm") + "timestamp" + TimeStamp + "v1verifycode" + gbserials;
                    gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();
                    gbpostData = "?sign=" + gbSign + "&verifycode=" + gbserials + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString()) + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString()) + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString()) + "&timestamp=" + TimeStamp + "&v=1&sqnum=" + System.DateTime.Now.ToString("yyMMddHHmm");
                    // The request is the same signed GET used for the other boxes.
                    gbreturnJson = GetRequest(gbDR[0]["VerifyUrl"].ToString() + gbpostData, 30000, Encoding.UTF8);
                    if (gbreturnJson != "")
                    {
                        gbStatusInfo = "";
                        HashRt = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                        // The outcome for this box goes to lblMTBatchInfo5.
                        lblMTBatchInfo5.Text = (HashRt["err_str"].ToString() + "，").Split('，')[0];
                        if (",0,1006,".IndexOf("," + HashRt["err_code"].ToString() + ",") >= 0)
                        {
                            // An unparseable amount here still discards the four earlier results,
                            // because saving only happens after this block.
                            HashRt["price"] = NumericText(HashRt["price"]);
                            HashRt["value"] = NumericText(HashRt["value"]);
                            successqq += 1;
                            gbStatusInfo = HashRt["price"].ToString() + "抵" + HashRt["value"].ToString();
                            lblMTBatchInfo5.Text += "--可录入收银系统"; lblMTBatchInfo5.Text += "\n--"; lblMTBatchInfo5.Text += HashRt["goodsname"].ToString(); lblMTBatchInfo5.Text += "，" + gbStatusInfo;
                            strFoodCode = BaseManager.GetTabCurrentID("OrderFood");
                            gbfoodNo = gbDR[0]["GroupBuy_id"].ToString() + HashRt["price"].ToString() + HashRt["value"].ToString();
                            // This is the last addition to strGoodsCode before it reaches the
                            // print job.
                            strGoodsCode = strGoodsCode + "'" + (gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo) + "',";
                            gbfoodName = "美团" + HashRt["goodsname"].ToString();
                            #region 如果是菜单-代金券
                            // The voucher check applies to this box as it does to the others.
                            if(gbfoodName.IndexOf(gbvoucher)>=0)
                            {
                                gbPrice = "0"; gbAmount = "0";
                            }
                            else
                            { 
                            #endregion

                            if (gbDR[0]["GroupBuyStr4"].ToString().Trim() != "")
                            {
                                if (gbDR[0]["GroupBuyStr4"].ToString().Trim().IndexOf("," + gbStatusInfo + ",") >= 0)
                                { gbPrice = "0"; gbAmount = "0"; }
                                else { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            else
                            {
                                if (Vial_GBType == "0")
                                { gbPrice = "0"; gbAmount = "0"; }
                                else if (Vial_GBType == "1")
                                { gbPrice = HashRt["value"].ToString(); gbAmount = HashRt["value"].ToString(); }
                            }
                            }
                            // If none of the first four boxes was accepted, this is where the
                            // order is found or created.
                            if (string.IsNullOrEmpty(Vial_OrderId))
                            {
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
                                    InsertOrders = string.Format("insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values ('{0}','{1}','{2}',{3},{4},'{5}','{6}',{7},{8},{9},'{10}',{11},{12})", Vial_OrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Vial_TabId, Vial_PeopleNum, 0, BaseManager.UserID, BaseManager.UserName, 1, 0, 0, BaseManager.StationID, 0, 1);
                                    UpdateTables = "update Tables set TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.openTable) + "' where Tables_id = '" + Vial_TabId + "'";
                                }
                            }
                            // After this line Prind_orderfood holds one insert for each accepted
                            // coupon.
                            Prind_orderfood = Prind_orderfood + string.Format(InsertOrderFood, strFoodCode, Vial_OrderId, Vial_AddNum, gbfoodNo.Length > 10 ? gbfoodNo.Substring(0, 10) : gbfoodNo, (gbfoodName.Length > 25 ? gbfoodName.Substring(0, 25) : gbfoodName).Replace("'", "''"), gbDR[0]["GroupBuy_id"].ToString(), gbDR[0]["GBName"].ToString(), "份", gbPrice, 1, 100, gbAmount, ((txt_MTBatchBrief.Text.Trim() == "" ? "" : txt_MTBatchBrief.Text.Trim().Replace("，", ",") + ",") + gbStatusInfo + "," + gbserials).Replace("'", "''"), 0, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BaseManager.UserID, BaseManager.UserName, 1, BaseManager.StationID, 0, 0, 0, HashRt["price"].ToString(), HashRt["value"].ToString(), "", 1);
                        }
                        else
                        {
                            // The rejection suffix is appended to this box's label text.
                            lblMTBatchInfo5.Text += "--不可录入收银系统";
                        }
                    }
                    else { lblMTBatchInfo5.Text = "美团服务器访问有误,请稍后再试."; }
                }
                
                // The waiting indicator is cleared before the save, so a save error dialog appears
                // with the form enabled.
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;

                // Nothing is written unless at least one coupon was accepted.
                if (successqq > 0)
                {
                    
                    // Type "0" executes only the order-food statements. The order and table
                    // statements prepared above are not run, and no print job is sent.
                    if (Vial_GBType == "0")
                    {
                        object[] obj = new object[] { Prind_orderfood };
                        // Edit has to return "ok". Anything else is thrown so the catch logs it,
                        // shows the message and leaves the form in its cancel-only state.
                        if (!gbBll.Edit(obj).Equals("ok"))
                        {
                            throw new Exception("团购券录入收银系统失败，请重新验证.");
                        }
                        // The action is logged only after the save returned "ok".
                        LogActionHelper.AddAction("[美团]代金券验证送单", Vial_OrderId, "", "", "");
                    }
                    else if (Vial_GBType == "1")
                    {
                        // Type "1" sends the order statement first, then the food rows that
                        // reference it, then the table-state update, all in one Edit call.
                        object[] obj = new object[] { InsertOrders, Prind_orderfood, UpdateTables };
                        if (gbBll.Edit(obj).Equals("ok"))
                        {
                            // The kitchen print job uses the collected food codes, the order, the
                            // add number and the send type, and it runs only after a successful
                            // save.
                            PrintJobHelper.PrintJob(strGoodsCode, EnumHelper.PrintType.orderDishes, Vial_OrderId, Vial_AddNum, Vial_SendType);
                            LogActionHelper.AddAction("[美团]团购菜品验证送单", Vial_OrderId, "", "", "");

                        }
                        else
                        {
                            throw new Exception("团购券录入收银系统失败，请重新验证.");
                        }
                    }
                    // On success the OK button replaces verify, and all serial boxes, the brief
                    // and the type group are locked so the booked coupons cannot be edited.
                    IBtn_MTBatchVerify.Visible = false; IBtn_MTBatchVerifyOK.Visible = true;
                    tabControl1State = true;
                    GBoxGBType.Enabled = false;
                    txt_MTBatchSerial1.Enabled = false; txt_MTBatchSerial2.Enabled = false; txt_MTBatchSerial3.Enabled = false; txt_MTBatchSerial4.Enabled = false; txt_MTBatchSerial5.Enabled = false;
                    txt_MTBatchBrief.Enabled = false; lblMTBatchBriefInfo.Enabled = false;
                }
                else
                {
                    // With no accepted coupon, the verify button, its normal image and the cancel
                    // button return, and OK stays hidden so the user can correct the serials and
                    // retry.
                    IBtn_MTBatchVerify.Enabled = true;
                    IBtn_MTBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1;
                    IBtn_MTBatchVerify.Visible = true; IBtn_MTBatchVerifyCancel.Visible = true;
                    IBtn_MTBatchVerifyOK.Visible = false; 
                    tabControl1State = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure clears the waiting state, logs the exception and shows its message.
                // Verify stays disabled and hidden and only cancel is offered, so the user has to
                // cancel rather than resubmit the same batch.
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
                IBtn_MTBatchVerifyCancel.Visible = true;
                IBtn_MTBatchVerify.Enabled = false;
                IBtn_MTBatchVerify.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                IBtn_MTBatchVerify.Visible = false; IBtn_MTBatchVerifyOK.Visible = false;
                tabControl1State = false;
            }
        }

        /// <summary>
        /// Checks that an amount from the reply reads as a number and returns its original text
        /// unchanged, throwing FormatException with the text otherwise. Parsing uses
        /// NumberStyles.Float with the invariant culture, so "38.5", "-2" and "1e2" pass while
        /// "38,5", "1,000" and "" fail; "38.50" comes back as "38.50", which keeps the food codes
        /// built from it stable.
        /// </summary>
        private static string NumericText(object value)
        {
            string text = value.ToString();
            double number;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException("美团返回的金额格式有误：" + text);
            }
            return text;
        }
    }
}
