/*
 * Asks a card member for a consumption password and checks it with a web service. Load shows
 * UserMoblie, arms a one-second timer and hides the send and OK buttons when Windows reports no
 * network connection. The send button posts FindPwdPostData to CardMainUrl + "findPwdByMobile"; on
 * success it hides itself while the timer counts 60 seconds down and then shows it again. OK posts
 * the mobile and the trimmed password to "checkTransPwd" and closes with OK when state is "1". The
 * caller must set CardMainUrl, FindPwdPostData and UserMoblie before showing the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Common;
using ControlTALSAVEL;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 会员卡消费密码验证界面
    /// </summary>
    public partial class FrmCardMoblieVali : Form
    {
        #region 自动调整窗体大小

        private AutomaticSize automaticSizeMain = new AutomaticSize();

        #endregion

        public FrmCardMoblieVali()
        {
            // Double buffering with user painting is set before the controls are created, so the
            // transparent image buttons redraw over the stretched background without flicker.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.UserPaint |
                          ControlStyles.ResizeRedraw |
                          ControlStyles.Selectable |
                          ControlStyles.SupportsTransparentBackColor,
                          true);
            InitializeComponent();
        }

        #region 自定义变量

        /// <summary>
        /// Endpoint names are appended with no separator, so this value must end where a path name
        /// can follow directly.
        /// </summary>
        private string cardMainUrl;

        public string CardMainUrl
        {
            get { return cardMainUrl; }
            set { cardMainUrl = value; }
        }

        /// <summary>
        /// Sent unchanged as the body of the findPwdByMobile request.
        /// </summary>
        private string findPwdPostData;

        public string FindPwdPostData
        {
            get { return findPwdPostData; }
            set { findPwdPostData = value; }
        }

        /// <summary>
        /// Shown in the disabled mobile box on load and sent as the mobile field when the password
        /// is checked.
        /// </summary>
        private string userMoblie;

        public string UserMoblie
        {
            get { return userMoblie; }
            set { userMoblie = value; }
        }

        private bool moblieValiResult;

        public bool MoblieValiResult
        {
            get { return moblieValiResult; }
            set { moblieValiResult = value; }
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Both requests share this and htInfo; each request clears and replaces them.
        /// </summary>
        private string gbReturnJson = string.Empty;
        private System.Collections.Hashtable htInfo = new System.Collections.Hashtable();
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the tick handler can change the
        /// labels directly.
        /// </summary>
        private System.Windows.Forms.Timer tmr_ShowTime = new System.Windows.Forms.Timer(); //用于秒数的倒计时

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Seconds left before the send button may show again; it runs from 60 down to 0.
        /// </summary>
        private int canSendPwdSecond;
        private int CanSendPwdSecond
        {
            get { return canSendPwdSecond; }
            set { canSendPwdSecond = value; }
        }

        #endregion

        #region 窗体加载事件

        private void FrmTurnTable_Load(object sender, EventArgs e)
        {
            txt_UserMobile.Text = UserMoblie;
            CanSendPwdSecond = 60;
            tmr_ShowTime.Tick += ShwoTime_Tick;
            tmr_ShowTime.Interval = 1000;
            int desc;
            // The reserved argument must be 0; the connection flags written to desc are not read.
            if (InternetGetConnectedState(out desc, 0))
            {
            }
            else
            {
                DialogResult dr = TalsavelMsgBox.Show(null, "本地网络不通,请联系相关人员处理！", "提示", TalsavelMsgBoxIcon.Error, TalsavelMsgBoxButtons.OK);
                // Either way the message box closes, both buttons are hidden, so only Cancel
                // remains.
                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    Btn_SendPWD.Visible = false;
                    btn_OK.Visible = false;
                }
            }
        }


        #endregion
        private void Btn_SendPWD_Click(object sender, EventArgs e)
        {
            try
            {
                SendMobilePwd();
            }
            catch (Exception ex)
            {
                // Restores the waiting image and parent, because SendMobilePwd has no handler of
                // its own and stops before re-enabling them.
                pbWaiting.Visible = false;
                if (pbWaiting.Parent != null)
                {
                    pbWaiting.Parent.Enabled = true;
                }
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only password shows a prompt and sends no request.
                if (txt_PWD.Text.Trim() == "")
                {
                    BaseManager.ControlInfo(txt_PWD, "请输入消费密码！");
                    return;
                }
                pbWaiting.Visible = true;
                pbWaiting.Parent.Enabled = false;
                htInfo.Clear();

                // The password is trimmed before sending; the request waits up to 30000 ms and
                // uses UTF-8 both ways.
                gbReturnJson = BaseManager.PostRequest(CardMainUrl + "checkTransPwd", "mobile=" + UserMoblie + "&transPwd=" + txt_PWD.Text.Trim(), 30000,
                    System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
                htInfo = Newtonsoft.Json.JsonConvert.DeserializeObject(gbReturnJson, typeof(System.Collections.Hashtable)) as System.Collections.Hashtable;
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                // A null result or a reply without a state key gives the generic failure message.
                if (htInfo != null && htInfo["state"] != null)
                {
                    // Comparing the trimmed string lets a numeric 1 or a string "1" from the JSON
                    // both match.
                    if (htInfo["state"].ToString().Trim() == "1")
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Dispose();
                    }
                    else if (htInfo["state"].ToString().Trim() == "0")
                    {
                        lblInfo.Text = "消费密码错误,请重新输入.";
                    }
                }
                else
                {
                    lblInfo.Text = "消费密码验证失败.";
                }
            }
            catch (Exception ex)
            {
                pbWaiting.Visible = false;
                if (pbWaiting.Parent != null)
                {
                    pbWaiting.Parent.Enabled = true;
                }
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        private void txt_PWD_TextChanged(object sender, EventArgs e)
        {
            // Clears the last error as soon as the user edits the password.
            lblInfo.Text = "";
        }

        #region 私有方法

        /// <summary>
        /// 发送消费密码
        /// </summary>
        private void SendMobilePwd()
        {
            // Disabling the parent of the waiting image blocks further clicks while the blocking
            // request runs; this method has no catch, so an exception from the request is caught
            // by the click handler, which enables it again.
            pbWaiting.Visible = true;
            pbWaiting.Parent.Enabled = false;
            lblInfo.Text = "";

            htInfo.Clear();

            gbReturnJson = BaseManager.PostRequest(CardMainUrl + "findPwdByMobile", FindPwdPostData, 30000,
                System.Text.Encoding.UTF8, System.Text.Encoding.UTF8);
            htInfo = Newtonsoft.Json.JsonConvert.DeserializeObject(gbReturnJson, typeof(System.Collections.Hashtable)) as System.Collections.Hashtable;
            if (htInfo != null && htInfo["state"] != null)
            {
                // State "1" hides the send button and shows the countdown labels; the counter is
                // set to 60 so a new countdown always starts full.
                if (htInfo["state"].ToString().Trim() == "1")
                {
                    lblInfo.Text = "消费密码已成功发送.";
                    tmr_ShowTime.Start();
                    CanSendPwdSecond = 60;
                    Btn_SendPWD.Visible = false;
                    lblSecond.Visible = true;
                    lblSecondInfo.Visible = true;
                }
                else if (htInfo["state"].ToString().Trim() == "0")
                {
                    // State "0" is shown as an SMS balance shortage; the countdown is stopped and
                    // the send button stays visible.
                    lblInfo.Text = "您的短信余额不足,消费密码发送失败,请尽快充值.";
                    tmr_ShowTime.Stop();
                }
            }
            else
            {
                lblInfo.Text = "消费密码发送失败,请联系相关人员处理.";
                tmr_ShowTime.Stop();
            }

            pbWaiting.Visible = false;
            pbWaiting.Parent.Enabled = true;
        }

        #endregion

        #region 检查是否已经连接到网络

        /// <summary>
        /// Binds to the wininet InternetGetConnectedState function, which returns true when Windows
        /// reports an Internet connection.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet", EntryPoint = "InternetGetConnectedState")]

        private static extern bool InternetGetConnectedState(
         out int connectionDescription,
         int reservedValue);

        #endregion

        #region 秒数倒计时

        private void ShwoTime_Tick(object sender, EventArgs e)
        {
            // The label shows the value before it is decreased: the first tick shows 60, the
            // sixtieth shows 1 and sets 0, so the send button returns after about 60 seconds.
            lblSecond.Text = CanSendPwdSecond.ToString();
            try
            {
                CanSendPwdSecond -= 1;
                if (CanSendPwdSecond == 0)
                {
                    Btn_SendPWD.Visible = true;
                    lblSecond.Visible = false;
                    lblSecondInfo.Visible = false;
                    // Reset so the next countdown starts from 60 even if the send handler were not
                    // called again.
                    CanSendPwdSecond = 60;
                    tmr_ShowTime.Stop();
                }
            }
            catch (Exception ex)
            { LogErrorHelper.Add(ex); }
        }

        #endregion

    }
}
