/*
 * Checks the fifth group-buy voucher code as it is typed. Codes that are non-numeric or already
 * accepted in boxes one to four are rejected at once. Otherwise the code goes to a remote query
 * service, and the result is stored in the box's Tag as "true" or "false". The request is signed
 * with SHA-1 from shop settings in gbDR[0], sent through GetRequest with a 30000 ms timeout, and
 * the JSON reply is parsed into a Hashtable. The Tags of boxes one to four must be non-null,
 * because their ToString is called.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web.Security;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Library;
using Newtonsoft.Json;
using System.Linq;
using Microsoft.VisualBasic;
namespace TALSAVEL.Cater.UI
{
	public partial class FrmValiGroupBuy : Form
	{
		/// <summary>
		/// Handles text changes in the fifth voucher box. Shorter trimmed text than 12 characters
		/// only marks the box "false". The Tag is left as "true" only when the service reports the
		/// code as recordable.
		/// </summary>
		void txt_MTBatchSerial5_TextChanged(object sender, EventArgs e)
		{
			if(txt_MTBatchSerial5.Text.Trim().Length >= 12)
			{
				lblMTBatchInfo5.Text="";
				// The format check runs before any network call, so bad input never reaches the
				// service.
				if (!(ValidateHelper.RegexValidate(ValidateHelper.IsValidNum,txt_MTBatchSerial5.Text.Trim())))
				{
					lblMTBatchInfo5.Text = "团购券号中包含非法字符！";
					toolTip1.SetToolTip(lblMTBatchInfo5,"");
					txt_MTBatchSerial5.Tag="false";
					return;
				}		
				gbserials="";
				// Joins the trimmed codes of boxes 1–4 whose Tag reads "true" into a comma list;
				// for example, "111,222" when only boxes 1 and 2 passed.
				gbserials=(txt_MTBatchSerial1.Tag.ToString().ToLower()=="true"?txt_MTBatchSerial1.Text.Trim():"");
				if(txt_MTBatchSerial2.Tag.ToString().ToLower()=="true"){
					gbserials=(gbserials==""?txt_MTBatchSerial2.Text.Trim():gbserials+","+txt_MTBatchSerial2.Text.Trim());
				}
				if(txt_MTBatchSerial3.Tag.ToString().ToLower()=="true"){
					gbserials=(gbserials==""?txt_MTBatchSerial3.Text.Trim():gbserials+","+txt_MTBatchSerial3.Text.Trim());
				}
				if(txt_MTBatchSerial4.Tag.ToString().ToLower()=="true"){
					gbserials=(gbserials==""?txt_MTBatchSerial4.Text.Trim():gbserials+","+txt_MTBatchSerial4.Text.Trim());
				}
				// Wrapping both sides in commas matches whole codes only: in ",1234567890123,",
				// the code "123456789012" is not found.
				if(gbserials.Length>0 && ("," + gbserials + ",").IndexOf("," + txt_MTBatchSerial5.Text.Trim() + ",") >= 0){
					lblMTBatchInfo5.Text ="团购券号重复！";
					toolTip1.SetToolTip(lblMTBatchInfo5,"");
					txt_MTBatchSerial5.Tag="false";
					return;
				}
				// Buttons and the waiting panel's parent are disabled for the request and
				// re-enabled on every path below.
				try{
					IBtn_MTBatchVerify.Enabled=false;
					IBtn_MTBatchVerify.NormalImage=Properties.Resources.btn0_groupbuy1_off;
					IBtn_MTBatchVerifyCancel.Enabled=false;
					IBtn_MTBatchVerifyCancel.NormalImage=Properties.Resources.btn0_return_off;
					pbWaiting.Visible=true;
					pbWaiting.Parent.Enabled=false;
					string timestamp = GetTimeStamp();
					// The signed string and the query string carry the same app_key, poiid,
					// poiname, timestamp and code. Only the query copies are URL-escaped; the
					// signed values stay raw.
					gbpostData = gbDR[0]["appId"].ToString() + "app_key" + gbDR[0]["appKey"].ToString() + "poiid" + gbDR[0]["GroupBuyStr1"].ToString() + "poiname" + gbDR[0]["shopName"].ToString() + "timestamp" + timestamp
						+"v1verifycode" + txt_MTBatchSerial5.Text.Trim();
					// Lowercase hex SHA-1 of the whole concatenated string.
					gbSign = FormsAuthentication.HashPasswordForStoringInConfigFile(gbpostData, "sha1").ToLower();
					gbpostData = "?sign=" + gbSign + "&verifycode=" + txt_MTBatchSerial5.Text.Trim() + "&app_key=" + Uri.EscapeDataString(gbDR[0]["appKey"].ToString()) + "&poiid=" + Uri.EscapeDataString(gbDR[0]["GroupBuyStr1"].ToString()) + "&poiname=" + Uri.EscapeDataString(gbDR[0]["shopName"].ToString()) + "&timestamp=" + timestamp+"&v=1";
					gbreturnJson=GetRequest(gbDR[0]["SpeedQueryUrl"].ToString()+gbpostData,30000,Encoding.UTF8);
					pbWaiting.Visible=false;
					pbWaiting.Parent.Enabled=true;
					// An empty reply is treated as a failed service call.
					if(gbreturnJson !=""){
						Hashtable ht = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
						if (ht["err_code"].ToString()=="0"){
							gbStatusInfo="";
							// Status "0" is accepted. Status "1" is accepted only when usetime
							// falls inclusively between OrderDaySTime and OrderDayETime and no
							// order line already holds the code. Any other status is rejected.
							if (ht["coupon_status"].ToString().Trim()=="0"){
								txt_MTBatchSerial5.Tag="true";
								gbStatusInfo="可以验证消费录入收银系统";
							}else if (ht["coupon_status"].ToString().Trim()=="1"){
								if( Convert.ToDateTime(ht["usetime"].ToString().Trim()) >=OrderDaySTime && Convert.ToDateTime(ht["usetime"].ToString().Trim()) <=OrderDayETime ){
									// The LIKE pattern finds the code only where it sits between
									// commas inside Describe.
									drHasNumberIn = dtOrderFood.Select("Describe like '%,"+txt_MTBatchSerial5.Text.Trim()+",%'");
						    		if (drHasNumberIn.Length >0)
						    		{
						    			txt_MTBatchSerial5.Tag="false";
										gbStatusInfo="收银系统已经录入，无法再次录入";
									}else{
										txt_MTBatchSerial5.Tag="true";
										gbStatusInfo="可以验证消费录入收银系统";
									}
								}else{
									txt_MTBatchSerial5.Tag="false";
									gbStatusInfo="团购券号非当天验证，收银系统无法录入";
								}
							}else{
								txt_MTBatchSerial5.Tag="false";
								gbStatusInfo="收银系统无法录入";
							}
							// Appending "，" before splitting yields status_str up to its first
							// full-width comma, or the whole string if it has none.
							lblMTBatchInfo5.Text=(ht["status_str"].ToString()+"，").Split(new char[]{'，'})[0] + "--" + gbStatusInfo;
							lblMTBatchInfo5.Text +="\n--";
							// The label truncates goodsname to 25 characters; the tooltip shows it
							// in full.
							lblMTBatchInfo5.Text +=(ht["goodsname"].ToString().Length>25?ht["goodsname"].ToString().Substring(0,25):ht["goodsname"].ToString());
							lblMTBatchInfo5.Text +="，"+ht["price"].ToString()+"抵"+ht["value"].ToString();
							lblMTBatchInfo5.Text += (ht["usetime"].ToString().Trim()=="" ?"":"，消费时间："+ ht["usetime"].ToString().Trim());
							toolTip1.SetToolTip(lblMTBatchInfo5,ht["goodsname"].ToString()+"\n美团券号："+ht["verifycode"].ToString()+"\n购买价格："+ht["price"].ToString()+"元\n市场价格："+ht["value"].ToString()+"元"+(ht["poiname"].ToString().Trim()=="" ?"":"\n消费门店："+ ht["poiname"].ToString().Trim())+(ht["usetime"].ToString().Trim()=="" ?"":"\n消费时间："+ ht["usetime"].ToString().Trim()));
						}else{
							// A nonzero err_code also hides the OK button and clears
							// tabControl1State, as an empty reply does.
							lblMTBatchInfo5.Text=ht["err_str"].ToString();
							toolTip1.SetToolTip(lblMTBatchInfo5,"");
							txt_MTBatchSerial5.Tag="false";
							IBtn_MTBatchVerifyOK.Visible=false;
							tabControl1State=false;
						}
					}else{
						lblMTBatchInfo5.Text="美团服务器访问有误,请稍后再试.";
						toolTip1.SetToolTip(lblMTBatchInfo5,"");
						txt_MTBatchSerial5.Tag="false";
						IBtn_MTBatchVerifyOK.Visible=false;
						tabControl1State=false;
					}
							
					IBtn_MTBatchVerify.Enabled=true;
					IBtn_MTBatchVerify.NormalImage=Properties.Resources.btn0_groupbuy1;
			    	IBtn_MTBatchVerify.Visible=true;
			    	IBtn_MTBatchVerifyCancel.Enabled=true;
					IBtn_MTBatchVerifyCancel.NormalImage=Properties.Resources.btn0_return;
			    	IBtn_MTBatchVerifyCancel.Visible=true;
				}
				catch (Exception ex){
					// After an exception, the verify button stays hidden and disabled, so only
					// cancel remains usable.
					pbWaiting.Visible=false;
		    		pbWaiting.Parent.Enabled=true;
		    		LogErrorHelper.Add(ex);
		    		MessageBox.Show(ex.Message);
					IBtn_MTBatchVerify.Enabled=false;
					IBtn_MTBatchVerify.NormalImage=Properties.Resources.btn0_groupbuy1_off;
			    	IBtn_MTBatchVerify.Visible=false;
			    	IBtn_MTBatchVerifyCancel.Enabled=true;
					IBtn_MTBatchVerifyCancel.NormalImage=Properties.Resources.btn0_return;
			    	IBtn_MTBatchVerifyCancel.Visible=true;
			    	IBtn_MTBatchVerifyOK.Visible=false;
			    	tabControl1State=false;
			    	txt_MTBatchSerial5.Tag="false";
			    	toolTip1.SetToolTip(lblMTBatchInfo5,"");
				}
			}
			else
			{
				// Text shorter than 12 characters leaves the label and tooltip unchanged.
				txt_MTBatchSerial5.Tag="false";
			}
		}
	}
}
