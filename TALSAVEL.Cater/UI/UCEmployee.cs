/*
 * Provides an employee maintenance panel with a paged grid of employees on the right, an edit form
 * on the left (details, permission limits and a two-list role picker), and a button strip on top
 * for add, edit, delete, OK and cancel. UCEmployee_Load binds the department list and calls
 * PageDataLoad, which fetches one page, fills two display columns and binds the grid. Each grid
 * selection runs BindDetail, which copies the row into the form and rebuilds both role lists. Add
 * and Edit only prepare the form; talsavelBtnList1_OK_Click validates with ValidateControl, builds
 * a Sys_Employee and saves it through the add or edit branch chosen by the strip's AddEnabled and
 * EditEnabled flags. Successful changes reload the grid, upload the employee table and rebuild the
 * cached employee list, and the static Power flag read by the constructor switches off the editing
 * buttons.
 */
namespace TALSAVEL.Cater.UI
{
    using TALSAVEL.Cater.BaseClass;
    using TALSAVEL.Cater.BLL;
    using TALSAVEL.Cater.Common;
    using TALSAVEL.Cater.Model;
    using ControlTALSAVEL;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Every control is a field built in InitializeComponent. The BLL objects below are created
    /// once per control and reused by every load, lookup and save; the one exception is the cache
    /// refresh, which makes its own Sys_EmployeeBLL.
    /// </summary>
    public class UCEmployee : TalsavelUC
    {
        private TalsavelGBox GBoxTop;
        /// <summary>
        /// The Add, Edit, Del, OK and Cancel events of this button strip are wired to the handlers
        /// below. Its AddEnabled and EditEnabled flags also decide which branch
        /// talsavelBtnList1_OK_Click takes, and its Dgv property points at dgv_Employee.
        /// </summary>
        private TalsavelBtnList talsavelBtnList1;
        private TalsavelGBox GBoxLeft;
        private TalsavelTxt txt_Msort;
        private TalsavelLbl lbl_Msort;
        private TalsavelTxt txt_EmpName;
        private TalsavelTxt txt_EmpNo;
        private TalsavelLbl lbl_Telephone;
        private TalsavelLbl lbl_Dept;
        private TalsavelLbl lbl_EmpName;
        private TalsavelLbl lbl_EmpNo;
        private TalsavelGBox GBoxRight;
        private TalsavelPager talsavelPager1;
        private TalsavelLbl talsavelLbl1;
        private TalsavelTctl TabPageMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TalsavelLbl talsavelLbl3;
        private TalsavelLbl talsavelLbl4;
        private TalsavelLbl talsavelLbl5;
        /// <summary>
        /// This box holds at most 4 characters, with a "%" label beside it. ValidateControl checks
        /// it against IsValidBZAndSH, and the OK handler saves an empty box as 0.
        /// </summary>
        private TalsavelTxt txt_DiscAllPercent;
        private TalsavelLbl lbl_DiscAllPercent;
        private TalsavelLbl lbl_MaxFreeAmt;
        private TalsavelTxt txt_MaxDiscAmt;
        private TalsavelTxt txt_MaxOddment;
        private TalsavelTxt txt_Telephone;
        private TalsavelTxt txt_Brief;
        private TalsavelLbl lbl_Brief;
        /// <summary>
        /// This is a plain drop-down list bound by BindCbo_Dept, with the "请选择" placeholder at
        /// index 0. Its SelectedValue is a long department id, which BindDetail sets and the OK
        /// handler reads.
        /// </summary>
        private ComboBox cbo_Dept;
        private TalsavelLbl lbl_IsRevoked;
        private TalsavelGBox talsavelGBox4;
        private TalsavelRdo rdo_no;
        /// <summary>
        /// The grid is read-only with full-row selection, so all editing goes through the form. Its
        /// SelectedRows drive BindDetail, delete, password reset and the edit save.
        /// </summary>
        private TalsavelDgv dgv_Employee;
        /// <summary>
        /// This list holds the roles assigned to the employee and is docked on the right. Its items
        /// are ListItem objects, and the OK handler joins their IDs into RoleIds.
        /// </summary>
        private ListBox lbo_RoleIdsS;
        private TalsavelLbl lbl_EmpPwd;
        private TalsavelTxt txt_EmpPwd;
        /// <summary>
        /// This list holds the roles that can still be assigned and is docked on the left.
        /// Bindlv_RoleIds and BindDetail fill it and apply the name filters.
        /// </summary>
        private ListBox lbo_RoleIds;
        /// <summary>
        /// SA moves every selected available role to the assigned list and SO moves one. DA moves
        /// every selected assigned role back and DO moves one. Both lists allow MultiExtended
        /// selection.
        /// </summary>
        private TalsavelImgBtn btn_RoleIdsSA;
        private TalsavelImgBtn btn_RoleIdsDO;
        private TalsavelImgBtn btn_RoleIdsSO;
        private TalsavelImgBtn btn_RoleIdsDA;
        private TalsavelRdo rdo_yes;
        /// <summary>
        /// When Power is set, the constructor disables this button and swaps its image.
        /// </summary>
        private TalsavelBtn btn_ResetPwd;
        private TalsavelGBox talsavelGBox1;
        private TalsavelTxt txt_MaxFreeAmt;
        private TalsavelLbl lbl_MaxDiscAmt;
        private TalsavelLbl lbl_MaxOddment;
        private IContainer components = null;
        /// <summary>
        /// This object serves paging, single-record lookups, add, edit, delete and the password
        /// reset.
        /// </summary>
        private Sys_EmployeeBLL sys_EmployeeBLL = new Sys_EmployeeBLL();
        /// <summary>
        /// This object feeds the department combo and the per-row department name lookup in
        /// PageDataLoad.
        /// </summary>
        private Sys_DeptBLL sys_DeptBLL = new Sys_DeptBLL();
        /// <summary>
        /// Holds the page last fetched by PageDataLoad, including its added DeptNameTxt and RoleTxt
        /// columns. Each reload replaces it and binds it to the grid.
        /// </summary>
        private DataTable sys_EmployeeTable = null;
        private Sys_RoleBLL sys_RoleBLL = new Sys_RoleBLL();
        /// <summary>
        /// Only Bindlv_RoleIds writes and reads this list.
        /// </summary>
        private IList<Sys_Role> sys_RoleList = null;
        /// <summary>
        /// These grid columns bind to table fields by DataPropertyName. BindDetail, the reset
        /// handler and the edit save read cells through the column Name, so renaming a column
        /// breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn Sys_Employee_id;
        private DataGridViewTextBoxColumn EmpPwd;
        private DataGridViewTextBoxColumn EmpNo;
        private DataGridViewTextBoxColumn EmpName;
        private DataGridViewTextBoxColumn DeptName;
        private DataGridViewTextBoxColumn Sys_Dept_id;
        private DataGridViewTextBoxColumn RoleTxt;
        private DataGridViewTextBoxColumn RoleIds;
        private DataGridViewTextBoxColumn DiscAllPercent;
        private DataGridViewTextBoxColumn MaxDiscAmt;
        private DataGridViewTextBoxColumn MaxOddment;
        private DataGridViewTextBoxColumn MaxFreeAmt;
        private DataGridViewTextBoxColumn Telephone;
        /// <summary>
        /// This is a check box column bound to IsRevoked. BindDetail reads its cell value as a
        /// string and compares it with "0".
        /// </summary>
        private DataGridViewCheckBoxColumn IsRevoked;
        private DataGridViewTextBoxColumn Sort;
        private DataGridViewTextBoxColumn Brief;
        private DataGridViewTextBoxColumn StationID;
        /// <summary>
        /// This is the backing field of Power. It is static, so it applies to whichever instance
        /// the constructor builds next.
        /// </summary>
        private static bool fn;
        /// <summary>
        /// Holds the single cached control that the Instance getter returns.
        /// </summary>
        private static UCEmployee instance;

