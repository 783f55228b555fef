/*
 * Builds the back-office main window from the role-filtered menu tree and opens the screen chosen
 * from it. The constructor calls AddMenuItems, which reads the current role's visible children of
 * menu 1 and recurses into each non-leaf row, then appends fixed skin, help and exit items. A leaf
 * click finds the type named by the row's Murl in this namespace by reflection and obtains a
 * control through its static Instance property, a bool constructor or the default constructor,
 * passing the read-only flag. The control is then placed in PnlBody through LoadNewControl or in a
 * new owned window. A user close is cancelled, and BaseManager.CloseEvent is called only when the
 * entered password, encrypted, matches the operator's stored one.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Properties;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 后台主界面：菜单取自 Sys_Menu 中当前用户角色可见的项（V_SysRoleMenu）
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Backing field for Instance; only a null value makes the next read build a new window.
        /// </summary>
        private static FormMain instance;
        /// <summary>
        /// 静态化当前实例（置 null 后下次读取新建）
        /// </summary>
        public static FormMain Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FormMain();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// Queries the menu rows visible to the current role for AddMenuItems.
        /// </summary>
        private V_SysRoleMenuBLL v_SysRoleMenuBLL = new V_SysRoleMenuBLL();
        /// <summary>
        /// Used only when closing, to read the operator's stored password.
        /// </summary>
        private Sys_EmployeeBLL sys_EmployeeBLL = new Sys_EmployeeBLL();

        private FormMain()
        {
            InitializeComponent();
            // The image name comes from the BgImg config key; a name not found in the resources
            // gives null, which leaves the form without a background image.
            BackgroundImage = (Image)Resources.ResourceManager.GetObject(XmlHelper.GetXmlValue("BgImg"));
            Icon = Resources.talsavel;
            Text = BaseManager.SoftInfo;
            lblSoftInfo.Text = BaseManager.SoftInfo + " " + BaseManager.StationName + "  操作员：" + BaseManager.UserName;
            //根菜单ID为1，其下为一级菜单
            AddMenuItems(menuMain.Items, 1);
            // Appended after the role menus, so these three items always come last whatever the
            // role allows.
            menuMain.Items.Add(new ToolStripMenuItem("皮肤", null, MenuSkin_Click));
            menuMain.Items.Add(new ToolStripMenuItem("帮助", null, MenuHelp_Click));
            // Close raises FormClosing as a user close, so Exit also goes through the password
            // prompt.
            menuMain.Items.Add(new ToolStripMenuItem("退出", null, delegate { Close(); }));
        }

        #region 子窗体加载事件
        /// <summary>
        /// 子窗体加载并替换显示区子窗体
        /// </summary>
        public static void LoadNewControl(Control control)
        {
            // Clear removes the previous screen without disposing it, so singleton screens can be
            // shown again later.
            Instance.PnlBody.Controls.Clear();
            Instance.PnlBody.Controls.Add(control);
            control.Focus();
        }
        #endregion

        #region 菜单
        /// <summary>
        /// 按角色读取某菜单下的子菜单，递归生成
        /// </summary>
        private void AddMenuItems(ToolStripItemCollection items, long parent)
        {
            // The query object acts as a filter: Mname carries the role ID list rather than a menu
            // name, and Mparent selects the children of the given menu.
            V_SysRoleMenu m = new V_SysRoleMenu();
            m.Mname = BaseManager.UserRole;   //角色ID列表
            m.Mparent = parent;
            foreach (V_SysRoleMenu menu in v_SysRoleMenuBLL.GetAllItems(0, m))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(menu.Mname);
                item.Tag = menu;
                // Leaves get the click handler, while other rows recurse with their own
                // Sys_Menu_id as parent, so the menu depth follows the database tree.
                if (menu.Misleaf == 1) item.Click += new EventHandler(MenuItem_Click);
                else AddMenuItems(item.DropDownItems, menu.Sys_Menu_id);
                items.Add(item);
            }
        }

        /// <summary>
        /// 打开菜单对应的界面（Murl 为界面类名，Power 为 1 时只读，Mtarget 为 1 时新开窗口）
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            V_SysRoleMenu menu = (V_SysRoleMenu)((ToolStripItem)sender).Tag;
            // Example: a Murl of UCDefault resolves to TALSAVEL.Cater.UI.UCDefault in this
            // assembly; an unknown name gives null and the click does nothing.
            Type type = GetType().Assembly.GetType(typeof(FormMain).Namespace + "." + menu.Murl);
            if (type == null) return;
            bool power = menu.Power == 1;
            Control control;
            PropertyInfo instanceInfo = type.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static);
            PropertyInfo powerInfo = type.GetProperty("Power");
            if (instanceInfo != null)
            {
                //静态权限只在构造时读取，权限改变时重建实例
                if (!power.Equals(powerInfo.GetValue(null, null)))
                {
                    powerInfo.SetValue(null, power, null);
                    instanceInfo.SetValue(null, null, null);
                }
                // After a reset this read goes through the type's own getter, which constructs the
                // instance with the new Power.
                control = (Control)instanceInfo.GetValue(null, null);
            }
            else if (type.GetConstructor(new Type[] { typeof(bool) }) != null)
            {
                // Types with a bool constructor get a new object on each click, with the read-only
                // flag passed in.
                control = (Control)Activator.CreateInstance(type, new object[] { power });
            }
            else
            {
                // On this path the type must expose a writable instance property named Power.
                control = (Control)Activator.CreateInstance(type);
                powerInfo.SetValue(control, power, null);
            }
            // Mtarget is compared as the string "1"; the new window takes the control's size and
            // is owned by the main form.
            if (menu.Mtarget == "1")
            {
                Form frm = new Form();
                frm.Text = menu.Mname;
                frm.Icon = Icon;
                frm.ClientSize = control.Size;
                frm.Controls.Add(control);
                frm.Show(this);
            }
            else LoadNewControl(control);
        }

        private void MenuSkin_Click(object sender, EventArgs e)
        {
            FrmSkin frm = new FrmSkin();
            frm.Fm = this;
            frm.Show(this);
        }

        private void MenuHelp_Click(object sender, EventArgs e)
        {
            FrmHelp frm = new FrmHelp();
            frm.HelpUrl = XmlHelper.GetXmlValue("TALSAVELUrl");
            frm.ShowDialog(this);
        }
        #endregion

        /// <summary>
        /// 退出系统须输入当前操作员密码
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are intercepted; other close reasons, such as a system shutdown,
            // pass straight through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Cancelled first, so every return below keeps the window open, whether the dialog was
            // dismissed or the password was wrong.
            e.Cancel = true;
            FrmExit frm = new FrmExit();
            if (frm.ShowDialog(this) != DialogResult.OK) return;
            Sys_Employee employee = new Sys_Employee();
            employee.EmpNo = BaseManager.UserID;
            employee = sys_EmployeeBLL.GetSingleItem(1, employee);
            // The entered text is trimmed and encrypted before it is compared with the stored
            // EmpPwd.
            if (BaseManager.Encrypt(frm.Txt_PassWord.Text.Trim()).Equals(employee.EmpPwd))
            {
                BaseManager.CloseEvent();
            }
            else
            {
                TalsavelMsgBox.Show(this, "密码错误！", "提示信息", TalsavelMsgBoxIcon.Error, TalsavelMsgBoxButtons.OK);
            }
        }

        #region 窗体设计代码
        private MenuStrip menuMain;
        private Panel PnlBody;
        private StatusStrip statusMain;
        private ToolStripStatusLabel lblSoftInfo;

        /// <summary>
        /// PnlBody is added first and so sits in front, which makes it laid out last: it fills only
        /// the space the menu and status strips leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuMain = new MenuStrip();
            this.PnlBody = new Panel();
            this.statusMain = new StatusStrip();
            this.lblSoftInfo = new ToolStripStatusLabel();
            this.statusMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Font = new Font("微软雅黑", 10.5F);
            this.menuMain.Name = "menuMain";
            // 
            // PnlBody
            // 
            this.PnlBody.BackColor = Color.Transparent;
            this.PnlBody.Dock = DockStyle.Fill;
            this.PnlBody.Name = "PnlBody";
            // 
            // statusMain
            // 
            this.statusMain.Items.Add(this.lblSoftInfo);
            this.statusMain.Name = "statusMain";
            // 
            // FormMain
            // 
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.PnlBody);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
            this.statusMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
