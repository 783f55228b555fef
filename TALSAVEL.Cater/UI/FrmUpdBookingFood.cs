/*
 * Shows one booked food in a dialog, lets the user change its quantity, and sends the new quantity
 * to the server. The caller sets the four properties before showing the form, and Load copies them
 * into the text boxes. OK runs ValidateControl first and then makes a blocking POST with action
 * updbookingfoodbyid. A reply whose code is "10000" closes the dialog with DialogResult.OK. Any
 * other result shows a message and puts the controls back so the user can try again.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using Newtonsoft.Json;
using TALSAVEL.Cater.BaseClass;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 收银界面修改菜品数量
    /// </summary>
    public partial class FrmUpdBookingFood : Form
    {
        /// <summary>
        /// 添加窗体自动缩放
        /// </summary>
        private AutomaticSize automaticSizeMain = new AutomaticSize();

        #region 属性
        /// <summary>
        /// Never displayed; it is only sent as the bookingfoodid parameter that identifies the row
        /// to update.
        /// </summary>
        private string _bookingfood_id;

        public string BookingFood_id
        {
            get { return _bookingfood_id; }
            set { _bookingfood_id = value; }
        }
        private string _foodno;

        public string FoodNo
        {
            get { return _foodno; }
            set { _foodno = value; }
        }
        private string _foodname;

        public string FoodName
        {
            get { return _foodname; }
            set { _foodname = value; }
        }
        /// <summary>
        /// Holds only the starting value. The posted quantity is read from txt_Quantity, and this
        /// property is not updated after an edit.
        /// </summary>
        private string _quantity;

        public string Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmUpdBookingFood()
        {
            // 双缓冲防止闪烁
            SetStyle(ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                , true);

            InitializeComponent();
        }
        private void FrmUpdBookingFood_Load(object sender, EventArgs e)
        {
            //界面显示
            txt_FoodNo.Text = FoodNo;
            txt_FoodName.Text = FoodName;
            txt_Quantity.Text = Quantity;

            // The on-screen keypad is attached only when the setting is exactly the string "1".
            if (BaseManager.KeyPadShow == "1")
            {
                txt_Quantity.Click += new EventHandler(BaseManager.TalsavelTxt_KeyPadDownRight);
            }
        }

        /// <summary>
        /// 单击确定按钮事件处理，将界面上的值传递到服务器端
        /// </summary>       
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (ValidateControl())
            {
                //修改之后调用后台接口
                try
                {
                    // pbWaiting was added to the form's own Controls, so its Parent is the form.
                    // Disabling it blocks all input while the request runs, and the buttons switch
                    // to their "off" images.
                    pbWaiting.Visible = true;
                    pbWaiting.Parent.Enabled = false;
                    btn_OK.Enabled = false;
                    btn_OK.Image = TALSAVEL.Cater.Properties.Resources.btn0_ok_off;
                    btn_Cancel.Enabled = false;
                    btn_Cancel.Image = TALSAVEL.Cater.Properties.Resources.btn0_cancel_off;
                    //服务器路径
                    string strService = BaseManager.PostRequest(XmlHelper.GetXmlValue("APPIFUrl").ToString(),
                        "action=updbookingfoodbyid&bookingfoodid=" + BookingFood_id +
                        "&quantity=" + txt_Quantity.Text.Trim(), 30000, Encoding.UTF8, Encoding.UTF8);

                    // An empty response leaves the dialog open, hides the waiting image and
                    // enables the buttons again.
                    if (strService != "")
                    {
                        // Hashtable returns null for a missing key, so a reply without "code" or
                        // "message" throws on ToString. The catch block below then handles it like
                        // any other failure.
                        Hashtable ht = JsonConvert.DeserializeObject(strService, typeof(Hashtable)) as Hashtable;

                        if (ht["code"].ToString() == "10000")
                        {
                            // Setting OK tells the caller the update succeeded, before the form is
                            // released.
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                            Dispose();
                        }
                        else
                        {
                            // Shows the server's message beside the OK button, then restores the
                            // same controls the success path would have left disabled.
                            BaseManager.ControlInfo(this.btn_OK, ht["message"].ToString());
                            pbWaiting.Visible = false;
                            pbWaiting.Parent.Enabled = true;
                            btn_OK.Enabled = true;
                            btn_OK.Image = TALSAVEL.Cater.Properties.Resources.btn0_ok;
                            btn_Cancel.Enabled = true;
                            btn_Cancel.Image = TALSAVEL.Cater.Properties.Resources.btn0_cancel;
                        }
                    }
                    else
                    {
                        pbWaiting.Visible = false;
                        pbWaiting.Parent.Enabled = true;
                        btn_OK.Enabled = true;
                        btn_OK.Image = TALSAVEL.Cater.Properties.Resources.btn0_ok;
                        btn_Cancel.Enabled = true;
                        btn_Cancel.Image = TALSAVEL.Cater.Properties.Resources.btn0_cancel;
                    }
                }
                catch (Exception err)
                {
                    // Catches any failure, such as a request error, a reply that isn't valid JSON,
                    // or a missing key. The error is logged and shown, and the form is unlocked so
                    // the user can retry.
                    LogErrorHelper.Add(err);
                    MessageBox.Show(err.Message);
                    pbWaiting.Visible = false;
                    pbWaiting.Parent.Enabled = true;
                    btn_OK.Enabled = true;
                    btn_OK.Image = TALSAVEL.Cater.Properties.Resources.btn0_ok;
                    btn_Cancel.Enabled = true;
                    btn_Cancel.Image = TALSAVEL.Cater.Properties.Resources.btn0_cancel;
                }
            }
        }

        /// <summary>
        /// Closing a modal form this way leaves DialogResult.Cancel, which matches the value the
        /// designer gives both buttons, so the caller sees no change.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 界面及数据验证
        /// </summary>
        private bool ValidateControl()
        {
            // Checks the raw, untrimmed text. Blank spaces pass this test and are left to the
            // pattern check below.
            if (txt_Quantity.Text.Equals(""))
            {
                BaseManager.ControlWarning(txt_Quantity, "菜品数量不能为空！");
                return false;
            }
            else if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNumOrDouble, txt_Quantity.Text) && txt_Quantity.Text != string.Empty)
            {
                BaseManager.ControlWarning(txt_Quantity, "数量必须为数字！");
                return false;
            }
            // Returns true only when the text is non-empty and matches IsValidNumOrDouble.
            return true;
        }
    }
}