        /// <summary>
        /// InitializeComponent must run before the Power check, because the branch below writes to
        /// talsavelBtnList1 and btn_ResetPwd, which are null until the designer code creates them.
        /// </summary>
        private UCEmployee()
        {
            this.InitializeComponent();
            // When Power is set, every editing action and the password reset are switched off, and
            // the reset button gets its "off" image.
            if (Power)
            {
                this.talsavelBtnList1.OKEnabled = false;
                this.talsavelBtnList1.CancelEnabled = false;
                this.talsavelBtnList1.AddEnabled = false;
                this.talsavelBtnList1.DelEnabled = false;
                this.talsavelBtnList1.EditEnabled = false;
                this.talsavelBtnList1.PrintEnabled = false;
                this.btn_ResetPwd.Enabled = false;
                this.btn_ResetPwd.Image = Properties.Resources.btn_resetpwd_off;
            }
            // The control fills its host, and the group boxes inside resize through their own
            // anchors.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Resets the selected employee's password to the configured DefPwd. The record is fetched
        /// again with GetSingleItem, so every other field passed to EditObj comes from storage and
        /// not from the form. Only the string "ok" from EditObj counts as success.
        /// </summary>
        private void btn_ResetPwd_Click(object sender, EventArgs e)
        {
            try
            {
                // More than one selected row is refused with a message; only a single row goes on
                // to the reset.
                if (this.dgv_Employee.SelectedRows.Count > 1)
                {
                    BaseManager.ControlInfo(this.btn_ResetPwd, "请选择一行进行重置！");
                }
                else
                {
                    int index = this.dgv_Employee.SelectedRows[0].Index;
                    if (this.dgv_Employee.SelectedRows.Count > 0)
                    {
                        Sys_Employee employee = new Sys_Employee();
                        // The id is read through the hidden Sys_Employee_id column by name and is
                        // used only as the lookup key.
                        employee.Sys_Employee_id = this.dgv_Employee.Rows[index].Cells["Sys_Employee_id"].Value.ToString();
                        employee = this.sys_EmployeeBLL.GetSingleItem(employee);
                        // The encrypted default is prepared before confirmation, but nothing is
                        // saved unless the user answers OK. The dialog shows the default password
                        // in plain text.
                        employee.EmpPwd = BaseManager.Encrypt(XmlHelper.GetXmlValue("DefPwd"));
                        string caption = string.Format("您确定重置<{0}>的密码吗？\n\r密码重置后为:{1}", employee.EmpName, XmlHelper.GetXmlValue("DefPwd"));
                        if (TalsavelMsgBox.Show(null, caption, "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            if (this.sys_EmployeeBLL.EditObj(employee).Equals("ok"))
                            {
                                // Reloading the page puts the newly stored password into the
                                // hidden EmpPwd column. A later edit with a blank password box
                                // copies that cell back.
                                this.PageDataLoad();
                                BaseManager.ControlInfo(this.btn_ResetPwd, "重置成功！");
                            }
                            else
                            {
                                BaseManager.ControlInfo(this.btn_ResetPwd, "重置失败！");
                            }
                        }
                    }
                    else
                    {
                        BaseManager.ControlInfo(this.btn_ResetPwd, "请选择重置员工！");
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from the lookup, the dialog or the save is only logged; no message
                // is shown on the button.
                LogErrorHelper.Add(exception);
            }
            finally
            {
                // Logged in finally, so an entry is written whether the reset is confirmed,
                // cancelled, refused or fails.
                LogActionHelper.AddAction("员工管理", "", "重置密码", "", "");
            }
        }

        /// <summary>
        /// Binds cbo_Dept to the departments returned by query mode 2 for a filter with IsRevoked
        /// set to 1, and puts a "请选择" entry first.
        /// </summary>
        private void BindCbo_Dept()
        {
            // The filter object is sent to the query first and is then reused as the placeholder
            // entry. Its id of 0 is what ValidateControl rejects as "no department chosen".
            Sys_Dept t = new Sys_Dept();
            t.IsRevoked = 1;
            IList<Sys_Dept> allItems = this.sys_DeptBLL.GetAllItems(2, t);
            t.Sys_Dept_id = 0L;
            t.DeptName = "请选择";
            allItems.Insert(0, t);
            // DataSource is assigned before DisplayMember and ValueMember. With Sys_Dept_id as the
            // value member, SelectedValue holds the long id that ValidateControl compares with 0.
            this.cbo_Dept.DataSource = allItems;
            this.cbo_Dept.DisplayMember = "DeptName";
            this.cbo_Dept.ValueMember = "Sys_Dept_id";
            // After the insert, the list holds at least the placeholder, so this selects it.
            if (this.cbo_Dept.Items.Count > 0)
            {
                this.cbo_Dept.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Moves every selected assigned role back to the available list.
        /// </summary>
        private void btn_RoleIdsDA_Click(object sender, EventArgs e)
        {
            // Each pass moves the first selected item. Removing it from the source list also drops
            // it from SelectedItems, which ends the loop.
            while (this.lbo_RoleIdsS.SelectedItems.Count > 0)
            {
                // The same ListItem object changes lists, so its ID still reaches the save in
                // talsavelBtnList1_OK_Click.
                this.lbo_RoleIds.Items.Add(this.lbo_RoleIdsS.SelectedItems[0]);
                this.lbo_RoleIdsS.Items.Remove(this.lbo_RoleIdsS.SelectedItems[0]);
            }
        }

        private void btn_RoleIdsDO_Click(object sender, EventArgs e)
        {
            // Only the first selected item moves; DA moves all of them.
            if (this.lbo_RoleIdsS.SelectedItems.Count > 0)
            {
                this.lbo_RoleIds.Items.Add(this.lbo_RoleIdsS.SelectedItems[0]);
                this.lbo_RoleIdsS.Items.Remove(this.lbo_RoleIdsS.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Moves every selected available role into the assigned list. The loop ends in the same
        /// way as in btn_RoleIdsDA_Click.
        /// </summary>
        private void btn_RoleIdsSA_Click(object sender, EventArgs e)
        {
            while (this.lbo_RoleIds.SelectedItems.Count > 0)
            {
                this.lbo_RoleIdsS.Items.Add(this.lbo_RoleIds.SelectedItems[0]);
                this.lbo_RoleIds.Items.Remove(this.lbo_RoleIds.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Moves only the first selected available role into the assigned list.
        /// </summary>
        private void btn_RoleIdsSO_Click(object sender, EventArgs e)
        {
            if (this.lbo_RoleIds.SelectedItems.Count > 0)
            {
                this.lbo_RoleIdsS.Items.Add(this.lbo_RoleIds.SelectedItems[0]);
                this.lbo_RoleIds.Items.Remove(this.lbo_RoleIds.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Fills the available-roles list with every role and the filters below. It leaves the
        /// assigned list alone, so the caller clears that list.
        /// </summary>
        private void Bindlv_RoleIds()
        {
            // Every role is fetched with no filter; the name checks in the loop then drop the
            // hidden ones.
            this.sys_RoleList = this.sys_RoleBLL.GetAllItems();
            if (this.sys_RoleList != null)
            {
                // The available list is cleared only when the fetch returned a list. On null it
                // keeps its previous items.
                this.lbo_RoleIds.Items.Clear();
                for (int i = 0; i < this.sys_RoleList.Count; i++)
                {
                    Sys_Role role = this.sys_RoleList[i];
                    // ListItem takes the role id as a string plus the name, and the save reads the
                    // id back through ID.
                    ListItem item = new ListItem(role.Sys_Role_id.ToString(), role.Rname);
                    this.lbo_RoleIds.Items.Add(item);
                    // A role named "管理员" is hidden unless the logged-in user is "admin", and "厨师"
                    // is never offered. Each item is added first and removed again if it matches.
                    if (!BaseManager.UserID.Equals("admin") && role.Rname.Equals("管理员"))
                    {
                        this.lbo_RoleIds.Items.Remove(item);
                    }
                    if (role.Rname.Equals("厨师"))
                    {
                        this.lbo_RoleIds.Items.Remove(item);
                    }
                }
                this.lbo_RoleIds.ValueMember = "Sys_Role_id";
                this.lbo_RoleIds.DisplayMember = "Rname";
            }
        }

        /// <summary>
        /// Copies the grid row at position count into the form and rebuilds both role lists from
        /// the row's RoleIds. Every cell is read by column name and converted with ToString, so
        /// each named column must exist in the grid. FirstRow, LastRow and the SelectionChanged
        /// handler call it.
        /// </summary>
        private void BindDetail(int count)
        {
            DataGridViewRow row = this.dgv_Employee.Rows[count];
            this.txt_EmpNo.Text = row.Cells["EmpNo"].Value.ToString();
            this.txt_EmpName.Text = row.Cells["EmpName"].Value.ToString();
            // The password box is left blank so that saving an edit without typing a password
            // keeps the stored one.
            this.txt_EmpPwd.Text = "";
            // A department id of zero or less selects the "请选择" placeholder, whose value is 0.
            this.cbo_Dept.SelectedValue = (Convert.ToInt64(row.Cells["Sys_Dept_id"].Value) > 0L) ? Convert.ToInt64(row.Cells["Sys_Dept_id"].Value) : ((long)0);
            this.txt_Telephone.Text = row.Cells["Telephone"].Value.ToString();
            this.txt_Msort.Text = row.Cells["Sort"].Value.ToString();
            this.txt_Brief.Text = row.Cells["Brief"].Value.ToString();
            this.txt_DiscAllPercent.Text = row.Cells["DiscAllPercent"].Value.ToString();
            this.txt_MaxOddment.Text = row.Cells["MaxOddment"].Value.ToString();
            this.txt_MaxDiscAmt.Text = row.Cells["MaxDiscAmt"].Value.ToString();
            this.txt_MaxFreeAmt.Text = row.Cells["MaxFreeAmt"].Value.ToString();
            // Any IsRevoked value other than "0" checks "是". The save writes "是" back as 1 and "否"
            // as 0.
            this.rdo_yes.Checked = (row.Cells["IsRevoked"].Value.ToString().Equals("0") ? 0 : 1) != 0;
            // rdo_no is derived from rdo_yes, so exactly one of the pair ends up checked. For
            // example, a row value of 0 leaves 是 unchecked and 否 checked.
            this.rdo_no.Checked = (this.rdo_yes.Checked ? 0 : 1) != 0;
            Sys_Role role = new Sys_Role();
            role.Rname = row.Cells["RoleIds"].Value.ToString();
            // Both queries take the row's RoleIds string in Rname. Mode 1 fills the assigned list,
            // lbo_RoleIdsS, and mode 2 fills the available list, lbo_RoleIds; PageDataLoad also
            // uses mode 1 for role names.
            IList<Sys_Role> allItems = this.sys_RoleBLL.GetAllItems(1, role);
            IList<Sys_Role> list2 = this.sys_RoleBLL.GetAllItems(2, role);
            // Both lists are emptied before either is refilled, so no role from the previously
            // shown row remains.
            this.lbo_RoleIdsS.Items.Clear();
            this.lbo_RoleIds.Items.Clear();
            if (allItems.Count > 0)
            {
                for (int i = 0; i < allItems.Count; i++)
                {
                    Sys_Role role2 = allItems[i];
                    ListItem item = new ListItem(role2.Sys_Role_id.ToString(), role2.Rname);
                    this.lbo_RoleIdsS.Items.Add(item);
                    if (!BaseManager.UserID.Equals("admin") && role2.Rname.Equals("管理员"))
                    {
                        this.lbo_RoleIds.Items.Remove(item);
                    }
                    if (role2.Rname.Equals("厨师"))
                    {
                        this.lbo_RoleIds.Items.Remove(item);
                    }
                }
                this.lbo_RoleIdsS.ValueMember = "Sys_Role_id";
                this.lbo_RoleIdsS.DisplayMember = "Rname";
            }
            // The available roles get the same two name filters as in Bindlv_RoleIds.
            if (list2.Count > 0)
            {
                for (int j = 0; j < list2.Count; j++)
                {
                    Sys_Role role3 = list2[j];
                    ListItem item2 = new ListItem(role3.Sys_Role_id.ToString(), role3.Rname);
                    this.lbo_RoleIds.Items.Add(item2);
                    if (!BaseManager.UserID.Equals("admin") && role3.Rname.Equals("管理员"))
                    {
                        this.lbo_RoleIds.Items.Remove(item2);
                    }
                    if (role3.Rname.Equals("厨师"))
                    {
                        this.lbo_RoleIds.Items.Remove(item2);
                    }
                }
                this.lbo_RoleIds.ValueMember = "Sys_Role_id";
                this.lbo_RoleIds.DisplayMember = "Rname";
            }
        }

        /// <summary>
        /// Prepares the form for a new employee. It empties the text boxes, fills in the default
        /// password, selects the department placeholder and 是, and resets both role lists. Nothing
        /// is stored until talsavelBtnList1_OK_Click runs.
        /// </summary>
        private void talsavelBtnList1_Add_Click(object sender, EventArgs e)
        {
            BaseManager.ControlInfo(this.talsavelBtnList1.btn_Add, "请在信息列表中填入信息。\n\r点击确定进行添加。");
            // Only TalsavelTxt boxes are emptied here. The combo box, the radios and the role
            // lists are set separately below.
            this.ClearControls(this.GBoxLeft);
            this.ClearControls(this.tabPage1);
            // A new employee gets the configured default password; the box is locked so OK
            // encrypts exactly that value.
            this.txt_EmpPwd.Text = XmlHelper.GetXmlValue("DefPwd");
            this.txt_EmpPwd.Enabled = false;
            // The employee number is editable only while adding. Edit, Cancel and a successful
            // save lock it again.
            this.txt_EmpNo.Enabled = true;
            if (this.cbo_Dept.Items.Count > 0)
            {
                this.cbo_Dept.SelectedIndex = 0;
            }
            this.rdo_yes.Checked = true;
            this.lbo_RoleIdsS.Items.Clear();
            // The assigned list is emptied above and the available list is refilled with every
            // role, so a new employee starts with no roles.
            this.Bindlv_RoleIds();
            // The department list is reloaded here and its placeholder is selected again.
            this.BindCbo_Dept();
            // Unlocks the radios and role lists in case selecting the admin row had locked them.
            this.IsAdmin(true);
            this.GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
        }

        /// <summary>
        /// Discards form changes by rebinding the first grid row. The grid data is not fetched
        /// again.
        /// </summary>
        private void talsavelBtnList1_Cancel_Click(object sender, EventArgs e)
        {
            this.FirstRow();
            this.IsAdmin(true);
            this.txt_EmpNo.Enabled = false;
            this.GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }

        /// <summary>
        /// Deletes all selected employees with one DelObjs call after the user confirms. Any row
        /// whose EmpNo is "admin" stops the delete before the dialog appears.
        /// </summary>
        private void talsavelBtnList1_Del_Click(object sender, EventArgs e)
        {
            if (this.dgv_Employee.Rows.Count < 1)
            {
                BaseManager.ControlInfo(this.talsavelBtnList1.btn_Del, "列表为空！");
            }
            else
            {
                // All selected rows are collected, so a multi-row selection deletes several
                // employees at once.
                int count = this.dgv_Employee.SelectedRows.Count;
                string str = "";
                if (count > 0)
                {
                    try
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // A single selected "admin" row cancels the whole delete before any
                            // confirmation is shown.
                            if (this.dgv_Employee.SelectedRows[i].Cells["EmpNo"].Value.ToString().Equals("admin"))
                            {
                                BaseManager.ControlInfo(this.talsavelBtnList1.btn_Del, "系统管理员不可被删除！");
                                return;
                            }
                            // Cells[0] is the hidden Sys_Employee_id column, because it is first
                            // in the designer's column order. Each id is quoted and
                            // comma-separated: ids 12 and 15 give "'12','15'" once the trailing
                            // comma is cut at the confirm step.
                            str = str + "'" + this.dgv_Employee.SelectedRows[i].Cells[0].Value.ToString() + "',";
                        }
                        DialogResult result = TalsavelMsgBox.Show(null, "你确定要删除选择的列吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                        if (result == DialogResult.OK)
                        {
                            // Cutting the last character removes the trailing comma. Because count
                            // is above 0, the string holds at least one quoted id at this point.
                            str = str.Substring(0, str.Length - 1);
                            this.sys_EmployeeBLL.DelObjs(str);
                            // The page is reloaded before FirstRow, so the new selection lands on
                            // a row that still exists.
                            this.PageDataLoad();
                            this.FirstRow();
                            // The list reload, table upload and cache refresh follow every
                            // successful add, edit and delete in this order.
                            BaseManager.UpLoadTables("sys_employee", 1);
                            // GetAllItems called with "0" rebuilds the list cached under
                            // "dtEmployees", using a new BLL object created for this call.
                            CacheHelper.Add("dtEmployees", new Sys_EmployeeBLL().GetAllItems(new object[] { "0" }));
                            BaseManager.ControlInfo(this.talsavelBtnList1.btn_Del, "删除成功！");
                            this.GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                        }
                    }
                    catch (Exception exception)
                    {
                        LogErrorHelper.Add(exception);
                    }
                    finally
                    {
                        // The action is logged in finally, so an entry is written even when the
                        // user cancels the confirmation or an exception is caught.
                        LogActionHelper.AddAction("员工管理", "", "删除", "", "");
                    }
                }
                else
                {
                    BaseManager.ControlInfo(this.talsavelBtnList1.btn_Del, "请选择需要删除的列！");
                }
            }
        }

        /// <summary>
        /// Switches the form into edit mode without saving anything. The employee number is locked,
        /// the password box is opened with a hint to leave it empty, and the group box title
        /// changes. The save itself happens in talsavelBtnList1_OK_Click.
        /// </summary>
        private void talsavelBtnList1_Edit_Click(object sender, EventArgs e)
        {
            this.txt_EmpNo.Enabled = false;
            this.txt_EmpPwd.Enabled = true;
            this.txt_EmpPwd.EmptyTextTip = "如不修改请留空";
            this.GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
            BaseManager.ControlInfo(this.talsavelBtnList1.btn_Edit, "请在信息列表中修改信息。\n\r点击确定进行修改。");
        }

        /// <summary>
        /// Saves the form. A failed ValidateControl leaves everything unchanged. The model is then
        /// filled from the form and sent to AddObj in the add branch or to EditObj in the edit
        /// branch. In both branches only the string "ok" counts as success, and success puts the
        /// button strip back into its idle state, reloads the grid and refreshes the upload and the
        /// cache.
        /// </summary>
        private void talsavelBtnList1_OK_Click(object sender, EventArgs e)
        {
            if (this.ValidateControl())
            {
                Sys_Employee model = new Sys_Employee();
                model.EmpNo = this.txt_EmpNo.Text.Trim();
                model.EmpName = this.txt_EmpName.Text.Trim();
                // This value is the department id held in cbo_Dept; ValidateControl has already
                // rejected the placeholder 0.
                model.Sys_Dept_id = Convert.ToInt64(this.cbo_Dept.SelectedValue);
                model.Telephone = this.txt_Telephone.Text.Trim();
                // Empty numeric boxes are saved as 0. Non-empty ones have already passed
                // ValidateControl.
                model.Sort = this.txt_Msort.Text.Equals("") ? 0 : Convert.ToInt32(this.txt_Msort.Text.Trim());
                model.Brief = this.txt_Brief.Text.Trim();
                model.DiscAllPercent = this.txt_DiscAllPercent.Text.Equals("") ? 0 : Convert.ToInt32(this.txt_DiscAllPercent.Text);
                model.MaxOddment = this.txt_MaxOddment.Text.Equals("") ? 0 : Convert.ToInt32(this.txt_MaxOddment.Text);
                model.MaxDiscAmt = this.txt_MaxDiscAmt.Text.Equals("") ? 0 : Convert.ToInt32(this.txt_MaxDiscAmt.Text);
                model.MaxFreeAmt = this.txt_MaxFreeAmt.Text.Equals("") ? 0 : Convert.ToInt32(this.txt_MaxFreeAmt.Text);
                model.IsRevoked = this.rdo_yes.Checked ? 1 : 0;
                // StationID comes from BaseManager, not from the form or the grid row.
                model.StationID = BaseManager.StationID;
                string str = string.Empty;
                // lbo_RoleIdsS holds the assigned roles. Their IDs are joined with commas: items
                // 3, 5 and 7 give "3,5,7". ValidateControl has already required at least one item,
                // so the empty case does not reach the save.
                for (int i = 0; i < this.lbo_RoleIdsS.Items.Count; i++)
                {
                    str = str + ((ListItem)this.lbo_RoleIdsS.Items[i]).ID + ",";
                }
                model.RoleIds = (str != string.Empty) ? str.Substring(0, str.Length - 1) : string.Empty;
                // The add branch runs whenever AddEnabled is true. Its return keeps the edit
                // branch from also running after an add; the finally block still writes the log
                // entry.
                if (this.talsavelBtnList1.AddEnabled)
                {
                    try
                    {
                        // A non-null Sys_Employee_id on the returned item means a matching record
                        // exists, so the employee number is treated as taken.
                        if (this.sys_EmployeeBLL.GetSingleItem(1, model).Sys_Employee_id != null)
                        {
                            BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "员工编号不能重复！");
                        }
                        else
                        {
                            // The new id is requested from BaseManager.GetTabCurrentID only after
                            // the duplicate check passes, so no id is requested for a rejected
                            // number.
                            model.Sys_Employee_id = BaseManager.GetTabCurrentID("Sys_Employee");
                            model.EmpPwd = BaseManager.Encrypt(this.txt_EmpPwd.Text);
                            if (this.sys_EmployeeBLL.AddObj(model).Equals("ok"))
                            {
                                this.PageDataLoad();
                                this.FirstRow();
                                // Idle state: Add, Edit and Del are on, OK and Cancel are off.
                                // Cancel repeats the same lock of the number box.
                                this.talsavelBtnList1.EditEnabled = true;
                                this.talsavelBtnList1.AddEnabled = true;
                                this.talsavelBtnList1.DelEnabled = true;
                                this.talsavelBtnList1.OKEnabled = false;
                                this.talsavelBtnList1.CancelEnabled = false;
                                this.IsAdmin(true);
                                this.txt_EmpNo.Enabled = false;
                                this.GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                BaseManager.UpLoadTables("sys_employee", 1);
                                CacheHelper.Add("dtEmployees", new Sys_EmployeeBLL().GetAllItems(new object[] { "0" }));
                                BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "添加成功！");
                            }
                            else
                            {
                                BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "添加失败！");
                            }
                        }
                        return;
                    }
                    catch (Exception exception)
                    {
                        LogErrorHelper.Add(exception);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("员工管理", "", "添加", "", "");
                    }
                }
                if (this.talsavelBtnList1.EditEnabled)
                {
                    try
                    {
                        int index;
                        // An edit, like the reset, requires a single selected row.
                        if (this.dgv_Employee.SelectedRows.Count > 1)
                        {
                            BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "请选择一行进行修改！");
                            return;
                        }
                        else
                        {
                            index = this.dgv_Employee.SelectedRows[0].Index;
                        }
                        if (this.dgv_Employee.SelectedRows.Count > 0)
                        {
                            // The id is read from the selected grid row and not from the form, so
                            // EditObj updates the record of that row.
                            model.Sys_Employee_id = this.dgv_Employee.Rows[index].Cells["Sys_Employee_id"].Value.ToString();
                            // Same duplicate rule as for add, but queried with the row's own
                            // Sys_Employee_id set.
                            if (this.sys_EmployeeBLL.GetSingleItem(3, model).Sys_Employee_id != null)
                            {
                                BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "员工编号不能重复！");
                            }
                            else
                            {
                                if (this.txt_EmpPwd.Text != string.Empty)
                                {
                                    model.EmpPwd = BaseManager.Encrypt(this.txt_EmpPwd.Text);
                                }
                                else
                                {
                                    // A blank password keeps the stored value from the hidden
                                    // EmpPwd column, which is already encrypted, so it is copied
                                    // as is and not passed through Encrypt again.
                                    model.EmpPwd = this.dgv_Employee.Rows[index].Cells["EmpPwd"].Value.ToString();
                                }
                                if (this.sys_EmployeeBLL.EditObj(model).Equals("ok"))
                                {
                                    this.PageDataLoad();
                                    // The same row position is reselected after the reload, on the
                                    // assumption that the saved row keeps its place in the page.
                                    if (this.dgv_Employee.SelectedRows.Count > 0)
                                    {
                                        this.dgv_Employee.ClearSelection();
                                        this.dgv_Employee.Rows[index].Selected = true;
                                    }
                                    // The idle button state is the same as after a successful add.
                                    this.talsavelBtnList1.EditEnabled = true;
                                    this.talsavelBtnList1.AddEnabled = true;
                                    this.talsavelBtnList1.DelEnabled = true;
                                    this.talsavelBtnList1.OKEnabled = false;
                                    this.talsavelBtnList1.CancelEnabled = false;
                                    this.IsAdmin(true);
                                    this.txt_EmpNo.Enabled = false;
                                    this.GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                    BaseManager.UpLoadTables("sys_employee", 1);
                                    CacheHelper.Add("dtEmployees", new Sys_EmployeeBLL().GetAllItems(new object[] { "0" }));
                                    BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "修改成功！");
                                }
                                else
                                {
                                    BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "修改失败！");
                                }
                            }
                        }
                        else
                        {
                            BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "请选择修改信息！");
                        }
                    }
                    catch (Exception exception2)
                    {
                        LogErrorHelper.Add(exception2);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("员工管理", "", "更新", "", "");
                    }
                }
            }
        }

        /// <summary>
        /// PageDataLoad reads PageIndex and PageSize from the pager on each call, so no value needs
        /// to be passed here.
        /// </summary>
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            this.PageDataLoad();
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base class dispose the
        /// control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgv_Employee_SelectionChanged(object sender, EventArgs e)
        {
            // BindDetail runs only for a valid selected index. With several rows selected, the
            // first entry in SelectedRows is shown.
            if (this.dgv_Employee.SelectedRows.Count > 0)
            {
                int index = this.dgv_Employee.SelectedRows[0].Index;
                if ((index < this.dgv_Employee.Rows.Count) && (index >= 0))
                {
                    this.BindDetail(index);
                    string str = this.dgv_Employee.SelectedRows[0].Cells["EmpNo"].Value.ToString();
                    // Selecting the "admin" row locks its enable flag and roles; any other row
                    // unlocks them.
                    if (str.Equals("admin"))
                    {
                        this.IsAdmin(false);
                    }
                    else
                    {
                        this.IsAdmin(true);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing on an empty grid. ClearSelection comes first so that a multi-row selection
        /// does not survive.
        /// </summary>
        private void FirstRow()
        {
            if (this.dgv_Employee.Rows.Count > 0)
            {
                this.dgv_Employee.ClearSelection();
                this.dgv_Employee.Rows[0].Selected = true;
                // BindDetail is called directly, so the form shows row 0 without relying on the
                // grid's SelectionChanged handler.
                this.BindDetail(0);
            }
        }

        /// <summary>
        /// Creates and lays out the controls and wires every handler in this class: the strip's
        /// five click events, the reset button, the four role-move buttons, both list
        /// double-clicks, the grid's SelectionChanged, the pager's OnPageChanged and Load. The grid
        /// columns are added with Sys_Employee_id first. The pager starts at page 1 with a page
        /// size of 100, which UCEmployee_Load replaces.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.GBoxTop = new TalsavelGBox();
            this.btn_ResetPwd = new TalsavelBtn();
            this.talsavelBtnList1 = new TalsavelBtnList();
            this.dgv_Employee = new TalsavelDgv();
            this.Sys_Employee_id = new DataGridViewTextBoxColumn();
            this.EmpPwd = new DataGridViewTextBoxColumn();
            this.EmpNo = new DataGridViewTextBoxColumn();
            this.EmpName = new DataGridViewTextBoxColumn();
            this.DeptName = new DataGridViewTextBoxColumn();
            this.Sys_Dept_id = new DataGridViewTextBoxColumn();
            this.RoleTxt = new DataGridViewTextBoxColumn();
            this.RoleIds = new DataGridViewTextBoxColumn();
            this.DiscAllPercent = new DataGridViewTextBoxColumn();
            this.MaxDiscAmt = new DataGridViewTextBoxColumn();
            this.MaxOddment = new DataGridViewTextBoxColumn();
            this.MaxFreeAmt = new DataGridViewTextBoxColumn();
            this.Telephone = new DataGridViewTextBoxColumn();
            this.IsRevoked = new DataGridViewCheckBoxColumn();
            this.Sort = new DataGridViewTextBoxColumn();
            this.Brief = new DataGridViewTextBoxColumn();
            this.StationID = new DataGridViewTextBoxColumn();
            this.GBoxLeft = new TalsavelGBox();
            this.cbo_Dept = new ComboBox();
            this.txt_EmpName = new TalsavelTxt();
            this.txt_EmpNo = new TalsavelTxt();
            this.txt_EmpPwd = new TalsavelTxt();
            this.lbl_EmpPwd = new TalsavelLbl();
            this.txt_Brief = new TalsavelTxt();
            this.lbl_Brief = new TalsavelLbl();
            this.txt_Telephone = new TalsavelTxt();
            this.talsavelLbl4 = new TalsavelLbl();
            this.talsavelLbl3 = new TalsavelLbl();
            this.TabPageMain = new TalsavelTctl();
            this.tabPage1 = new TabPage();
            this.txt_MaxFreeAmt = new TalsavelTxt();
            this.talsavelGBox4 = new TalsavelGBox();
            this.rdo_no = new TalsavelRdo();
            this.rdo_yes = new TalsavelRdo();
            this.lbl_IsRevoked = new TalsavelLbl();
            this.lbl_MaxFreeAmt = new TalsavelLbl();
            this.txt_MaxDiscAmt = new TalsavelTxt();
            this.lbl_MaxDiscAmt = new TalsavelLbl();
            this.txt_MaxOddment = new TalsavelTxt();
            this.lbl_MaxOddment = new TalsavelLbl();
            this.talsavelLbl5 = new TalsavelLbl();
            this.txt_DiscAllPercent = new TalsavelTxt();
            this.lbl_DiscAllPercent = new TalsavelLbl();
            this.tabPage2 = new TabPage();
            this.talsavelGBox1 = new TalsavelGBox();
            this.btn_RoleIdsDA = new TalsavelImgBtn();
            this.btn_RoleIdsDO = new TalsavelImgBtn();
            this.btn_RoleIdsSO = new TalsavelImgBtn();
            this.btn_RoleIdsSA = new TalsavelImgBtn();
            this.lbo_RoleIdsS = new ListBox();
            this.lbo_RoleIds = new ListBox();
            this.talsavelLbl1 = new TalsavelLbl();
            this.txt_Msort = new TalsavelTxt();
            this.lbl_Msort = new TalsavelLbl();
            this.lbl_Telephone = new TalsavelLbl();
            this.lbl_Dept = new TalsavelLbl();
            this.lbl_EmpName = new TalsavelLbl();
            this.lbl_EmpNo = new TalsavelLbl();
            this.GBoxRight = new TalsavelGBox();
            this.talsavelPager1 = new TalsavelPager();
            this.GBoxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Employee)).BeginInit();
            this.GBoxLeft.SuspendLayout();
            this.TabPageMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.talsavelGBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.talsavelGBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RoleIdsDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RoleIdsDO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RoleIdsSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RoleIdsSA)).BeginInit();
            this.GBoxRight.SuspendLayout();
            base.SuspendLayout();
            this.GBoxTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.GBoxTop.BackColor = Color.Transparent;
            this.GBoxTop.Controls.Add(this.btn_ResetPwd);
            this.GBoxTop.Controls.Add(this.talsavelBtnList1);
            this.GBoxTop.Location = new Point(8, 3);
            this.GBoxTop.Name = "GBoxTop";
            this.GBoxTop.Size = new Size(0x34e, 80);
            this.GBoxTop.TabIndex = 0;
            this.GBoxTop.TabStop = false;
            this.GBoxTop.Text = "信息操作";
            this.btn_ResetPwd.AutoSize = true;
            this.btn_ResetPwd.Cursor = Cursors.Hand;
            this.btn_ResetPwd.Font = new Font("微软雅黑", 9f);
            this.btn_ResetPwd.Image = Properties.Resources.btn_resetpwd;
            this.btn_ResetPwd.Location = new Point(0x18e, 0x16);
            this.btn_ResetPwd.Name = "btn_ResetPwd";
            this.btn_ResetPwd.Size = new Size(50, 50);
            this.btn_ResetPwd.TabIndex = 9;
            this.btn_ResetPwd.UseVisualStyleBackColor = false;
            this.btn_ResetPwd.Click += new EventHandler(this.btn_ResetPwd_Click);
            this.talsavelBtnList1.AddEnabled = true;
            this.talsavelBtnList1.BackColor = Color.Transparent;
            this.talsavelBtnList1.CancelEnabled = false;
            this.talsavelBtnList1.DelEnabled = true;
            this.talsavelBtnList1.Dgv = this.dgv_Employee;
            this.talsavelBtnList1.Dock = DockStyle.Fill;
            this.talsavelBtnList1.EditEnabled = true;
            this.talsavelBtnList1.ExportEnabled = true;
            this.talsavelBtnList1.lbl_text = "软件操作员";
            this.talsavelBtnList1.Location = new Point(3, 0x11);
            this.talsavelBtnList1.Name = "talsavelBtnList1";
            this.talsavelBtnList1.OKEnabled = false;
            this.talsavelBtnList1.PrintEnabled = true;
            this.talsavelBtnList1.Size = new Size(840, 60);
            this.talsavelBtnList1.TabIndex = 1;
            this.talsavelBtnList1.Add_Click += new EventHandler(this.talsavelBtnList1_Add_Click);
            this.talsavelBtnList1.Edit_Click += new EventHandler(this.talsavelBtnList1_Edit_Click);
            this.talsavelBtnList1.Del_Click += new EventHandler(this.talsavelBtnList1_Del_Click);
            this.talsavelBtnList1.OK_Click += new EventHandler(this.talsavelBtnList1_OK_Click);
            this.talsavelBtnList1.Cancel_Click += new EventHandler(this.talsavelBtnList1_Cancel_Click);
            this.dgv_Employee.AllowUserToAddRows = false;
            this.dgv_Employee.AllowUserToOrderColumns = true;
            this.dgv_Employee.AllowUserToResizeRows = false;
            this.dgv_Employee.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv_Employee.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_Employee.BackgroundColor = SystemColors.Window;
            this.dgv_Employee.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = Color.FromArgb(0xf7, 0xf6, 0xef);
            dataGridViewCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_Employee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgv_Employee.ColumnHeadersHeight = 0x1a;
            this.dgv_Employee.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Employee.Columns.AddRange(new DataGridViewColumn[] { this.Sys_Employee_id, this.EmpPwd, this.EmpNo, this.EmpName, this.DeptName, this.Sys_Dept_id, this.RoleTxt, this.RoleIds, this.DiscAllPercent, this.MaxDiscAmt, this.MaxOddment, this.MaxFreeAmt, this.Telephone, this.IsRevoked, this.Sort, this.Brief, this.StationID });
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.Wheat;
            style2.SelectionForeColor = Color.DarkSlateBlue;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgv_Employee.DefaultCellStyle = style2;
            this.dgv_Employee.EnableHeadersVisualStyles = false;
            this.dgv_Employee.GridColor = SystemColors.GradientActiveCaption;
            this.dgv_Employee.Location = new Point(3, 0x11);
            this.dgv_Employee.Name = "dgv_Employee";
            this.dgv_Employee.ReadOnly = true;
            this.dgv_Employee.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgv_Employee.RowHeadersDefaultCellStyle = style3;
            this.dgv_Employee.RowHeadersVisible = false;
            this.dgv_Employee.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Employee.RowTemplate.Height = 0x17;
            this.dgv_Employee.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Employee.Size = new Size(0x270, 0x188);
            this.dgv_Employee.TabIndex = 0x13;
            this.dgv_Employee.SelectionChanged += new EventHandler(this.dgv_Employee_SelectionChanged);
            this.Sys_Employee_id.DataPropertyName = "Sys_Employee_id";
            this.Sys_Employee_id.HeaderText = "员工ID";
            this.Sys_Employee_id.Name = "Sys_Employee_id";
            this.Sys_Employee_id.ReadOnly = true;
            this.Sys_Employee_id.Visible = false;
            this.Sys_Employee_id.Width = 0x42;
            this.EmpPwd.DataPropertyName = "EmpPwd";
            this.EmpPwd.HeaderText = "密码";
            this.EmpPwd.Name = "EmpPwd";
            this.EmpPwd.ReadOnly = true;
            this.EmpPwd.Visible = false;
            this.EmpPwd.Width = 0x36;
            this.EmpNo.DataPropertyName = "EmpNo";
            this.EmpNo.HeaderText = "员工编号";
            this.EmpNo.Name = "EmpNo";
            this.EmpNo.ReadOnly = true;
            this.EmpNo.Width = 0x4e;
            this.EmpName.DataPropertyName = "EmpName";
            this.EmpName.HeaderText = "员工名称";
            this.EmpName.Name = "EmpName";
            this.EmpName.ReadOnly = true;
            this.EmpName.Width = 0x4e;
            this.DeptName.DataPropertyName = "DeptNameTxt";
            this.DeptName.HeaderText = "所属部门";
            this.DeptName.Name = "DeptName";
            this.DeptName.ReadOnly = true;
            this.DeptName.Width = 0x4e;
            this.Sys_Dept_id.DataPropertyName = "Sys_Dept_id";
            this.Sys_Dept_id.HeaderText = "所属部门ID";
            this.Sys_Dept_id.Name = "Sys_Dept_id";
            this.Sys_Dept_id.ReadOnly = true;
            this.Sys_Dept_id.Visible = false;
            this.Sys_Dept_id.Width = 90;
            this.RoleTxt.DataPropertyName = "RoleTxt";
            this.RoleTxt.HeaderText = "所属角色";
            this.RoleTxt.Name = "RoleTxt";
            this.RoleTxt.ReadOnly = true;
            this.RoleTxt.Width = 0x4e;
            this.RoleIds.DataPropertyName = "RoleIds";
            this.RoleIds.HeaderText = "所属角色ID";
            this.RoleIds.Name = "RoleIds";
            this.RoleIds.ReadOnly = true;
            this.RoleIds.Visible = false;
            this.RoleIds.Width = 90;
            this.DiscAllPercent.DataPropertyName = "DiscAllPercent";
            this.DiscAllPercent.HeaderText = "全单折扣率";
            this.DiscAllPercent.Name = "DiscAllPercent";
            this.DiscAllPercent.ReadOnly = true;
            this.DiscAllPercent.Width = 90;
            this.MaxDiscAmt.DataPropertyName = "MaxDiscAmt";
            this.MaxDiscAmt.HeaderText = "最大折扣金额";
            this.MaxDiscAmt.Name = "MaxDiscAmt";
            this.MaxDiscAmt.ReadOnly = true;
            this.MaxDiscAmt.Width = 0x66;
            this.MaxOddment.DataPropertyName = "MaxOddment";
            this.MaxOddment.HeaderText = "最大去零金额";
            this.MaxOddment.Name = "MaxOddment";
            this.MaxOddment.ReadOnly = true;
            this.MaxOddment.Width = 0x66;
            this.MaxFreeAmt.DataPropertyName = "MaxFreeAmt";
            this.MaxFreeAmt.HeaderText = "最大招待金额";
            this.MaxFreeAmt.Name = "MaxFreeAmt";
            this.MaxFreeAmt.ReadOnly = true;
            this.MaxFreeAmt.Width = 0x66;
            this.Telephone.DataPropertyName = "Telephone";
            this.Telephone.HeaderText = "联系电话";
            this.Telephone.Name = "Telephone";
            this.Telephone.ReadOnly = true;
            this.Telephone.Width = 0x4e;
            this.IsRevoked.DataPropertyName = "IsRevoked";
            this.IsRevoked.HeaderText = "是否启用";
            this.IsRevoked.Name = "IsRevoked";
            this.IsRevoked.ReadOnly = true;
            this.IsRevoked.Resizable = DataGridViewTriState.True;
            this.IsRevoked.SortMode = DataGridViewColumnSortMode.Automatic;
            this.IsRevoked.Width = 0x4e;
            this.Sort.DataPropertyName = "Sort";
            this.Sort.HeaderText = "排序";
            this.Sort.Name = "Sort";
            this.Sort.ReadOnly = true;
            this.Sort.Width = 0x36;
            this.Brief.DataPropertyName = "Brief";
            this.Brief.HeaderText = "备注";
            this.Brief.Name = "Brief";
            this.Brief.ReadOnly = true;
            this.Brief.Width = 0x36;
            this.StationID.DataPropertyName = "StationID";
            this.StationID.HeaderText = "站点ID";
            this.StationID.Name = "StationID";
            this.StationID.ReadOnly = true;
            this.StationID.Visible = false;
            this.StationID.Width = 0x42;
            this.GBoxLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.GBoxLeft.BackColor = Color.Transparent;
            this.GBoxLeft.Controls.Add(this.cbo_Dept);
            this.GBoxLeft.Controls.Add(this.txt_EmpName);
            this.GBoxLeft.Controls.Add(this.txt_EmpNo);
            this.GBoxLeft.Controls.Add(this.txt_EmpPwd);
            this.GBoxLeft.Controls.Add(this.lbl_EmpPwd);
            this.GBoxLeft.Controls.Add(this.txt_Brief);
            this.GBoxLeft.Controls.Add(this.lbl_Brief);
            this.GBoxLeft.Controls.Add(this.txt_Telephone);
            this.GBoxLeft.Controls.Add(this.talsavelLbl4);
            this.GBoxLeft.Controls.Add(this.talsavelLbl3);
            this.GBoxLeft.Controls.Add(this.TabPageMain);
            this.GBoxLeft.Controls.Add(this.talsavelLbl1);
            this.GBoxLeft.Controls.Add(this.txt_Msort);
            this.GBoxLeft.Controls.Add(this.lbl_Msort);
            this.GBoxLeft.Controls.Add(this.lbl_Telephone);
            this.GBoxLeft.Controls.Add(this.lbl_Dept);
            this.GBoxLeft.Controls.Add(this.lbl_EmpName);
            this.GBoxLeft.Controls.Add(this.lbl_EmpNo);
            this.GBoxLeft.Location = new Point(8, 0x58);
            this.GBoxLeft.Name = "GBoxLeft";
            this.GBoxLeft.Size = new Size(210, 0x1b6);
            this.GBoxLeft.TabIndex = 2;
            this.GBoxLeft.TabStop = false;
            this.GBoxLeft.Text = "信息详情";
            this.cbo_Dept.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_Dept.FormattingEnabled = true;
            this.cbo_Dept.Location = new Point(0x47, 80);
            this.cbo_Dept.Name = "cbo_Dept";
            this.cbo_Dept.Size = new Size(0x87, 20);
            this.cbo_Dept.TabIndex = 6;
            this.txt_EmpName.BorderStyle = BorderStyle.None;
            this.txt_EmpName.EmptyTextTip = "请输入员工名称";
            this.txt_EmpName.EmptyTextTipColor = Color.DarkGray;
            this.txt_EmpName.Font = new Font("微软雅黑", 9f);
            this.txt_EmpName.Location = new Point(0x47, 0x26);
            this.txt_EmpName.MaxLength = 20;
            this.txt_EmpName.Name = "txt_EmpName";
            this.txt_EmpName.Size = new Size(0x87, 0x10);
            this.txt_EmpName.TabIndex = 4;
            this.txt_EmpNo.BorderStyle = BorderStyle.None;
            this.txt_EmpNo.EmptyTextTip = "请输入员工编号";
            this.txt_EmpNo.EmptyTextTipColor = Color.DarkGray;
            this.txt_EmpNo.Enabled = false;
            this.txt_EmpNo.Font = new Font("微软雅黑", 9f);
            this.txt_EmpNo.Location = new Point(0x47, 0x11);
            this.txt_EmpNo.MaxLength = 10;
            this.txt_EmpNo.Name = "txt_EmpNo";
            this.txt_EmpNo.Size = new Size(0x87, 0x10);
            this.txt_EmpNo.TabIndex = 3;
            this.txt_EmpPwd.BorderStyle = BorderStyle.None;
            this.txt_EmpPwd.EmptyTextTip = "请输入登录密码";
            this.txt_EmpPwd.EmptyTextTipColor = Color.DarkGray;
            this.txt_EmpPwd.Enabled = false;
            this.txt_EmpPwd.Font = new Font("微软雅黑", 9f);
            this.txt_EmpPwd.Location = new Point(0x47, 0x3b);
            this.txt_EmpPwd.MaxLength = 50;
            this.txt_EmpPwd.Name = "txt_EmpPwd";
            this.txt_EmpPwd.Size = new Size(0x87, 0x10);
            this.txt_EmpPwd.TabIndex = 5;
            this.lbl_EmpPwd.AutoSize = true;
            this.lbl_EmpPwd.BackColor = Color.Transparent;
            this.lbl_EmpPwd.Font = new Font("微软雅黑", 9f);
            this.lbl_EmpPwd.ForeColor = Color.Blue;
            this.lbl_EmpPwd.Location = new Point(7, 0x3b);
            this.lbl_EmpPwd.Name = "lbl_EmpPwd";
            this.lbl_EmpPwd.Size = new Size(0x3b, 0x11);
            this.lbl_EmpPwd.TabIndex = 0x1a;
            this.lbl_EmpPwd.Text = "登录密码:";
            this.txt_Brief.BorderStyle = BorderStyle.None;
            this.txt_Brief.EmptyTextTip = "请输入备注信息";
            this.txt_Brief.EmptyTextTipColor = Color.DarkGray;
            this.txt_Brief.Font = new Font("微软雅黑", 9f);
            this.txt_Brief.Location = new Point(0x47, 0x93);
            this.txt_Brief.MaxLength = 50;
            this.txt_Brief.Multiline = true;
            this.txt_Brief.Name = "txt_Brief";
            this.txt_Brief.Size = new Size(0x87, 0x23);
            this.txt_Brief.TabIndex = 9;
            this.lbl_Brief.AutoSize = true;
            this.lbl_Brief.BackColor = Color.Transparent;
            this.lbl_Brief.Font = new Font("微软雅黑", 9f);
            this.lbl_Brief.ForeColor = Color.Blue;
            this.lbl_Brief.Location = new Point(0x1f, 0x93);
            this.lbl_Brief.Name = "lbl_Brief";
            this.lbl_Brief.Size = new Size(0x23, 0x11);
            this.lbl_Brief.TabIndex = 0x18;
            this.lbl_Brief.Text = "备注:";
            this.txt_Telephone.BorderStyle = BorderStyle.None;
            this.txt_Telephone.EmptyTextTip = "请输入号码";
            this.txt_Telephone.EmptyTextTipColor = Color.DarkGray;
            this.txt_Telephone.Font = new Font("微软雅黑", 9f);
            this.txt_Telephone.Location = new Point(0x47, 0x69);
            this.txt_Telephone.MaxLength = 50;
            this.txt_Telephone.Name = "txt_Telephone";
            this.txt_Telephone.Size = new Size(0x87, 0x10);
            this.txt_Telephone.TabIndex = 7;
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = Color.Transparent;
            this.talsavelLbl4.Font = new Font("微软雅黑", 9f);
            this.talsavelLbl4.ForeColor = Color.Red;
            this.talsavelLbl4.Location = new Point(0x3d, 0x52);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new Size(13, 0x11);
            this.talsavelLbl4.TabIndex = 0x16;
            this.talsavelLbl4.Text = "*";
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = Color.Transparent;
            this.talsavelLbl3.Font = new Font("微软雅黑", 9f);
            this.talsavelLbl3.ForeColor = Color.Red;
            this.talsavelLbl3.Location = new Point(0x3d, 0x26);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new Size(13, 0x11);
            this.talsavelLbl3.TabIndex = 0x15;
            this.talsavelLbl3.Text = "*";
            this.TabPageMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TabPageMain.ArrowColor = Color.FromArgb(0, 0x4f, 0x7d);
            this.TabPageMain.BackColor = SystemColors.Window;
            this.TabPageMain.BaseColor = SystemColors.Window;
            this.TabPageMain.BorderColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.TabPageMain.Controls.Add(this.tabPage1);
            this.TabPageMain.Controls.Add(this.tabPage2);
            this.TabPageMain.Location = new Point(5, 0xbc);
            this.TabPageMain.Name = "TabPageMain";
            this.TabPageMain.SelectedIndex = 0;
            this.TabPageMain.Size = new Size(0xc9, 0xf4);
            this.TabPageMain.TabIndex = 10;
            this.tabPage1.Controls.Add(this.txt_MaxFreeAmt);
            this.tabPage1.Controls.Add(this.talsavelGBox4);
            this.tabPage1.Controls.Add(this.lbl_IsRevoked);
            this.tabPage1.Controls.Add(this.lbl_MaxFreeAmt);
            this.tabPage1.Controls.Add(this.txt_MaxDiscAmt);
            this.tabPage1.Controls.Add(this.lbl_MaxDiscAmt);
            this.tabPage1.Controls.Add(this.txt_MaxOddment);
            this.tabPage1.Controls.Add(this.lbl_MaxOddment);
            this.tabPage1.Controls.Add(this.talsavelLbl5);
            this.tabPage1.Controls.Add(this.txt_DiscAllPercent);
            this.tabPage1.Controls.Add(this.lbl_DiscAllPercent);
            this.tabPage1.Location = new Point(4, 0x1a);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0xc1, 0xd6);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "权限";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.txt_MaxFreeAmt.BorderStyle = BorderStyle.None;
            this.txt_MaxFreeAmt.EmptyTextTip = "请输入招待额";
            this.txt_MaxFreeAmt.EmptyTextTipColor = Color.DarkGray;
            this.txt_MaxFreeAmt.Font = new Font("微软雅黑", 9f);
            this.txt_MaxFreeAmt.Location = new Point(0x55, 0x4d);
            this.txt_MaxFreeAmt.MaxLength = 4;
            this.txt_MaxFreeAmt.Name = "txt_MaxFreeAmt";
            this.txt_MaxFreeAmt.Size = new Size(0x5c, 0x10);
            this.txt_MaxFreeAmt.TabIndex = 14;
            this.talsavelGBox4.BackColor = Color.Transparent;
            this.talsavelGBox4.Controls.Add(this.rdo_no);
            this.talsavelGBox4.Controls.Add(this.rdo_yes);
            this.talsavelGBox4.Location = new Point(0x55, 0x5b);
            this.talsavelGBox4.Name = "talsavelGBox4";
            this.talsavelGBox4.Size = new Size(0x5c, 0x1a);
            this.talsavelGBox4.TabIndex = 0x15;
            this.talsavelGBox4.TabStop = false;
            this.rdo_no.AutoSize = true;
            this.rdo_no.BackColor = Color.Transparent;
            this.rdo_no.Font = new Font("微软雅黑", 9f);
            this.rdo_no.Location = new Point(0x30, 6);
            this.rdo_no.Name = "rdo_no";
            this.rdo_no.Size = new Size(0x26, 0x15);
            this.rdo_no.TabIndex = 0x10;
            this.rdo_no.Text = "否";
            this.rdo_no.UseVisualStyleBackColor = false;
            this.rdo_yes.AutoSize = true;
            this.rdo_yes.BackColor = Color.Transparent;
            this.rdo_yes.Checked = true;
            this.rdo_yes.Font = new Font("微软雅黑", 9f);
            this.rdo_yes.Location = new Point(5, 6);
            this.rdo_yes.Name = "rdo_yes";
            this.rdo_yes.Size = new Size(0x26, 0x15);
            this.rdo_yes.TabIndex = 15;
            this.rdo_yes.TabStop = true;
            this.rdo_yes.Text = "是";
            this.rdo_yes.UseVisualStyleBackColor = false;
            this.lbl_IsRevoked.AutoSize = true;
            this.lbl_IsRevoked.BackColor = Color.Transparent;
            this.lbl_IsRevoked.Font = new Font("微软雅黑", 9f);
            this.lbl_IsRevoked.ForeColor = Color.Blue;
            this.lbl_IsRevoked.Location = new Point(0x1c, 0x65);
            this.lbl_IsRevoked.Name = "lbl_IsRevoked";
            this.lbl_IsRevoked.Size = new Size(0x3b, 0x11);
            this.lbl_IsRevoked.TabIndex = 20;
            this.lbl_IsRevoked.Text = "是否启用:";
            this.lbl_MaxFreeAmt.AutoSize = true;
            this.lbl_MaxFreeAmt.BackColor = Color.Transparent;
            this.lbl_MaxFreeAmt.Font = new Font("微软雅黑", 9f);
            this.lbl_MaxFreeAmt.ForeColor = Color.Blue;
            this.lbl_MaxFreeAmt.Location = new Point(4, 0x4f);
            this.lbl_MaxFreeAmt.Name = "lbl_MaxFreeAmt";
            this.lbl_MaxFreeAmt.Size = new Size(0x53, 0x11);
            this.lbl_MaxFreeAmt.TabIndex = 0x12;
            this.lbl_MaxFreeAmt.Text = "最大招待金额:";
            this.txt_MaxDiscAmt.BorderStyle = BorderStyle.None;
            this.txt_MaxDiscAmt.EmptyTextTip = "请输入折扣金额";
            this.txt_MaxDiscAmt.EmptyTextTipColor = Color.DarkGray;
            this.txt_MaxDiscAmt.Font = new Font("微软雅黑", 9f);
            this.txt_MaxDiscAmt.Location = new Point(0x55, 0x22);
            this.txt_MaxDiscAmt.MaxLength = 4;
            this.txt_MaxDiscAmt.Name = "txt_MaxDiscAmt";
            this.txt_MaxDiscAmt.Size = new Size(0x5c, 0x10);
            this.txt_MaxDiscAmt.TabIndex = 12;
            this.lbl_MaxDiscAmt.AutoSize = true;
            this.lbl_MaxDiscAmt.BackColor = Color.Transparent;
            this.lbl_MaxDiscAmt.Font = new Font("微软雅黑", 9f);
            this.lbl_MaxDiscAmt.ForeColor = Color.Blue;
            this.lbl_MaxDiscAmt.Location = new Point(4, 0x24);
            this.lbl_MaxDiscAmt.Name = "lbl_MaxDiscAmt";
            this.lbl_MaxDiscAmt.Size = new Size(0x53, 0x11);
            this.lbl_MaxDiscAmt.TabIndex = 15;
            this.lbl_MaxDiscAmt.Text = "最大折扣金额:";
            this.txt_MaxOddment.BorderStyle = BorderStyle.None;
            this.txt_MaxOddment.EmptyTextTip = "请输入去零金额";
            this.txt_MaxOddment.EmptyTextTipColor = Color.DarkGray;
            this.txt_MaxOddment.Font = new Font("微软雅黑", 9f);
            this.txt_MaxOddment.Location = new Point(0x56, 0x38);
            this.txt_MaxOddment.MaxLength = 4;
            this.txt_MaxOddment.Name = "txt_MaxOddment";
            this.txt_MaxOddment.Size = new Size(0x5b, 0x10);
            this.txt_MaxOddment.TabIndex = 13;
            this.lbl_MaxOddment.AutoSize = true;
            this.lbl_MaxOddment.BackColor = Color.Transparent;
            this.lbl_MaxOddment.Font = new Font("微软雅黑", 9f);
            this.lbl_MaxOddment.ForeColor = Color.Blue;
            this.lbl_MaxOddment.Location = new Point(4, 0x3a);
            this.lbl_MaxOddment.Name = "lbl_MaxOddment";
            this.lbl_MaxOddment.Size = new Size(0x53, 0x11);
            this.lbl_MaxOddment.TabIndex = 12;
            this.lbl_MaxOddment.Text = "最大去零金额:";
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = Color.Transparent;
            this.talsavelLbl5.Font = new Font("微软雅黑", 9f);
            this.talsavelLbl5.ForeColor = Color.Blue;
            this.talsavelLbl5.Location = new Point(0xa6, 13);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new Size(0x13, 0x11);
            this.talsavelLbl5.TabIndex = 11;
            this.talsavelLbl5.Text = "%";
            this.txt_DiscAllPercent.BorderStyle = BorderStyle.None;
            this.txt_DiscAllPercent.EmptyTextTip = "请输入折扣率";
            this.txt_DiscAllPercent.EmptyTextTipColor = Color.DarkGray;
            this.txt_DiscAllPercent.Font = new Font("微软雅黑", 9f);
            this.txt_DiscAllPercent.Location = new Point(0x56, 11);
            this.txt_DiscAllPercent.MaxLength = 4;
            this.txt_DiscAllPercent.Name = "txt_DiscAllPercent";
            this.txt_DiscAllPercent.Size = new Size(0x4f, 0x10);
            this.txt_DiscAllPercent.TabIndex = 11;
            this.lbl_DiscAllPercent.AutoSize = true;
            this.lbl_DiscAllPercent.BackColor = Color.Transparent;
            this.lbl_DiscAllPercent.Font = new Font("微软雅黑", 9f);
            this.lbl_DiscAllPercent.ForeColor = Color.Blue;
            this.lbl_DiscAllPercent.Location = new Point(0x10, 13);
            this.lbl_DiscAllPercent.Name = "lbl_DiscAllPercent";
            this.lbl_DiscAllPercent.Size = new Size(0x47, 0x11);
            this.lbl_DiscAllPercent.TabIndex = 9;
            this.lbl_DiscAllPercent.Text = "全单折扣率:";
            this.tabPage2.Controls.Add(this.talsavelGBox1);
            this.tabPage2.Controls.Add(this.lbo_RoleIdsS);
            this.tabPage2.Controls.Add(this.lbo_RoleIds);
            this.tabPage2.Location = new Point(4, 0x1a);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0xc1, 0xd6);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "角色";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.talsavelGBox1.BackColor = Color.Transparent;
            this.talsavelGBox1.Controls.Add(this.btn_RoleIdsDA);
            this.talsavelGBox1.Controls.Add(this.btn_RoleIdsDO);
            this.talsavelGBox1.Controls.Add(this.btn_RoleIdsSO);
            this.talsavelGBox1.Controls.Add(this.btn_RoleIdsSA);
            this.talsavelGBox1.Dock = DockStyle.Top;
            this.talsavelGBox1.Location = new Point(0x4b, 3);
            this.talsavelGBox1.Name = "talsavelGBox1";
            this.talsavelGBox1.Size = new Size(0x26, 0x83);
            this.talsavelGBox1.TabIndex = 0x15;
            this.talsavelGBox1.TabStop = false;
            this.btn_RoleIdsDA.Anchor = AnchorStyles.Top;
            this.btn_RoleIdsDA.BackColor = Color.Transparent;
            this.btn_RoleIdsDA.Cursor = Cursors.Hand;
            this.btn_RoleIdsDA.DialogResult = DialogResult.None;
            this.btn_RoleIdsDA.DownImage = null;
            this.btn_RoleIdsDA.HoverImage = null;
            this.btn_RoleIdsDA.Location = new Point(6, 0x63);
            this.btn_RoleIdsDA.Name = "btn_RoleIdsDA";
            this.btn_RoleIdsDA.NormalImage = Properties.Resources.btns_allleft;
            this.btn_RoleIdsDA.Size = new Size(0x18, 0x18);
            this.btn_RoleIdsDA.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btn_RoleIdsDA.TabIndex = 3;
            this.btn_RoleIdsDA.TabStop = false;
            this.btn_RoleIdsDA.ToolTipText = null;
            this.btn_RoleIdsDA.Click += new EventHandler(this.btn_RoleIdsDA_Click);
            this.btn_RoleIdsDO.Anchor = AnchorStyles.Top;
            this.btn_RoleIdsDO.BackColor = Color.Transparent;
            this.btn_RoleIdsDO.Cursor = Cursors.Hand;
            this.btn_RoleIdsDO.DialogResult = DialogResult.None;
            this.btn_RoleIdsDO.DownImage = null;
            this.btn_RoleIdsDO.HoverImage = null;
            this.btn_RoleIdsDO.Location = new Point(6, 70);
            this.btn_RoleIdsDO.Name = "btn_RoleIdsDO";
            this.btn_RoleIdsDO.NormalImage = Properties.Resources.btns_left;
            this.btn_RoleIdsDO.Size = new Size(0x18, 0x18);
            this.btn_RoleIdsDO.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btn_RoleIdsDO.TabIndex = 3;
            this.btn_RoleIdsDO.TabStop = false;
            this.btn_RoleIdsDO.ToolTipText = null;
            this.btn_RoleIdsDO.Click += new EventHandler(this.btn_RoleIdsDO_Click);
            this.btn_RoleIdsSO.Anchor = AnchorStyles.Top;
            this.btn_RoleIdsSO.BackColor = Color.Transparent;
            this.btn_RoleIdsSO.Cursor = Cursors.Hand;
            this.btn_RoleIdsSO.DialogResult = DialogResult.None;
            this.btn_RoleIdsSO.DownImage = null;
            this.btn_RoleIdsSO.HoverImage = null;
            this.btn_RoleIdsSO.Location = new Point(6, 0x2a);
            this.btn_RoleIdsSO.Name = "btn_RoleIdsSO";
            this.btn_RoleIdsSO.NormalImage = Properties.Resources.btns_right;
            this.btn_RoleIdsSO.Size = new Size(0x18, 0x18);
            this.btn_RoleIdsSO.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btn_RoleIdsSO.TabIndex = 3;
            this.btn_RoleIdsSO.TabStop = false;
            this.btn_RoleIdsSO.ToolTipText = null;
            this.btn_RoleIdsSO.Click += new EventHandler(this.btn_RoleIdsSO_Click);
            this.btn_RoleIdsSA.Anchor = AnchorStyles.Top;
            this.btn_RoleIdsSA.BackColor = Color.Transparent;
            this.btn_RoleIdsSA.Cursor = Cursors.Hand;
            this.btn_RoleIdsSA.DialogResult = DialogResult.None;
            this.btn_RoleIdsSA.DownImage = null;
            this.btn_RoleIdsSA.HoverImage = null;
            this.btn_RoleIdsSA.Location = new Point(6, 13);
            this.btn_RoleIdsSA.Name = "btn_RoleIdsSA";
            this.btn_RoleIdsSA.NormalImage = Properties.Resources.btns_allright;
            this.btn_RoleIdsSA.Size = new Size(0x18, 0x18);
            this.btn_RoleIdsSA.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btn_RoleIdsSA.TabIndex = 3;
            this.btn_RoleIdsSA.TabStop = false;
            this.btn_RoleIdsSA.ToolTipText = null;
            this.btn_RoleIdsSA.Click += new EventHandler(this.btn_RoleIdsSA_Click);
            this.lbo_RoleIdsS.Dock = DockStyle.Right;
            this.lbo_RoleIdsS.FormattingEnabled = true;
            this.lbo_RoleIdsS.ItemHeight = 12;
            this.lbo_RoleIdsS.Location = new Point(0x71, 3);
            this.lbo_RoleIdsS.Name = "lbo_RoleIdsS";
            this.lbo_RoleIdsS.SelectionMode = SelectionMode.MultiExtended;
            this.lbo_RoleIdsS.Size = new Size(0x4d, 0xd0);
            this.lbo_RoleIdsS.TabIndex = 0x12;
            this.lbo_RoleIdsS.MouseDoubleClick += new MouseEventHandler(this.lbo_RoleIdsS_MouseDoubleClick);
            this.lbo_RoleIds.Dock = DockStyle.Left;
            this.lbo_RoleIds.FormattingEnabled = true;
            this.lbo_RoleIds.ItemHeight = 12;
            this.lbo_RoleIds.Location = new Point(3, 3);
            this.lbo_RoleIds.Name = "lbo_RoleIds";
            this.lbo_RoleIds.SelectionMode = SelectionMode.MultiExtended;
            this.lbo_RoleIds.Size = new Size(0x48, 0xd0);
            this.lbo_RoleIds.TabIndex = 0x11;
            this.lbo_RoleIds.MouseDoubleClick += new MouseEventHandler(this.lbo_RoleIds_MouseDoubleClick);
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = Color.Transparent;
            this.talsavelLbl1.Font = new Font("微软雅黑", 9f);
            this.talsavelLbl1.ForeColor = Color.Red;
            this.talsavelLbl1.Location = new Point(0x3d, 0x11);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new Size(13, 0x11);
            this.talsavelLbl1.TabIndex = 0x12;
            this.talsavelLbl1.Text = "*";
            this.txt_Msort.BorderStyle = BorderStyle.None;
            this.txt_Msort.EmptyTextTip = "请输入排序值";
            this.txt_Msort.EmptyTextTipColor = Color.DarkGray;
            this.txt_Msort.Font = new Font("微软雅黑", 9f);
            this.txt_Msort.Location = new Point(0x47, 0x7e);
            this.txt_Msort.MaxLength = 4;
            this.txt_Msort.Name = "txt_Msort";
            this.txt_Msort.Size = new Size(0x87, 0x10);
            this.txt_Msort.TabIndex = 8;
            this.lbl_Msort.AutoSize = true;
            this.lbl_Msort.BackColor = Color.Transparent;
            this.lbl_Msort.Font = new Font("微软雅黑", 9f);
            this.lbl_Msort.ForeColor = Color.Blue;
            this.lbl_Msort.Location = new Point(0x1f, 0x7e);
            this.lbl_Msort.Name = "lbl_Msort";
            this.lbl_Msort.Size = new Size(0x23, 0x11);
            this.lbl_Msort.TabIndex = 15;
            this.lbl_Msort.Text = "排序:";
            this.lbl_Telephone.AutoSize = true;
            this.lbl_Telephone.BackColor = Color.Transparent;
            this.lbl_Telephone.Font = new Font("微软雅黑", 9f);
            this.lbl_Telephone.ForeColor = Color.Blue;
            this.lbl_Telephone.Location = new Point(7, 0x69);
            this.lbl_Telephone.Name = "lbl_Telephone";
            this.lbl_Telephone.Size = new Size(0x3b, 0x11);
            this.lbl_Telephone.TabIndex = 5;
            this.lbl_Telephone.Text = "联系电话:";
            this.lbl_Dept.AutoSize = true;
            this.lbl_Dept.BackColor = Color.Transparent;
            this.lbl_Dept.Font = new Font("微软雅黑", 9f);
            this.lbl_Dept.ForeColor = Color.Blue;
            this.lbl_Dept.Location = new Point(7, 0x52);
            this.lbl_Dept.Name = "lbl_Dept";
            this.lbl_Dept.Size = new Size(0x3b, 0x11);
            this.lbl_Dept.TabIndex = 2;
            this.lbl_Dept.Text = "所属部门:";
            this.lbl_EmpName.AutoSize = true;
            this.lbl_EmpName.BackColor = Color.Transparent;
            this.lbl_EmpName.Font = new Font("微软雅黑", 9f);
            this.lbl_EmpName.ForeColor = Color.Blue;
            this.lbl_EmpName.Location = new Point(7, 0x26);
            this.lbl_EmpName.Name = "lbl_EmpName";
            this.lbl_EmpName.Size = new Size(0x3b, 0x11);
            this.lbl_EmpName.TabIndex = 1;
            this.lbl_EmpName.Text = "员工名称:";
            this.lbl_EmpNo.AutoSize = true;
            this.lbl_EmpNo.BackColor = Color.Transparent;
            this.lbl_EmpNo.Font = new Font("微软雅黑", 9f);
            this.lbl_EmpNo.ForeColor = Color.Blue;
            this.lbl_EmpNo.Location = new Point(7, 0x11);
            this.lbl_EmpNo.Name = "lbl_EmpNo";
            this.lbl_EmpNo.Size = new Size(0x3b, 0x11);
            this.lbl_EmpNo.TabIndex = 0;
            this.lbl_EmpNo.Text = "员工编号:";
            this.GBoxRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GBoxRight.BackColor = Color.Transparent;
            this.GBoxRight.Controls.Add(this.dgv_Employee);
            this.GBoxRight.Controls.Add(this.talsavelPager1);
            this.GBoxRight.Location = new Point(0xdf, 0x58);
            this.GBoxRight.Name = "GBoxRight";
            this.GBoxRight.Size = new Size(630, 0x1b6);
            this.GBoxRight.TabIndex = 0x15;
            this.GBoxRight.TabStop = false;
            this.GBoxRight.Text = "信息列表";
            this.talsavelPager1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.talsavelPager1.BackColor = Color.Transparent;
            this.talsavelPager1.JumpText = "GO";
            this.talsavelPager1.Location = new Point(222, 0x19f);
            this.talsavelPager1.Name = "talsavelPager1";
            this.talsavelPager1.PageIndex = 1;
            this.talsavelPager1.PageSize = 100;
            this.talsavelPager1.RecordCount = 0;
            this.talsavelPager1.Size = new Size(0x195, 20);
            this.talsavelPager1.TabIndex = 20;
            this.talsavelPager1.OnPageChanged += new EventHandler(this.talsavelPager1_OnPageChanged);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.GBoxRight);
            base.Controls.Add(this.GBoxLeft);
            base.Controls.Add(this.GBoxTop);
            base.Name = "UCEmployee";
            base.Size = new Size(0x366, 0x211);
            base.Load += new EventHandler(this.UCEmployee_Load);
            this.GBoxTop.ResumeLayout(false);
            this.GBoxTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Employee)).EndInit();
            this.GBoxLeft.ResumeLayout(false);
            this.GBoxLeft.PerformLayout();
            this.TabPageMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.talsavelGBox4.ResumeLayout(false);
            this.talsavelGBox4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.talsavelGBox1.ResumeLayout(false);
            this.talsavelGBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RoleIdsDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RoleIdsDO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RoleIdsSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RoleIdsSA)).EndInit();
            this.GBoxRight.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Acts only when the logged-in user is "admin". false locks the enable radios and both
        /// role lists, so the admin's own row cannot be disabled or have its roles changed. For any
        /// other user these controls keep their current state.
        /// </summary>
        private void IsAdmin(bool flag)
        {
            if (BaseManager.UserID.Equals("admin"))
            {
                this.rdo_no.Enabled = flag;
                this.rdo_yes.Enabled = flag;
                this.lbo_RoleIds.Enabled = flag;
                this.lbo_RoleIdsS.Enabled = flag;
            }
        }

