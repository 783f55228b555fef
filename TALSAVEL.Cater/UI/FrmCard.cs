/*
 * Loads the member-card settings rows into the grid, takes the row whose Card_id is 'YK', copies
 * its Url, ShopId, PosId and CardStr1 into shared BaseManager fields, and then posts to that Url
 * plus "baseData" to fetch the merchant and store record. The parsed reply is kept in
 * BaseManager.htCardBaseData for other code to read, and lbl_Info shows either the merchant and
 * store names or why the lookup stopped. Instance hands out one cached form and builds a new one
 * whenever the cached form is missing or disposed.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 会员卡（闪卡）：会员卡系统设置与门店信息
    /// </summary>
    public partial class FrmCard : Form
    {
        /// <summary>
        /// Backing field for Instance, shared by every caller in the process.
        /// </summary>
        private static FrmCard instance;
        /// <summary>
        /// 静态化当前实例
        /// </summary>
        public static FrmCard Instance
        {
            get
            {
                // A form closed after Show is disposed and cannot be shown again, so a disposed
                // instance is replaced rather than returned.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new FrmCard();
                }
                return instance;
            }
            set
            {
                // Assigning null makes the next get build a fresh form.
                instance = value;
            }
        }

        public FrmCard()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
        }

        private void FrmCard_Load(object sender, EventArgs e)
        {
            DataTable gbDT = new CardBLL().GetAllItems("0");
            Dgv_Card.DataSource = gbDT;
            // Only the first matching row is used; with no row or an empty Url the method returns
            // before touching any BaseManager field.
            DataRow[] gbDR = gbDT.Select("Card_id = 'YK'");
            if (gbDR.Length == 0 || gbDR[0]["Url"].ToString() == "")
            {
                lbl_Info.Text = "会员卡配置信息有误,请到软件后台（会员卡管理>>会员卡设置）填写！";
                return;
            }
            // These fields are set before the request, so they keep the new values even if the
            // baseData call below fails or throws.
            BaseManager.CardMainUrl = gbDR[0]["Url"].ToString();
            BaseManager.ShopId = gbDR[0]["ShopId"].ToString();
            BaseManager.PosId = gbDR[0]["PosId"].ToString();
            BaseManager.PosPwd = gbDR[0]["CardStr1"].ToString();
            try
            {
                string json = BaseManager.PostRequest(BaseManager.CardMainUrl + "baseData", "storeId=" + BaseManager.ShopId + "&posId=" + BaseManager.PosId, 30000, Encoding.UTF8, Encoding.UTF8);//会员卡接口
                // PostRequest returning an empty string is treated as a connection failure rather
                // than an exception.
                if (json != "")
                {
                    BaseManager.htCardBaseData = JsonConvert.DeserializeObject(json, typeof(Hashtable)) as Hashtable;
                    // A Hashtable indexer returns null for a missing key, and null concatenates as
                    // empty text, so absent fields leave blanks instead of throwing.
                    lbl_Info.Text = "商户：" + BaseManager.htCardBaseData["businessShortName"] + "（" + BaseManager.htCardBaseData["businessId"] + "）  门店：" + BaseManager.htCardBaseData["storeName"];
                }
                else
                {
                    lbl_Info.Text = "会员卡系统连接失败,请联系相关人员处理！";
                }
            }
            catch (Exception ex)
            {
                // htCardBaseData keeps its earlier value when the request or parse fails.
                LogErrorHelper.Add(ex);
                lbl_Info.Text = ex.Message;
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
