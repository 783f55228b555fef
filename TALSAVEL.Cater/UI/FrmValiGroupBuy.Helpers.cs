/*
 * Helpers for a group-buy coupon verification form with two provider modes keyed "DZ" and "MT".
 * GBTypeChange shows the chosen mode's tab pages, looks up that provider's row in gbDT, and, when
 * settings are blank or missing, shows an error and disables the matching verify button through
 * ControlsUsedFalse. DZVerifyValidate gathers up to five entered serials into the comma-joined
 * gbserials field. GetRequest performs an HTTP GET, and GetTimeStamp gives Unix seconds. The form
 * fields tabControl1State, gbDR and gbserials are shared with the rest of the class.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using TALSAVEL.Cater.BaseClass;
using System.Text;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Threading;
using ControlTALSAVEL;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmValiGroupBuy : Form
    {
        /// <summary>
        /// Shown when no row matches the provider id, or when its appId, appKey or VerifyUrl is
        /// blank.
        /// </summary>
        private const string ConfigErrorText = "团购配置信息有误,请联系软件提供商处理！";

        private void IBtn_MTBatchVerifyCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void IBtn_MTBatchVerifyOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            base.Dispose();
        }

        private void GBTypeChange(string gbid)
        {
            // Cleared here and set back to true only inside ControlsUsedFalse, so it stays false
            // when the configuration check passes.
            tabControl1State = false;
            if (gbid == "DZ")
            {
                // Setting Parent adds a page to tabControl1 and null removes it, so only the
                // chosen provider's pages stay visible.
                gb_DZ01.Parent = tabControl1;
                gb_DZ02.Parent = tabControl1;
                gb_MT01.Parent = null;
                foreach (TalsavelTxt txt in new[] { txt_DZBatchSerial1, txt_DZBatchSerial2, txt_DZBatchSerial3, txt_DZBatchSerial4, txt_DZBatchSerial5 })
                {
                    txt.Tag = "false";
                }
            }
            else if (gbid == "MT")
            {
                gb_DZ01.Parent = null;
                gb_DZ02.Parent = null;
                gb_MT01.Parent = tabControl1;
                foreach (TalsavelTxt txt in new[] { txt_MTBatchSerial1, txt_MTBatchSerial2, txt_MTBatchSerial3, txt_MTBatchSerial4, txt_MTBatchSerial5 })
                {
                    txt.Tag = "false";
                }
            }

            // Single quotes are doubled so the id fits inside the DataTable.Select string literal;
            // for example O'X becomes O''X. A null id gives the empty literal ''.
            string filterId = gbid == null ? null : gbid.Replace("'", "''");
            // gbDR keeps every matching row for other code, but only the first row is checked
            // below.
            gbDR = gbDT.Select("GroupBuy_id = '" + filterId + "'");
            if (gbDR.Length > 0)
            {
                DataRow row = gbDR[0];
                // Checked after the mode-specific field (shopId for DZ, GroupBuyStr1 for MT), so
                // the more specific message wins when both are blank.
                bool configIncomplete = row["appId"].ToString() == "" || row["appKey"].ToString() == "" || row["VerifyUrl"].ToString() == "";
                if (gbid == "DZ")
                {
                    if (row["shopId"].ToString() == "")
                    {
                        lblDZBatchError.Text = "当前门店未对[" + row["GBName"].ToString() + "]的“电话绑定码”进行配置，请到软件后台（团购管理>>团购设置）先配置！";
                        ControlsUsedFalse(gbid);
                    }
                    else if (configIncomplete)
                    {
                        lblDZBatchError.Text = ConfigErrorText;
                        ControlsUsedFalse(gbid);
                    }
                }
                else if (gbid == "MT")
                {
                    if (row["GroupBuyStr1"].ToString() == "")
                    {
                        lblMTBatchError.Text = "当前门店未对[" + row["GBName"].ToString() + "]进行配置，请到软件后台（团购管理>>团购设置）先配置！";
                        ControlsUsedFalse(gbid);
                    }
                    else if (configIncomplete)
                    {
                        lblMTBatchError.Text = ConfigErrorText;
                        ControlsUsedFalse(gbid);
                    }
                }
            }
            else
            {
                // An id other than DZ or MT gets no message and no button change.
                if (gbid == "DZ")
                {
                    lblDZBatchError.Text = ConfigErrorText;
                    ControlsUsedFalse(gbid);
                }
                else if (gbid == "MT")
                {
                    lblMTBatchError.Text = ConfigErrorText;
                    ControlsUsedFalse(gbid);
                }
            }
        }

        private bool DZVerifyValidate()
        {
            gbserials = "";
            TalsavelTxt[] serialBoxes = { txt_DZBatchSerial1, txt_DZBatchSerial2, txt_DZBatchSerial3, txt_DZBatchSerial4, txt_DZBatchSerial5 };
            TalsavelLbl[] infoLabels = { lblDZBatchInfo1, lblDZBatchInfo2, lblDZBatchInfo3, lblDZBatchInfo4, lblDZBatchInfo5 };

            // Boxes holding only whitespace count as empty.
            if (serialBoxes.All(t => t.Text.Trim().Equals("")))
            {
                BaseManager.ControlWarning(txt_DZBatchSerial1, "请输入团购券号！");
                return false;
            }

            // Boxes are scanned in order. The first bad entry writes to that box's own label and
            // stops, so gbserials keeps only the serials accepted before it.
            for (int i = 0; i < serialBoxes.Length; i++)
            {
                string serial = serialBoxes[i].Text.Trim();
                if (serial == "")
                {
                    continue;
                }
                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, serial))
                {
                    infoLabels[i].Text = "团购券号中包含非法字符！";
                    return false;
                }
                // Wrapping both sides in commas matches whole entries only. For example, with
                // gbserials "123,456" and serial "45", the search for ",45," in ",123,456," fails,
                // so it is not a duplicate.
                if (gbserials.Length > 0 && ("," + gbserials + ",").IndexOf("," + serial + ",") >= 0)
                {
                    infoLabels[i].Text = "团购券号重复！";
                    return false;
                }
                // For example, entries "11", blank, "22" give "11,22".
                gbserials = gbserials == "" ? serial : gbserials + "," + serial;
            }
            return true;
        }

        private void ClearControls()
        {
            // Only TalsavelLbl children are cleared, so typed serials in the text boxes stay.
            foreach (TabPage page in new[] { gb_DZ01, gb_DZ02, gb_MT01 })
            {
                foreach (Control control in page.Controls)
                {
                    if (control is TalsavelLbl)
                    {
                        control.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// timeout is in milliseconds, as HttpWebRequest.Timeout expects. Any failure is logged and
        /// returned as an empty string, including a timeout or a non-success status (GetResponse
        /// throws WebException for these). Callers therefore cannot tell a failure from an empty
        /// body.
        /// </summary>
        private string GetRequest(string getUrl, int timeout, Encoding responseCoding)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(getUrl));
                request.Method = "GET";
                request.Timeout = timeout;
                request.ContentType = "application/x-www-form-urlencoded";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), responseCoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// "all" also disables GBoxGBType. Any other value changes no buttons but still sets
        /// tabControl1State to true.
        /// </summary>
        private void ControlsUsedFalse(string GBType)
        {
            switch (GBType)
            {
                case "all":
                    IBtn_DZBatchVerify.Enabled = false;
                    IBtn_DZBatchVerify.NormalImage = TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                    IBtn_MTBatchVerify.Enabled = false;
                    IBtn_MTBatchVerify.NormalImage = TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                    GBoxGBType.Enabled = false;
                    break;
                case "DZ":
                    IBtn_DZBatchVerify.Enabled = false;
                    IBtn_DZBatchVerify.NormalImage = TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                    break;
                case "MT":
                    IBtn_MTBatchVerify.Enabled = false;
                    IBtn_MTBatchVerify.NormalImage = TALSAVEL.Cater.Properties.Resources.btn0_groupbuy1_off;
                    break;
            }
            tabControl1State = true;
        }

        private string GetTimeStamp()
        {
            // Convert.ToInt64 rounds the fractional seconds to the nearest whole number, so 1.6 s
            // past a second gives the next second.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();
        }
    }
}
