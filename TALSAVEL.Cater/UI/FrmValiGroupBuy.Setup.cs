/*
 * Verifies group-buy coupons for a table or bill. On load the form reads the group-buy settings
 * and today's order lines, then picks the DZ platform; the radio buttons switch between "DZ" and
 * "MT" through GBTypeChange, and tabControl1State blocks tab changes while it is true. Each serial
 * box's TextChanged handler checks the code locally, excludes codes already accepted in sibling
 * boxes, then signs and sends a lookup request using the settings row in gbDR[0]. The outcome is
 * stored as "true" or "false" in the box's Tag, which the sibling boxes read for their own
 * duplicate checks, so every Tag must be non-null before any handler runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 验证团购券（大众点评批量验券、极速验券，美团验券）
    /// </summary>
    public partial class FrmValiGroupBuy : Form
    {
        public FrmValiGroupBuy()
        {
            InitializeComponent();
        }

        #region 控件
        private TabControl tabControl1;
        private TabPage gb_DZ01, gb_DZ02, gb_MT01;
        private TalsavelImgBtn IBtn_DZBatchVerify, IBtn_DZBatchVerifyCancel, IBtn_DZBatchVerifyOK, IBtn_DZSpeedQuery, IBtn_DZSpeedVerify, IBtn_DZSpeedVerifyCancel, IBtn_DZSpeedVerifyOK, IBtn_MTBatchVerify, IBtn_MTBatchVerifyCancel, IBtn_MTBatchVerifyOK;
        private TalsavelLbl lblAllNotice01, lblAllNotice02, lblDZBatchError, lblDZBatchInfo1, lblDZBatchInfo2, lblDZBatchInfo3, lblDZBatchInfo4, lblDZBatchInfo5, lblDZSpeedInfo1, lblMTBatchError, lblMTBatchInfo1, lblMTBatchInfo2, lblMTBatchInfo3, lblMTBatchInfo4, lblMTBatchInfo5;
        private TalsavelTxt txt_DZAvaiCount, txt_DZBatchBrief, txt_DZBatchSerial1, txt_DZBatchSerial2, txt_DZBatchSerial3, txt_DZBatchSerial4, txt_DZBatchSerial5, txt_DZSpeedBrief, txt_DZSpeedSerial1, txt_MTBatchBrief, txt_MTBatchSerial1, txt_MTBatchSerial2, txt_MTBatchSerial3, txt_MTBatchSerial4, txt_MTBatchSerial5;
        private TalsavelRdo rdo_DZ, rdo_MT;
        private TalsavelGBox GBoxGBType;
        private Label lblAvaiCount, lblDZBatchBriefInfo, lblDZBatchBriefTitle, lblDZSpeedBriefInfo, lblDZSpeedBriefTitle, lblMTBatchBriefInfo, lblMTBatchBriefTitle, lblTitle;
        private PictureBox pbWaiting;
        #endregion

        #region 调用方传入
        /// <summary>账单号（为空时按房台查找或新开账单）</summary>
        public string Vial_OrderId { get; set; }
        /// <summary>房台ID</summary>
        public string Vial_TabId { get; set; }
        /// <summary>0：代金券（只写点菜明细）；1：团购菜品（另开单、开台、打印厨房单）</summary>
        public string Vial_GBType { get; set; }
        /// <summary>送单方式（打印备注）</summary>
        public string Vial_SendType { get; set; }
        /// <summary>加菜次数</summary>
        public int Vial_AddNum { get; set; }
        /// <summary>就餐人数</summary>
        public int Vial_PeopleNum { get; set; }
        #endregion

        #region 变量
        /// <summary>
        /// Scratch strings shared by all box handlers; each handler overwrites them, so they hold
        /// only the last request's values.
        /// </summary>
        string gbserials, gbStatusInfo, gbfoodNo, gbfoodName, gbPrice, gbAmount, gbpostData, gbreturnJson, gbSign;
        string gbvoucher = "代金券";
        string InsertOrders = "";
        string UpdateTables = "";
        /// <summary>
        /// Placeholders {0} to {25} map in order to the 26 listed columns. Those inside quotes take
        /// text; the rest are written bare, so their values must already be numeric text.
        /// </summary>
        string InsertOrderFood = "insert into OrderFood(OrderFood_id,OrderID,AddNum,FoodNO,FoodName,KindNo,KindName,FoodUnitName,Price,Quantity,DisCount,Amount,Describe,CanDisCount,OrderTime,OrderEmpNo,OrderEmpName,OrderType,StationID,CancelCurrentNum,CancelAllNum,OrderFoodInt2,OrderFoodStr2,OrderFoodStr3,Brief,OrderFoodInt1) "
            + "values ('{0}','{1}',{2},'{3}','{4}','{5}','{6}','{7}',{8},{9},{10},{11},'{12}',{13},'{14}','{15}','{16}',{17},'{18}',{19},{20},{21},'{22}','{23}','{24}',{25});";
        int gbAvaiCount = 0;
        /// <summary>
        /// When true, tabControl1_Selecting cancels every tab switch. Failure paths in the box
        /// handlers reset it to false.
        /// </summary>
        bool tabControl1State = false;
        DataRow[] gbDR, drHasNumberIn;
        DataTable gbDT, dtOrderFood;
        /// <summary>
        /// Both bounds are read once, when the form is constructed, and a value Convert.ToDateTime
        /// cannot parse throws at that point. They define the inclusive window in which an
        /// already-verified coupon may still be entered.
        /// </summary>
        DateTime OrderDaySTime = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime"));
        DateTime OrderDayETime = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDayETime"));
        StringBuilder sbInfo = new StringBuilder();
        GroupBuyBLL gbBll = new GroupBuyBLL();
        #endregion

        private void FrmValiGroupBuy_Load(object sender, EventArgs e)
        {
            //团购设置及当天已录入的券号
            gbDT = gbBll.GetAllItems("0");
            // The Describe duplicate checks search this in-memory table, not the database, so they
            // only see rows present in it.
            dtOrderFood = new OrderFoodBLL().GetAllItems("3");
            // The form always opens on the DZ platform, whatever was chosen before.
            GBTypeChange("DZ");
        }

        private void rdo_DZ_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the radio being cleared; the Checked test keeps
            // GBTypeChange from running twice per switch.
            if (rdo_DZ.Checked) GBTypeChange("DZ");
        }

        private void rdo_MT_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_MT.Checked) GBTypeChange("MT");
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            //已验券或团购未配置时不能切换
            e.Cancel = tabControl1State;
        }

        /// <summary>
        /// 录入第一个一键验证
        /// </summary>
        private void txt_DZBatchSerial1_TextChanged(object sender, EventArgs e)
        {
            // DZ codes need at least 10 trimmed characters before any check runs, while MT boxes
            // need 12. Shorter input only marks the box "false".
            if (txt_DZBatchSerial1.Text.Trim().Length < 10)
            {
                txt_DZBatchSerial1.Tag = "false";
                return;
            }
            lblDZBatchInfo1.Text = "";
            if (ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_DZBatchSerial1.Text.Trim()) == false)
            {
                lblDZBatchInfo1.Text = "团购券号中包含非法字符！";
                this.toolTip1.SetToolTip(this.lblDZBatchInfo1, "");
                txt_DZBatchSerial1.Tag = "false";
                return;
            }
            gbserials = "";
            // Collects only sibling boxes whose Tag is "true" into a comma list; unverified,
            // rejected or empty boxes never cause a duplicate hit.
            foreach (TalsavelTxt txt in new[] { txt_DZBatchSerial2, txt_DZBatchSerial3, txt_DZBatchSerial4, txt_DZBatchSerial5 })
            {
                if (txt.Tag.ToString().ToLower() == "true")
                    gbserials = gbserials == "" ? txt.Text.Trim() : gbserials + "," + txt.Text.Trim();
            }
            // Commas wrap both the list and the code, so only whole entries match. For example,
            // list "1111111111,2222222222" contains ",2222222222," but not ",222222222,".
            if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + txt_DZBatchSerial1.Text.Trim() + ",") >= 0)
            {
                lblDZBatchInfo1.Text = "团购券号重复！";
                this.toolTip1.SetToolTip(this.lblDZBatchInfo1, "");
                txt_DZBatchSerial1.Tag = "false";
                return;
            }
            try
            {
                IBtn_DZBatchVerify.Enabled = false;
                IBtn_DZBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerifyCancel.Enabled = false;
                IBtn_DZBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return_off;
                pbWaiting.Visible = true;
                // The request is synchronous on the UI thread, so the parent is disabled for up to
                // the 30000 ms timeout to stop other input.
                pbWaiting.Parent.Enabled = false;

                string timestamp = GetTimeStamp();
                // The signed text lists appId, serialNumber, shopId and ts in that order and
                // appends key last. The same timestamp must also go into the body, or the
                // signature will not match.
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial1.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&ts=" + timestamp + "&key=" + gbDR[0]["appKey"].ToString();
                // The MD5 hex digest is upper-cased to form the sign.
                gbSign = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "md5").ToUpper();
                // The body is a second string: it drops key, adds sign, and places sign before ts.
                // It is not the text that was hashed.
                gbpostData = "appId=" + gbDR[0]["appId"].ToString() + "&serialNumber=" + txt_DZBatchSerial1.Text.Trim() + "&shopId=" + gbDR[0]["shopId"].ToString() + "&sign=" + gbSign + "&ts=" + timestamp;

                // The endpoint comes from GroupBuyStr3 in the settings row, with UTF-8 both ways.
                // An empty reply is treated as the server being unreachable.
                gbreturnJson = BaseManager.PostRequest(gbDR[0]["GroupBuyStr3"].ToString(), gbpostData, 30000, Encoding.UTF8, Encoding.UTF8);
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                if (gbreturnJson != "")
                {
                    Hashtable resultHash = Newtonsoft.Json.JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                    // Only resultCode "200" carries receiptQueryResultDTO; any other code shows
                    // resultMsg instead.
                    if (resultHash["resultCode"].ToString() == "200")
                    {
                        gbStatusInfo = "";
                        // The DTO is turned back into its JSON text and parsed again as its own
                        // Hashtable. A missing key throws into the catch block.
                        Hashtable resultHash2 = Newtonsoft.Json.JsonConvert.DeserializeObject(resultHash["receiptQueryResultDTO"].ToString(), typeof(Hashtable)) as Hashtable;
                        if (resultHash2["status"].ToString().Trim() == "未使用")
                        {
                            txt_DZBatchSerial1.Tag = "true";
                            gbStatusInfo = "可以验证消费录入收银系统";
                        }
                        else if (resultHash2["status"].ToString().Trim() == "已验证")
                        {
                            // Both ends are inclusive. With a window from 06:00 to 05:59 the next
                            // morning, a lastDate of 23:30 that day passes, while one from the day
                            // before does not. An unparsable lastDate throws into the catch block.
                            if (Convert.ToDateTime(resultHash2["lastDate"].ToString().Trim()) >= OrderDaySTime && Convert.ToDateTime(resultHash2["lastDate"].ToString().Trim()) <= OrderDayETime)
                            {
                                // Describe must keep codes wrapped in commas for this pattern to
                                // match whole codes. The code passed IsValidNum and is placed in
                                // the filter as typed.
                                drHasNumberIn = dtOrderFood.Select("Describe like '%," + txt_DZBatchSerial1.Text.Trim() + ",%'");
                                if (drHasNumberIn.Length > 0)
                                {
                                    txt_DZBatchSerial1.Tag = "false";
                                    gbStatusInfo = "收银系统已经录入，无法再次录入";
                                }
                                else
                                {
                                    txt_DZBatchSerial1.Tag = "true";
                                    gbStatusInfo = "可以验证消费录入收银系统";
                                }
                            }
                            else
                            {
                                txt_DZBatchSerial1.Tag = "false";
                                gbStatusInfo = "团购券号非当天验证，收银系统无法录入";
                            }
                        }
                        else
                        {
                            txt_DZBatchSerial1.Tag = "false";
                            gbStatusInfo = "收银系统无法录入";
                        }

                        // The first label line joins the platform's raw status with the local
                        // verdict; the second holds the shop name, cut to 25 characters, and the
                        // prices.
                        lblDZBatchInfo1.Text = resultHash2["status"].ToString() + "--" + gbStatusInfo;
                        lblDZBatchInfo1.Text += "\n--";
                        lblDZBatchInfo1.Text += resultHash2["consumeShopName"].ToString().Length > 25 ? resultHash2["consumeShopName"].ToString().Substring(0, 25) : resultHash2["consumeShopName"].ToString();
                        lblDZBatchInfo1.Text += "，" + resultHash2["price"].ToString() + "抵" + resultHash2["marketPrice"].ToString();
                        // The consumption time is added only for verified coupons, since only that
                        // status is checked against lastDate.
                        lblDZBatchInfo1.Text += resultHash2["status"].ToString().Trim() == "已验证" ? "，消费时间：" + resultHash2["lastDate"].ToString() : "";
                        this.toolTip1.SetToolTip(this.lblDZBatchInfo1, resultHash2["dealDetail"].ToString() + "\n大众券号：" + resultHash2["serialNumber"].ToString() + "\n购买价格：" + resultHash2["price"].ToString() + "元\n市场价格：" + resultHash2["marketPrice"].ToString() + "元");
                    }
                    else
                    {
                        lblDZBatchInfo1.Text = resultHash["resultMsg"].ToString();
                        this.toolTip1.SetToolTip(this.lblDZBatchInfo1, "");
                        txt_DZBatchSerial1.Tag = "false";
                        IBtn_DZBatchVerifyOK.Visible = false;
                        // Any failed lookup hides OK and clears tabControl1State, even when other
                        // boxes hold accepted codes.
                        tabControl1State = false;
                    }
                }
                else
                {
                    lblDZBatchInfo1.Text = "大众点评服务器访问有误,请稍后再试.";
                    this.toolTip1.SetToolTip(this.lblDZBatchInfo1, "");
                    txt_DZBatchSerial1.Tag = "false";
                    IBtn_DZBatchVerifyOK.Visible = false;
                    tabControl1State = false;
                }
                // Buttons come back only on paths that finish without an exception.
                IBtn_DZBatchVerify.Enabled = true;
                IBtn_DZBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1;
                IBtn_DZBatchVerify.Visible = true;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
            }
            catch (Exception ex)
            {
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
                // After an exception, Verify stays disabled and hidden and only Cancel is usable;
                // the box is marked "false" so it drops out of sibling duplicate checks.
                IBtn_DZBatchVerify.Enabled = false;
                IBtn_DZBatchVerify.NormalImage = Properties.Resources.btn0_groupbuy1_off;
                IBtn_DZBatchVerify.Visible = false;
                IBtn_DZBatchVerifyCancel.Enabled = true;
                IBtn_DZBatchVerifyCancel.NormalImage = Properties.Resources.btn0_return;
                IBtn_DZBatchVerifyCancel.Visible = true;
                IBtn_DZBatchVerifyOK.Visible = false;
                tabControl1State = false;
                txt_DZBatchSerial1.Tag = "false";
                this.toolTip1.SetToolTip(this.lblDZBatchInfo1, "");
            }
        }
    }
}