        private void ClearControls(TalsavelGBox talsavelGBox)
        {
            // Only direct children are cleared. Boxes inside TabPageMain are not reached from
            // GBoxLeft, so tabPage1 is cleared by a separate call.
            foreach (Control ctl in talsavelGBox.Controls)
            {
                if (ctl is TalsavelTxt)
                {
                    ctl.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Only TalsavelTxt boxes placed directly on the page are emptied. The radio pair sits in
        /// its own group box and is not reached.
        /// </summary>
        private void ClearControls(TabPage tbPage)
        {
            foreach (Control ctl in tbPage.Controls)
            {
                if (ctl is TalsavelTxt)
                {
                    ctl.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// A double-click on an available role moves the first selected role into the assigned
        /// list.
        /// </summary>
        private void lbo_RoleIds_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.lbo_RoleIds.SelectedItems.Count > 0)
            {
                // A double-click moves only the first selected item, like the single-move buttons.
                this.lbo_RoleIdsS.Items.Add(this.lbo_RoleIds.SelectedItems[0]);
                this.lbo_RoleIds.Items.Remove(this.lbo_RoleIds.SelectedItems[0]);
            }
        }

        /// <summary>
        /// A double-click on an assigned role moves the first selected role back, like
        /// btn_RoleIdsDO_Click.
        /// </summary>
        private void lbo_RoleIdsS_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.lbo_RoleIdsS.SelectedItems.Count > 0)
            {
                this.lbo_RoleIds.Items.Add(this.lbo_RoleIdsS.SelectedItems[0]);
                this.lbo_RoleIdsS.Items.Remove(this.lbo_RoleIdsS.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Does nothing on an empty grid; otherwise selects the last row and shows its details.
        /// </summary>
        private void LastRow()
        {
            if (this.dgv_Employee.Rows.Count > 0)
            {
                this.dgv_Employee.ClearSelection();
                // The last index is Count - 1; with three rows, row 2 is selected.
                int index = this.dgv_Employee.Rows.Count - 1;
                this.dgv_Employee.Rows[index].Selected = true;
                this.BindDetail(index);
            }
        }

        /// <summary>
        /// Loads the pager's current page, fills DeptNameTxt and RoleTxt row by row, binds the
        /// table and redraws the pager. The filter leaves out every row whose comma-separated
        /// RoleIds holds the id 6 as a whole entry: alone ("6"), first ("6,2"), last ("2,6") or in
        /// the middle ("2,6,3"). Values that only contain the digit, such as "16" or "3,60", are
        /// kept.
        /// </summary>
        private void PageDataLoad()
        {
            int allCount;
            // The filter string goes to GetPageList unchanged. allCount receives the total
            // matching rows across all pages and feeds the pager at the end.
            this.sys_EmployeeTable = this.sys_EmployeeBLL.GetPageList(this.talsavelPager1.PageSize, this.talsavelPager1.PageIndex, "RoleIds <> '6' and RoleIds not like '6,%' and RoleIds not like '%,6' and RoleIds not like '%,6,%'", out allCount).Tables[0];
            // These two display columns are filled per row below. The DeptName grid column binds
            // to DeptNameTxt, not to a field of the table.
            this.sys_EmployeeTable.Columns.Add("DeptNameTxt");
            this.sys_EmployeeTable.Columns.Add("RoleTxt");
            for (int i = 0; i < this.sys_EmployeeTable.Rows.Count; i++)
            {
                DataRow row = this.sys_EmployeeTable.Rows[i];
                if (row["EmpNo"].ToString().Equals("admin") && !BaseManager.UserID.Equals("admin"))
                {
                    // Non-admin users never see the "admin" row; rows marked deleted here are not
                    // shown by the grid once the table is bound.
                    row.Delete();
                }
                else
                {
                    Sys_Dept t = new Sys_Dept();
                    t.Sys_Dept_id = Convert.ToInt64(row["Sys_Dept_id"]);
                    // The department name is filled only when the lookup returns an id above 0;
                    // otherwise DeptNameTxt stays empty.
                    if (this.sys_DeptBLL.GetSingleItem(t).Sys_Dept_id > 0L)
                    {
                        // GetSingleItem is called a second time to get the name, so each shown row
                        // that has a department costs two lookups.
                        row["DeptNameTxt"] = this.sys_DeptBLL.GetSingleItem(t).DeptName;
                    }
                    Sys_Role role = new Sys_Role();
                    role.Rname = row["RoleIds"].ToString();
                    IList<Sys_Role> allItems = this.sys_RoleBLL.GetAllItems(1, role);
                    if (allItems.Count > 0)
                    {
                        string str = string.Empty;
                        for (int j = 0; j < allItems.Count; j++)
                        {
                            // Assigned role names are joined with commas and the last comma is
                            // cut, so roles "A" and "B" give "A,B". With no roles found, RoleTxt
                            // stays empty.
                            str = str + allItems[j].Rname + ",";
                        }
                        row["RoleTxt"] = str.Substring(0, str.Length - 1);
                    }
                }
            }
            // Binding replaces the previous page's table in the grid.
            this.dgv_Employee.DataSource = this.sys_EmployeeTable;
            // The pager receives the total from GetPageList, not the number of rows on this page.
            this.talsavelPager1.DrawControl(allCount);
        }

        /// <summary>
        /// Checks the form in a fixed order and stops at the first failure, with a warning on the
        /// field or on TabPageMain for the tab-page boxes and the role list. It returns true only
        /// when every check passes. The order is required fields, then lengths, then numeric
        /// formats and ranges, then the Strings.IsSqlFilter checks on the free-text boxes.
        /// </summary>
        private bool ValidateControl()
        {
            if (this.txt_EmpNo.Text.Trim().Equals(""))
            {
                BaseManager.ControlWarning(this.txt_EmpNo, "员工编号不能为空！");
                return false;
            }
            if (this.txt_EmpName.Text.Equals(""))
            {
                BaseManager.ControlWarning(this.txt_EmpName, "员工名称不能为空！");
                return false;
            }
            // 0 is the id of the "请选择" placeholder added by BindCbo_Dept.
            if (Convert.ToInt64(this.cbo_Dept.SelectedValue) == 0L)
            {
                BaseManager.ControlWarning(this.cbo_Dept, "请选择所属部门！");
                return false;
            }
            if (this.lbo_RoleIdsS.Items.Count == 0)
            {
                BaseManager.ControlWarning(this.TabPageMain, "请选择员工角色！");
                return false;
            }
            // The limit is counted by GetStringLength. The message gives it as 10 letters or 5
            // Chinese characters.
            if (ValidateHelper.GetStringLength(this.txt_EmpNo.Text.Trim()) > 10)
            {
                BaseManager.ControlWarning(this.txt_EmpNo, "员工编号不能超过:\n\r10个英文字母或5个汉字！");
                return false;
            }
            if (ValidateHelper.GetStringLength(this.txt_EmpName.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(this.txt_EmpName, "员工名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            // The password gets only a length check and the filter check below. An empty box
            // passes, which the edit save needs to keep the stored password.
            if (ValidateHelper.GetStringLength(this.txt_EmpPwd.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(this.txt_EmpPwd, "员工密码过长！");
                return false;
            }
            if (ValidateHelper.GetStringLength(this.txt_Telephone.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(this.txt_Telephone, "联系电话过长！");
                return false;
            }
            if (ValidateHelper.GetStringLength(this.txt_Brief.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(this.txt_Brief, "备注！");
                return false;
            }
            // The text must be at most 4 characters and, when not empty, must match
            // IsValidBZAndSH. The message gives the 0 to 100 integer rule.
            if (((ValidateHelper.GetStringLength(this.txt_DiscAllPercent.Text.Trim()) > 4) || (!ValidateHelper.RegexValidate(ValidateHelper.IsValidBZAndSH, this.txt_DiscAllPercent.Text) && (this.txt_DiscAllPercent.Text != string.Empty))))
            {
                BaseManager.ControlWarning(this.TabPageMain, "全单折扣必须为\n\r大于等于0小于等于100的整数！");
                return false;
            }
            int result = 0;
            // result stays 0 when the box is empty, so an empty value passes the range check below
            // and is saved as 0.
            if (((ValidateHelper.GetStringLength(this.txt_MaxOddment.Text.Trim()) > 4) || (!int.TryParse(this.txt_MaxOddment.Text, out result) && (this.txt_MaxOddment.Text != string.Empty))))
            {
                BaseManager.ControlWarning(this.TabPageMain, "食品去零必须为4位整数！");
                return false;
            }
            // The allowed range is 0 to 2000 inclusive. "2500" passes the 4-character check and
            // parses, but is rejected here.
            if ((result < 0) || (result > 0x7d0))
            {
                BaseManager.ControlWarning(this.TabPageMain, "食品去零必须为\n\r0至2000之间的整数！");
                return false;
            }
            // MaxDiscAmt, MaxFreeAmt and Sort each have a 4-character limit and an IsValidNum
            // match, and an empty box passes each check.
            if (((ValidateHelper.GetStringLength(this.txt_MaxDiscAmt.Text.Trim()) > 4) || (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txt_MaxDiscAmt.Text) && (this.txt_MaxDiscAmt.Text != string.Empty))))
            {
                BaseManager.ControlWarning(this.TabPageMain, "最大折扣价必须为4位内的数字！");
                return false;
            }
            if (((ValidateHelper.GetStringLength(this.txt_MaxFreeAmt.Text.Trim()) > 4) || (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txt_MaxFreeAmt.Text) && (this.txt_MaxFreeAmt.Text != string.Empty))))
            {
                BaseManager.ControlWarning(this.TabPageMain, "最大招待额必须为4位内的数字！");
                return false;
            }
            if (((ValidateHelper.GetStringLength(this.txt_Msort.Text.Trim()) > 4) || (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txt_Msort.Text) && (this.txt_Msort.Text != string.Empty))))
            {
                BaseManager.ControlWarning(this.txt_Msort, "排序必须为4位内的数字！");
                return false;
            }
            // Each free-text box is checked with Strings.IsSqlFilter, and a true result rejects
            // the form with a message naming that field.
            if (Strings.IsSqlFilter(this.txt_EmpNo.Text.Trim()))
            {
                BaseManager.ControlWarning(this.txt_EmpNo, "员工编号中包含特殊字符！");
                return false;
            }
            if (Strings.IsSqlFilter(this.txt_EmpName.Text.Trim()))
            {
                BaseManager.ControlWarning(this.txt_EmpName, "员工名称中包含特殊字符！");
                return false;
            }
            if (Strings.IsSqlFilter(this.txt_EmpPwd.Text.Trim()))
            {
                BaseManager.ControlWarning(this.txt_EmpPwd, "员工密码中包含特殊字符！");
                return false;
            }
            if (Strings.IsSqlFilter(this.txt_Telephone.Text.Trim()))
            {
                BaseManager.ControlWarning(this.txt_Telephone, "员工联系电话中包含特殊字符！");
                return false;
            }
            if (Strings.IsSqlFilter(this.txt_Brief.Text.Trim()))
            {
                BaseManager.ControlWarning(this.txt_Brief, "员工备注中包含特殊字符！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Load runs when the control is first shown. Later refreshes come from the pager, the save
        /// handlers and the password reset, all through PageDataLoad.
        /// </summary>
        private void UCEmployee_Load(object sender, EventArgs e)
        {
            // The configured page size replaces the designer's 100. AutoGenerateColumns must be
            // off before the first bind, so that only the designer's columns appear; the hidden
            // ones carry the ids and the stored password.
            this.talsavelPager1.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            this.dgv_Employee.AutoGenerateColumns = false;
            // The departments must be bound before PageDataLoad, because selecting the first row
            // calls BindDetail, which sets cbo_Dept.SelectedValue.
            this.BindCbo_Dept();
            this.PageDataLoad();
        }

        /// <summary>
        /// Power is read only in the constructor. Setting it after Instance has built the control
        /// does not change the existing buttons.
        /// </summary>
        public static bool Power
        {
            get
            {
                return fn;
            }
            set
            {
                fn = value;
            }
        }

        /// <summary>
        /// The constructor is private, so this is the only way to get the control. Setting Instance
        /// to null makes the next get build a fresh control that reads Power again.
        /// </summary>
        public static UCEmployee Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCEmployee();
                }
                return instance;
            }
            set
            {
                // Assigning only swaps the cached reference; the previous control is left as it
                // is.
                instance = value;
            }
        }
    }
}
