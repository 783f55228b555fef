/*
 * Registration form that shows the machine code handed in through UserNum and accepts a matching
 * registration code. The entered code must equal Program.mySoft.transActSn of UserNum. A match is
 * written to the XML setting KeyCater and to HKLM\SOFTWARE\TalsavelCater, and IsInitStation is set
 * to "1". The updater executable is then started if present, and BaseManager.CloseEvent is called.
 * Cancel and window closing call CloseEvent as well, so every way out ends in that call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ControlTALSAVEL;
using Microsoft.Win32;
using TALSAVEL.Cater.BaseClass;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 信息初始化：显示机器码，输入注册码完成注册
    /// </summary>
    public class FrmInit : TalsavelFrm
    {
        private IContainer components = null;
        private TalsavelGBox GBox_RegInit;
        private TalsavelImgBtn IBtn_RegOk;
        private TalsavelTxt txt_UserNum;
        private TalsavelTxt txt_RegCode;
        private TalsavelImgBtn IBtnReg_Cancel;
        private TalsavelLbl talsavelLbl1;
        private TalsavelLbl talsavelLbl2;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The overlay is drawn after the base paint, so it lands on top of the background
            // image.
            FrmSoftLimit.DrawFromAlphaMainPart(this, e.Graphics);
        }

        private static FrmInit instance;
        /// <summary>
        /// The private constructor forces callers through here; the form is built only while the
        /// field is null.
        /// </summary>
        public static FrmInit Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FrmInit();
                }
                return instance;
            }
        }

        /// <summary>
        /// 机器码（FrmStart启动时传入）
        /// </summary>
        public string UserNum { get; set; }

        private FrmInit()
        {
            InitializeComponent();
        }

        private void FrmInit_Load(object sender, EventArgs e)
        {
            // Centers on the primary work area; a 1920-wide area and a 564-wide form give Left =
            // (1920 - 564) / 2 = 678.
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            // The resource name comes from the XML key BgImg, and ResourceManager.GetObject
            // returns null for an unknown name, which leaves no background.
            BackgroundImage = (Image)TALSAVEL.Cater.Properties.Resources.ResourceManager.GetObject(XmlHelper.GetXmlValue("BgImg"));
            Icon = TALSAVEL.Cater.Properties.Resources.talsavel;
            this.Text = BaseManager.SoftInfo;
            txt_UserNum.Text = UserNum;
        }

        private void FrmInit_FormClosing(object sender, FormClosingEventArgs e)
        {
            BaseManager.CloseEvent();
        }

        private void IBtn_RegOk_Click(object sender, EventArgs e)
        {
            string regCode = txt_RegCode.Text.Trim();
            // An empty entry is rejected before the comparison, so the check never runs on blank
            // input.
            if (regCode == "")
            {
                BaseManager.ControlWarning(txt_RegCode, "请填写注册码！");
                return;
            }
            //与启动时的校验相同
            if (regCode != Program.mySoft.transActSn(UserNum, "YOUR_SN_KEY"))
            {
                BaseManager.ControlWarning(txt_RegCode, "注册码错误！");
                return;
            }
            // There is no try block here, so if the registry write below throws, the XML value has
            // already been saved.
            XmlHelper.SetXmlValue("KeyCater", regCode);
            RegistryKey hklm = Registry.LocalMachine;
            // The writable open of SOFTWARE is required, and CreateSubKey opens TalsavelCater if
            // it already exists or creates it.
            RegistryKey talsavel = hklm.OpenSubKey("SOFTWARE", true).CreateSubKey("TalsavelCater");
            talsavel.SetValue("KeyCater", regCode, RegistryValueKind.String);
            hklm.Close();
            XmlHelper.SetXmlValue("IsInitStation", "1");

            //通过升级程序重新启动
            string program = BaseManager.rootPath + @"TALSAVEL.Update.exe";
            // Without the updater the program closes and does not restart.
            if (System.IO.File.Exists(program))
            {
                Process.Start(program);
            }
            BaseManager.CloseEvent();
        }

        private void IBtnReg_Cancel_Click(object sender, EventArgs e)
        {
            BaseManager.CloseEvent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GBox_RegInit = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_UserNum = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_RegCode = new ControlTALSAVEL.TalsavelTxt();
            this.IBtn_RegOk = new ControlTALSAVEL.TalsavelImgBtn();
            this.IBtnReg_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.GBox_RegInit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtnReg_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_RegOk)).BeginInit();
            this.SuspendLayout();
            // 
            // GBox_RegInit
            // 
            this.GBox_RegInit.BackColor = System.Drawing.Color.Transparent;
            this.GBox_RegInit.Controls.Add(this.talsavelLbl1);
            this.GBox_RegInit.Controls.Add(this.txt_UserNum);
            this.GBox_RegInit.Controls.Add(this.talsavelLbl2);
            this.GBox_RegInit.Controls.Add(this.txt_RegCode);
            this.GBox_RegInit.Controls.Add(this.IBtn_RegOk);
            this.GBox_RegInit.Controls.Add(this.IBtnReg_Cancel);
            this.GBox_RegInit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GBox_RegInit.Location = new System.Drawing.Point(86, 96);
            this.GBox_RegInit.Name = "GBox_RegInit";
            this.GBox_RegInit.Size = new System.Drawing.Size(377, 176);
            this.GBox_RegInit.TabIndex = 38;
            this.GBox_RegInit.TabStop = false;
            this.GBox_RegInit.Text = "软件注册";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(29, 40);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.TabIndex = 51;
            this.talsavelLbl1.Text = "机器码:";
            // 
            // txt_UserNum
            // 
            this.txt_UserNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_UserNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UserNum.Location = new System.Drawing.Point(87, 36);
            this.txt_UserNum.Name = "txt_UserNum";
            this.txt_UserNum.ReadOnly = true;
            this.txt_UserNum.Size = new System.Drawing.Size(261, 22);
            this.txt_UserNum.TabIndex = 11;
            this.txt_UserNum.TabStop = false;
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl2.Location = new System.Drawing.Point(29, 76);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.TabIndex = 52;
            this.talsavelLbl2.Text = "注册码:";
            // 
            // txt_RegCode
            // 
            this.txt_RegCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_RegCode.EmptyTextTip = "";
            this.txt_RegCode.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_RegCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RegCode.Location = new System.Drawing.Point(87, 72);
            this.txt_RegCode.MaxLength = 40;
            this.txt_RegCode.Name = "txt_RegCode";
            this.txt_RegCode.Size = new System.Drawing.Size(261, 22);
            this.txt_RegCode.TabIndex = 12;
            // 
            // IBtn_RegOk
            // 
            this.IBtn_RegOk.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_RegOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_RegOk.Location = new System.Drawing.Point(87, 116);
            this.IBtn_RegOk.Name = "IBtn_RegOk";
            this.IBtn_RegOk.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_ok90;
            this.IBtn_RegOk.Size = new System.Drawing.Size(90, 29);
            this.IBtn_RegOk.TabIndex = 37;
            this.IBtn_RegOk.TabStop = false;
            this.IBtn_RegOk.Text = "注册";
            this.IBtn_RegOk.Click += new System.EventHandler(this.IBtn_RegOk_Click);
            // 
            // IBtnReg_Cancel
            // 
            this.IBtnReg_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.IBtnReg_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtnReg_Cancel.Location = new System.Drawing.Point(218, 116);
            this.IBtnReg_Cancel.Name = "IBtnReg_Cancel";
            this.IBtnReg_Cancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_cancel90;
            this.IBtnReg_Cancel.Size = new System.Drawing.Size(90, 29);
            this.IBtnReg_Cancel.TabIndex = 50;
            this.IBtnReg_Cancel.TabStop = false;
            this.IBtnReg_Cancel.Text = "取消";
            this.IBtnReg_Cancel.Click += new System.EventHandler(this.IBtnReg_Cancel_Click);
            // 
            // FrmInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 368);
            this.Controls.Add(this.GBox_RegInit);
            this.MaximizeBox = false;
            this.Name = "FrmInit";
            this.Text = "信息初始化";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInit_FormClosing);
            this.Load += new System.EventHandler(this.FrmInit_Load);
            this.GBox_RegInit.ResumeLayout(false);
            this.GBox_RegInit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBtnReg_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_RegOk)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
