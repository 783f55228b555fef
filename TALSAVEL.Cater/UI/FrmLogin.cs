/*
 * This is the login window of the catering system. The login button, or Enter in the password box,
 * runs the checks in order and stops at the first one that fails: empty fields, the
 * special-character filter, the employee lookup, the disabled flag and the password. A successful
 * login copies the employee, the branch and many XML settings into BaseManager's static fields,
 * writes some of them back to the XML file, and then opens either the sale screen or the main
 * screen. The form reaches callers only through the lazy Instance property. OnPaint lays a
 * translucent white gradient over the window, and closing the form or pressing cancel calls
 * BaseManager.CloseEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using TALSAVEL.Cater.Common;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Properties;


namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// The base class TalsavelFrm supplies the window frame. All login logic is in the event
    /// handlers below, which InitializeComponent wires up.
    /// </summary>
    public class FrmLogin : TalsavelFrm
    {
        #region 系统按钮
        private TalsavelImgBtn ImgBtn_Cancel;
        private TalsavelImgBtn ImgBtn_Login; 
        #endregion

        #region 控件
        private TalsavelLbl lbl_EmpNo;
        private TalsavelLbl lbl_EmpPwd;
        private TalsavelLbl lbl_Sys;
        private TalsavelTxt txt_EmpNo;
        private TalsavelTxt txt_EmpPwd;
        private TalsavelGBox talsavelGBox1;
        private TalsavelRdo rdo_after;
        private TalsavelRdo rdo_ago;
        private TalsavelLbl lblNoticeInfo2;
        private TalsavelLbl lblNoticeInfo1; 
        #endregion

        /// <summary>
        /// This is the backing field for Instance. It is null until the first get, or after a
        /// caller sets Instance to null.
        /// </summary>
        private static FrmLogin instance;

        /// <summary>
        /// This disposes the designer container before handing off to the base form, and only on an
        /// explicit dispose. During finalization, disposing is false and the container is left
        /// alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the layout and attaches the Click, KeyUp, Load and FormClosing handlers.
        /// AcceptButton is the login button, so Enter in any field submits. The number box allows
        /// 10 characters and the masked password box allows 50. rdo_ago starts checked, so the sale
        /// screen is the default target after login.
        /// </summary>
        private void InitializeComponent()
        {
            this.ImgBtn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.ImgBtn_Login = new ControlTALSAVEL.TalsavelImgBtn();
            this.lbl_EmpNo = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_EmpPwd = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Sys = new ControlTALSAVEL.TalsavelLbl();
            this.txt_EmpNo = new ControlTALSAVEL.TalsavelTxt();
            this.txt_EmpPwd = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelGBox1 = new ControlTALSAVEL.TalsavelGBox();
            this.rdo_after = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_ago = new ControlTALSAVEL.TalsavelRdo();
            this.lblNoticeInfo2 = new ControlTALSAVEL.TalsavelLbl();
            this.lblNoticeInfo1 = new ControlTALSAVEL.TalsavelLbl();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_Login)).BeginInit();
            this.talsavelGBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImgBtn_Cancel
            // 
            this.ImgBtn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgBtn_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn_Cancel.DownImage = global::TALSAVEL.Cater.Properties.Resources.btn_green_dowm;
            this.ImgBtn_Cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtn_Cancel.HoverImage = global::TALSAVEL.Cater.Properties.Resources.btn_green_highlight;
            this.ImgBtn_Cancel.Location = new System.Drawing.Point(272, 220);
            this.ImgBtn_Cancel.Name = "ImgBtn_Cancel";
            this.ImgBtn_Cancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_green_normal;
            this.ImgBtn_Cancel.Size = new System.Drawing.Size(99, 35);
            this.ImgBtn_Cancel.TabIndex = 1;
            this.ImgBtn_Cancel.TabStop = false;
            this.ImgBtn_Cancel.Tag = "5";
            this.ImgBtn_Cancel.Text = "取    消";
            this.ImgBtn_Cancel.ToolTipText = null;
            this.ImgBtn_Cancel.Click += new System.EventHandler(this.ImgBtn_Cancel_Click);
            // 
            // ImgBtn_Login
            // 
            this.ImgBtn_Login.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtn_Login.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgBtn_Login.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn_Login.DownImage = global::TALSAVEL.Cater.Properties.Resources.btn_green_dowm;
            this.ImgBtn_Login.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtn_Login.HoverImage = global::TALSAVEL.Cater.Properties.Resources.btn_green_highlight;
            this.ImgBtn_Login.Location = new System.Drawing.Point(167, 220);
            this.ImgBtn_Login.Name = "ImgBtn_Login";
            this.ImgBtn_Login.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_green_normal;
            this.ImgBtn_Login.Size = new System.Drawing.Size(99, 35);
            this.ImgBtn_Login.TabIndex = 0;
            this.ImgBtn_Login.TabStop = false;
            this.ImgBtn_Login.Tag = "4";
            this.ImgBtn_Login.Text = "登    录";
            this.ImgBtn_Login.ToolTipText = null;
            this.ImgBtn_Login.Click += new System.EventHandler(this.ImgBtn_Login_Click);
            // 
            // lbl_EmpNo
            // 
            this.lbl_EmpNo.AutoSize = true;
            this.lbl_EmpNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EmpNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_EmpNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EmpNo.Location = new System.Drawing.Point(162, 104);
            this.lbl_EmpNo.Name = "lbl_EmpNo";
            this.lbl_EmpNo.Size = new System.Drawing.Size(68, 21);
            this.lbl_EmpNo.TabIndex = 3;
            this.lbl_EmpNo.Text = "编  号：";
            // 
            // lbl_EmpPwd
            // 
            this.lbl_EmpPwd.AutoSize = true;
            this.lbl_EmpPwd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_EmpPwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_EmpPwd.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EmpPwd.Location = new System.Drawing.Point(162, 134);
            this.lbl_EmpPwd.Name = "lbl_EmpPwd";
            this.lbl_EmpPwd.Size = new System.Drawing.Size(68, 21);
            this.lbl_EmpPwd.TabIndex = 4;
            this.lbl_EmpPwd.Text = "密  码：";
            // 
            // lbl_Sys
            // 
            this.lbl_Sys.AutoSize = true;
            this.lbl_Sys.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Sys.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Sys.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Sys.Location = new System.Drawing.Point(162, 163);
            this.lbl_Sys.Name = "lbl_Sys";
            this.lbl_Sys.Size = new System.Drawing.Size(68, 21);
            this.lbl_Sys.TabIndex = 5;
            this.lbl_Sys.Text = "系  统：";
            // 
            // txt_EmpNo
            // 
            this.txt_EmpNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_EmpNo.EmptyTextTip = "请输入编号";
            this.txt_EmpNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_EmpNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_EmpNo.Location = new System.Drawing.Point(242, 103);
            this.txt_EmpNo.MaxLength = 10;
            this.txt_EmpNo.Name = "txt_EmpNo";
            this.txt_EmpNo.Size = new System.Drawing.Size(139, 22);
            this.txt_EmpNo.TabIndex = 0;
            // 
            // txt_EmpPwd
            // 
            this.txt_EmpPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_EmpPwd.EmptyTextTip = "请输入密码";
            this.txt_EmpPwd.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_EmpPwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_EmpPwd.Location = new System.Drawing.Point(242, 133);
            this.txt_EmpPwd.MaxLength = 50;
            this.txt_EmpPwd.Name = "txt_EmpPwd";
            this.txt_EmpPwd.PasswordChar = '*';
            this.txt_EmpPwd.Size = new System.Drawing.Size(139, 22);
            this.txt_EmpPwd.TabIndex = 1;
            this.txt_EmpPwd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_EmpPwd_KeyUp);
            // 
            // talsavelGBox1
            // 
            this.talsavelGBox1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelGBox1.Controls.Add(this.rdo_after);
            this.talsavelGBox1.Controls.Add(this.rdo_ago);
            this.talsavelGBox1.Location = new System.Drawing.Point(242, 155);
            this.talsavelGBox1.Name = "talsavelGBox1";
            this.talsavelGBox1.Size = new System.Drawing.Size(139, 32);
            this.talsavelGBox1.TabIndex = 2;
            this.talsavelGBox1.TabStop = false;
            // 
            // rdo_after
            // 
            this.rdo_after.AutoSize = true;
            this.rdo_after.BackColor = System.Drawing.Color.Transparent;
            this.rdo_after.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_after.Location = new System.Drawing.Point(70, 9);
            this.rdo_after.Name = "rdo_after";
            this.rdo_after.Size = new System.Drawing.Size(50, 21);
            this.rdo_after.TabIndex = 4;
            this.rdo_after.Text = "后台";
            this.rdo_after.UseVisualStyleBackColor = false;
            // 
            // rdo_ago
            // 
            this.rdo_ago.AutoSize = true;
            this.rdo_ago.BackColor = System.Drawing.Color.Transparent;
            this.rdo_ago.Checked = true;
            this.rdo_ago.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_ago.Location = new System.Drawing.Point(14, 9);
            this.rdo_ago.Name = "rdo_ago";
            this.rdo_ago.Size = new System.Drawing.Size(50, 21);
            this.rdo_ago.TabIndex = 3;
            this.rdo_ago.TabStop = true;
            this.rdo_ago.Text = "前台";
            this.rdo_ago.UseVisualStyleBackColor = false;
            // 
            // lblNoticeInfo2
            // 
            this.lblNoticeInfo2.AutoSize = true;
            this.lblNoticeInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblNoticeInfo2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNoticeInfo2.ForeColor = System.Drawing.Color.Red;
            this.lblNoticeInfo2.Location = new System.Drawing.Point(240, 58);
            this.lblNoticeInfo2.Name = "lblNoticeInfo2";
            this.lblNoticeInfo2.Size = new System.Drawing.Size(186, 21);
            this.lblNoticeInfo2.TabIndex = 42;
            this.lblNoticeInfo2.Text = "用户名 001 密码 123456";
            // 
            // lblNoticeInfo1
            // 
            this.lblNoticeInfo1.AutoSize = true;
            this.lblNoticeInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblNoticeInfo1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNoticeInfo1.ForeColor = System.Drawing.Color.Red;
            this.lblNoticeInfo1.Location = new System.Drawing.Point(126, 56);
            this.lblNoticeInfo1.Name = "lblNoticeInfo1";
            this.lblNoticeInfo1.Size = new System.Drawing.Size(107, 25);
            this.lblNoticeInfo1.TabIndex = 41;
            this.lblNoticeInfo1.Text = "测试账号：";
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.ImgBtn_Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(543, 359);
            this.Controls.Add(this.lblNoticeInfo2);
            this.Controls.Add(this.lblNoticeInfo1);
            this.Controls.Add(this.lbl_EmpNo);
            this.Controls.Add(this.txt_EmpNo);
            this.Controls.Add(this.talsavelGBox1);
            this.Controls.Add(this.lbl_EmpPwd);
            this.Controls.Add(this.txt_EmpPwd);
            this.Controls.Add(this.ImgBtn_Login);
            this.Controls.Add(this.lbl_Sys);
            this.Controls.Add(this.ImgBtn_Cancel);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例餐饮管理系统V1.0 ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn_Login)).EndInit();
            this.talsavelGBox1.ResumeLayout(false);
            this.talsavelGBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The form is built on first use. Setting this to null makes the next get build a new
        /// form. The private constructor leaves this as the only way to get one.
        /// </summary>
        public static FrmLogin Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FrmLogin();
                }
                return instance;
            }
            set { instance = value; }
        }

        /// <summary>
        /// Nothing in this class assigns this field, so Dispose's null check finds it null unless a
        /// caller sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //BLL     
        Sys_EmployeeBLL sys_EmployeeBLL = new Sys_EmployeeBLL();
        /// <summary>
        /// These data-access objects are created once per form and are used only by the login
        /// handler, for the employee and branch lookups.
        /// </summary>
        Sys_StationBLL sys_StationBLL = new Sys_StationBLL();

        /// <summary>
        /// Making the constructor private means forms come only from Instance.
        /// </summary>
        private FrmLogin()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (!this.DesignMode)
                {
                    // WS_EX_COMPOSITED makes Windows paint the form and its children together,
                    // double-buffered, which cuts flicker over the gradient and background image.
                    // It is skipped in the designer.
                    cp.ExStyle |= 0x02000000;
                }
                return cp;
            }
        }
        /// <summary>
        /// The gradient is drawn after base.OnPaint, so it lies over the background painted
        /// earlier.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawFromAlphaMainPart(this, e.Graphics);
        }
        /// <summary>
        /// This fills the form with a vertical white gradient. Alpha is near 5 at the edges and 145
        /// to 150 in the middle band. For a height of 400, the strong band runs from about 40 to
        /// 360.
        /// </summary>
        public static void DrawFromAlphaMainPart(Form form, Graphics g)
        {
            // There are six colours, one for each entry in blendPositions. The alpha rises from 5
            // to 150 and falls back to 5, top to bottom.
            Color[] blendColors = new Color[]{
                         Color.FromArgb(5,Color.White), Color.FromArgb(30,Color.White),
                         Color.FromArgb(145, Color.White), Color.FromArgb(150,Color.White),
                         Color.FromArgb(30, Color.White), Color.FromArgb(5,Color.White)
                         };
            // These positions are fractions of the height and must rise from 0 to 1 to match the
            // colours. At a height of 400, 0.1 and 0.9 fall at 40 and 360.
            float[] blendPositions = new float[]{0f, 0.04f, 0.1f, 0.9f, 0.97f, 1.0f};
            ColorBlend blend = new ColorBlend(6);
            blend.Colors = blendColors;
            blend.Positions = blendPositions;
            // The rectangle uses the full form size, borders included, so part of the gradient can
            // fall outside the painted client area.
            RectangleF rect = new RectangleF(0, 0, form.Width, form.Height);
            // InterpolationColors replaces the two end colours given here. The using block frees
            // the GDI+ brush after one fill.
            using (LinearGradientBrush lb = new LinearGradientBrush(rect, blendColors[0], blendColors[5], LinearGradientMode.Vertical))
            {
                lb.InterpolationColors = blend;
                g.FillRectangle(lb, rect);
            }
        } //绘制一个类似PS的层效果的画面
        /// <summary>
        /// This enables user painting with optimized double buffering, a repaint on every resize
        /// and transparent back colours. UpdateStyles applies these changes to the live window.
        /// </summary>
        private void SetStyles()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
        }

        //页面加载
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // The form is centred on the primary screen's working area. A 1920-wide area and a
            // 560-wide form give Left = 680.
            this.Left = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            // This centres the form vertically in the same way. A 1040-high area and a 359-high
            // form give about 340.
            this.Top = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;

            // The resource name comes from the BgImg setting. ResourceManager returns null for an
            // unknown name, which leaves no background.
            this.BackgroundImage = (System.Drawing.Image)Resources.ResourceManager.GetObject(XmlHelper.GetXmlValue("BgImg"));
            this.Icon = Resources.talsavel;
            // At runtime this replaces the title set in the designer.
            this.Text = BaseManager.SoftInfo;

            // The keypad handlers are attached only when KeyPadShow is "1".
            if (BaseManager.KeyPadShow == "1")
            {
                this.txt_EmpNo.Click += new EventHandler(BaseManager.TalsavelTxt_KeyPadDownRight);
                this.txt_EmpPwd.Click += new EventHandler(BaseManager.TalsavelTxt_KeyPadDownRight);
            }
        }

        //登录
        private void ImgBtn_Login_Click(object sender, EventArgs e)
        {
            //非空
            if (this.txt_EmpNo.Text == string.Empty)
            {
                // Only a completely empty box fails here. A number made only of spaces passes,
                // because the untrimmed text is compared.
                BaseManager.ControlWarning(txt_EmpNo, "编号不能为空！");//提示："编号不能为空！"
                return;
            }
            else if (this.txt_EmpPwd.Text == string.Empty)
            {
                BaseManager.ControlWarning(txt_EmpPwd, "密码不能为空！");//提示："密码不能为空！"
                return;
            }
            //是否包含敏感字符
            else if (TALSAVEL.Cater.Common.Strings.IsSqlFilter(this.txt_EmpNo.Text.Trim()))
            {
                BaseManager.ControlWarning(txt_EmpNo, "编号中包含特殊字符！");//提示："编号中包含特殊字符！"
                return;
            }
            else if (TALSAVEL.Cater.Common.Strings.IsSqlFilter(this.txt_EmpPwd.Text.Trim()))
            {
                BaseManager.ControlWarning(txt_EmpPwd, "密码中包含特殊字符！");//提示："密码中包含特殊字符！"
                return;
            }

            //用户信息校验
            Sys_Employee info = new Sys_Employee();
            info.EmpNo = this.txt_EmpNo.Text.Trim();
            // The lookup is keyed only on the trimmed EmpNo set on info. The meaning of the 1
            // argument lies inside the BLL.
            Sys_Employee sys_EmployeeInfo = sys_EmployeeBLL.GetSingleItem(1, info);

            // A number with no match is detected by a null EmpNo on the returned object.
            if (sys_EmployeeInfo.EmpNo == null)
            {
                BaseManager.ControlWarning(txt_EmpNo, "编号错误！");
                return;//展示："编号错误！"
            }
            else
            {
                // Here an IsRevoked of 0 marks a disabled account. It is checked before the
                // password, so a disabled account is refused even with the right password.
                if (sys_EmployeeInfo.IsRevoked == 0)
                {
                    BaseManager.ControlWarning(txt_EmpNo, "账号已停用，请联系管理员！");//提示："账号已停用，请联系管理员！"
                    return;
                }
                else if (sys_EmployeeInfo.EmpPwd.Equals(BaseManager.Encrypt(this.txt_EmpPwd.Text.Trim())))
                {
                    #region 赋值

                    // From here on, BaseManager holds the signed-in user for the rest of the
                    // process. A later exception leaves these values set.
                    BaseManager.UserID = sys_EmployeeInfo.EmpNo.ToString();
                    BaseManager.UserName = sys_EmployeeInfo.EmpName.ToString();
                    BaseManager.UserRole = sys_EmployeeInfo.RoleIds.ToString();

                    BaseManager.StationID = sys_EmployeeInfo.StationID;

                    Sys_Station sys_StationInfo = new Sys_Station();
                    sys_StationInfo.Sys_Station_id = sys_EmployeeInfo.StationID;
                    // The branch is looked up by the employee's StationID, and the returned object
                    // replaces the query object.
                    sys_StationInfo = sys_StationBLL.GetSingleItem(sys_StationInfo);
                    BaseManager.StationName = sys_StationInfo.StationName;
                    // Missing branch details become empty strings before they reach the session
                    // and the XML file.
                    string telephone = string.IsNullOrEmpty(sys_StationInfo.Telephone) ? "" : sys_StationInfo.Telephone;
                    BaseManager.TelePhone = telephone;
                    string address = string.IsNullOrEmpty(sys_StationInfo.Address) ? "" : sys_StationInfo.Address;
                    BaseManager.Address = address;

                    // Each of these settings is read from the XML file at login time. Later
                    // changes to the file are not seen until the next login.
                    BaseManager.CompanyName = XmlHelper.GetXmlValue("CompanyName");
                    BaseManager.CompanyID = XmlHelper.GetXmlValue("CompanyID");
                    BaseManager.AutoRefreshTable = XmlHelper.GetXmlValue("AutoRefreshTable");
                    BaseManager.IsAutoUpload = XmlHelper.GetXmlValue("IsAutoUpload");
                    // This setting must hold an integer. Int32.Parse throws otherwise, and login
                    // stops with the user fields above already set.
                    BaseManager.AutoIntervalSecond =Int32.Parse( XmlHelper.GetXmlValue("AutoIntervalSecond"));
                    BaseManager.IsTableNOYes = XmlHelper.GetXmlValue("IsTableNOYes");
                    BaseManager.IsCaterFast = XmlHelper.GetXmlValue("IsCaterFast");
                    BaseManager.DefaultPageColor = XmlHelper.GetXmlValue("DefaultPage");
                    BaseManager.IsCaterUserCard = XmlHelper.GetXmlValue("Card");
                    // A stored value of 9999 is read as "0". Any other value passes through
                    // unchanged. The same rule applies to GBCanWrite and WifiPersonCardNum.
                    BaseManager.IsCaterUserAlipay = XmlHelper.GetXmlValue("Alipay")=="9999"?"0":XmlHelper.GetXmlValue("Alipay");
                    BaseManager.AlipayAPPID = XmlHelper.GetXmlValue("AlipayAPPID");
                    BaseManager.AlipayServerUrl = XmlHelper.GetXmlValue("AlipayServerUrl");
                    BaseManager.GBCanWrite = XmlHelper.GetXmlValue("GBCanWrite")=="9999"?"0":XmlHelper.GetXmlValue("GBCanWrite");
                    BaseManager.WifiPersonCardNum = XmlHelper.GetXmlValue("WifiPersonCardNum") == "9999" ? "0" : XmlHelper.GetXmlValue("WifiPersonCardNum");
                    FoodKind info1 = new FoodKind();
                    info1.IsRevoked = 1;
                    info1.CanChgQty = 1;
                    // Only kinds with IsRevoked 1 and CanChgQty 1 are collected here.
                    IList<FoodKind> lisinfo = new FoodKindBLL().GetAllItems(3, info1);
                    // Each matching kind name is added after a leading comma.
                    if (lisinfo.Count>0)
                    {
                        string shop="";
                        for (int i = 0; i < lisinfo.Count; i++)
			            {
                            info1 = lisinfo[i];
                            shop = shop +"," +info1.KindName;
			            }
                        // The list starts and ends with a comma, so every name sits between two
                        // commas. For example, kinds A and B give ",A,B,".
                        BaseManager.KCKZFoodKind = shop + ",";
                    } 
                    else
                    {
                        // With no matching kinds, the list still follows the comma format and
                        // holds one placeholder entry.
                        BaseManager.KCKZFoodKind =",无,";
                    }


                    //更换xml中记录的电话号码
                    XmlHelper.SetXmlValue("TelePhone", BaseManager.TelePhone);
                    //更换xml中记录的分店ID
                    XmlHelper.SetXmlValue("StationID", BaseManager.StationID);

                    // These writes store the current branch and user in the XML file, so the next
                    // start can read them back.
                    XmlHelper.SetXmlValue("StationName", BaseManager.StationName);
                    //记录上次登录的用户
                    XmlHelper.SetXmlValue("UserName", BaseManager.UserName);
                    //记录上次登录的分店，Logo用的
                    ControlTALSAVEL.PrintValue.UserName = BaseManager.UserName;
                    // This copies the user and branch into the control library's static
                    // PrintValue, which is used when printing.
                    ControlTALSAVEL.PrintValue.StationName = BaseManager.StationName;
                    #endregion

                    //进入前台或后台
                    if (rdo_ago.Checked) FrmSale.Instance.Show();
                    else
                    {
                        FormMain.LoadNewControl(Cater.UI.FrmDefault.Instance);
                        FormMain.Instance.Show();
                    }

                    // The form is hidden, not closed, because FormClosing calls
                    // BaseManager.CloseEvent.
                    this.Hide();
                }

                else
                {
                    BaseManager.ControlWarning(txt_EmpPwd, "登录密码错误！");//提示："登录密码错误！"
                    return;
                }
            }
        }

        /// <summary>
        /// KeyUp rather than KeyDown is used here, so the handler runs when Enter is released.
        /// </summary>
        private void txt_EmpPwd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Setting Handled here stops the key from being processed further by the text box.
                e.Handled = true;
                // Pressing Enter in the password box runs the same checks as the login button.
                ImgBtn_Login_Click(sender, e);
            }
        }

        /// <summary>
        /// Every close of the login form goes through this handler, including the title-bar button,
        /// so it ends the process through CloseEvent.
        /// </summary>
        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            BaseManager.CloseEvent();               //退出进程
        }

        private void ImgBtn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel ends the program through CloseEvent, the same call the FormClosing handler
            // makes.
            BaseManager.CloseEvent();
        }
    }
} 
