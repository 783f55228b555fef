/*
 * Shows one shared control where the logged-in operator changes their own password. Instance
 * creates the control lazily, and Power is read only in the private constructor, so it must be set
 * before the first access to lock the inputs. On click, the handler checks the inputs in order and
 * stops at the first warning. It then loads the current user's employee record, matches the old
 * password in encrypted form, and saves the encrypted new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.Properties;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Common;

namespace TALSAVEL.Cater.UI
{
    public partial class UCChgPwd : ControlTALSAVEL.TalsavelUC
    {
        #region 变量
        private Sys_EmployeeBLL sys_EmployeeBLL = new Sys_EmployeeBLL();
        private static UCChgPwd instance;
        private static bool ip;

        #endregion

        #region 属性

        public static bool Power
        {
            get { return UCChgPwd.ip; }
            set { UCChgPwd.ip = value; }
        }

        public static UCChgPwd Instance
        {
            get
            {
                // Setting Instance to null makes the next read build a fresh control, which
                // re-reads Power.
                if (UCChgPwd.instance == null)
                {
                    UCChgPwd.instance = new UCChgPwd();
                }
                return UCChgPwd.instance;
            }
            set
            {
                UCChgPwd.instance = value;
            }
        }

        #endregion

        #region 方法

        private UCChgPwd()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            // Power is checked only here, so changing it later leaves an existing instance
            // unchanged.
            if (Power)
            {
                this.txt_NPwd.Enabled = false;
                this.txt_OKPwd.Enabled = false;
                this.txt_OPwd.Enabled = false;
                this.IBtn_Update.Enabled = false;
                this.IBtn_Update.Image = TALSAVEL.Cater.Properties.Resources.btn_update_off;
            }
        }

        /// <summary>
        /// 单击事件，修改密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void talsavelImgBtn1_Click(object sender, EventArgs e)
        {
            if (txt_OPwd.Text.Trim() == string.Empty)
            {
                Cater.BaseClass.BaseManager.ControlWarning(txt_OPwd, "原始密码不能为空！");
                return;
            }

            if (txt_NPwd.Text.Trim() == string.Empty)
            {
                Cater.BaseClass.BaseManager.ControlWarning(txt_NPwd, "新密码不难为空！");
                return;
            }


            // Only the trimmed new password is screened by Strings.IsSqlFilter; the old one is
            // not.
            if (Strings.IsSqlFilter(txt_NPwd.Text.Trim()))
            {
                Cater.BaseClass.BaseManager.ControlWarning(txt_NPwd, "密码中包含特殊字符！");
                return;
            }

            // Trimmed values are compared, so "abc " and "abc" count as matching.
            if (!txt_NPwd.Text.Trim().Equals(txt_OKPwd.Text.Trim()))
            {
                Cater.BaseClass.BaseManager.ControlWarning(txt_OKPwd, "新密码与确认密码不一致！");
                return;
            }

            Sys_Employee sys_Employee = new Sys_Employee();
            sys_Employee.EmpNo = Cater.BaseClass.BaseManager.UserID;
            sys_Employee = sys_EmployeeBLL.GetSingleItem(1, sys_Employee);

            // The trimmed entry is passed through Encrypt before comparing with EmpPwd, and the
            // new password is stored the same way.
            if (Cater.BaseClass.BaseManager.Encrypt(txt_OPwd.Text.Trim()).Equals(sys_Employee.EmpPwd))
            {
                sys_Employee.EmpPwd = Cater.BaseClass.BaseManager.Encrypt(txt_NPwd.Text.Trim());

                // Only the exact string "ok" from EditObj counts as success.
                if (sys_EmployeeBLL.EditObj(sys_Employee).Equals("ok"))
                {
                    Cater.BaseClass.BaseManager.ControlInfo(IBtn_Update, "修改成功！");
                }
                else
                {
                    Cater.BaseClass.BaseManager.ControlWarning(IBtn_Update, "修改失败！");
                }
            }
            else
            {
                Cater.BaseClass.BaseManager.ControlWarning(txt_OPwd, "原始密码不正确！");
                return;
            }

        }

        #endregion

    }
}
