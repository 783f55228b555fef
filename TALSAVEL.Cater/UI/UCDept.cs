/*
 * Shows departments one page at a time in a grid and edits the selected one in the side panel. On
 * Load the page size is read from the XML settings, the department type combo box is filled, and
 * the first page is fetched. PageDataLoad adds a readable type name and a status text to each
 * fetched row. Selecting a grid row copies its cells into the editors through BindDetail. Add and
 * Edit only prepare the panel, and the OK handler validates, rejects duplicate numbers and names,
 * writes through the BLL and reloads the page. After each successful add, edit or delete, the
 * shared employee and food kind screens are discarded so they are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using System.Collections;
using ControlTALSAVEL;
using TALSAVEL.Cater.Common;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 部门
    /// </summary>
    public partial class UCDept : TalsavelUC
    {
        /// <summary>
        /// One shared screen is reached through Instance. Setting Instance to null makes the next
        /// access build a fresh one.
        /// </summary>
        private static UCDept instance;
        #region 操作对象和变量
        /// <summary>
        /// Both BLL objects are created once for each control and reused by every handler.
        /// sys_DeptBLL reads and writes departments, and sys_DeptTypeBLL fills the combo box and
        /// looks up a type name for each row.
        /// </summary>
        Sys_DeptBLL sys_DeptBLL = new Sys_DeptBLL();
        Sys_DeptTypeBLL sys_DeptTypeBLL = new Sys_DeptTypeBLL();
        /// <summary>
        /// Holds the page table last bound to the grid and stays null until the first PageDataLoad.
        /// It is assigned before the grid's DataSource is set, so the SelectionChanged raised by
        /// binding already compares against the new table.
        /// </summary>
        DataTable sys_DeptTypeTable=null;
        #endregion

        #region 构造器
        /// <summary>
        /// The constructor is private, so the control can only be built through Instance.
        /// </summary>
        private UCDept()
        {
            InitializeComponent();
            // Power is read only here, so a change to it takes effect only once the instance is
            // rebuilt. When it is true, every list button starts disabled.
            if (Power)
            {
                
                this.BtnDeptTypeList.OKEnabled = false;
                this.BtnDeptTypeList.CancelEnabled = false;
                this.BtnDeptTypeList.AddEnabled = false;
                this.BtnDeptTypeList.DelEnabled = false;
                this.BtnDeptTypeList.EditEnabled = false;
                this.BtnDeptTypeList.PrintEnabled = false;
            }
            // Filling the parent lets the control take the whole host area it is placed in.
            this.Dock = DockStyle.Fill;

        }
        //获取实例方法
        public static UCDept Instance
        {
            get
            {
                // The first read builds the control, and later reads return the same object until
                // the setter replaces it.
                if (instance == null)
                {
                    instance = new UCDept();

                }
                return instance;
            }
            set
            {
                // Assigning null discards the shared control, so the next read of Instance runs
                // the constructor again and rereads Power.
                instance = value;
            }
        }
        /// <summary>
        /// Static, so the flag is shared by every UCDept ever built.
        /// </summary>
        static bool power = false;
        /// <summary>
        /// 是否拥有权限
        /// </summary>
        public static bool Power
        {
            get { return UCDept.power; }
            set { UCDept.power = value; }
        }
        #endregion

        #region 事件
        private void UCDept_Load(object sender, EventArgs e)
        {
            // The page size from the XML settings replaces the designer's 100 before the first
            // page loads.
            PgrDeptType.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            // BindCbo must run before PageDataLoad. Binding the grid raises SelectionChanged, and
            // BindDetail then sets cboDeptType.SelectedValue, which needs the combo box's list to
            // be in place.
            BindCbo();
            PageDataLoad();
        }
        /// <summary>
        /// This handler clears the editors for a new entry but does not set the button flags
        /// itself. The OK handler later treats BtnDeptTypeList.AddEnabled as the sign that an add
        /// is in progress.
        /// </summary>
        private void talsavelBtnList1_Add_Click(object sender, EventArgs e)
        {
            BaseManager.ControlInfo(BtnDeptTypeList.btn_Add, "请在信息列表中填入信息。\n\r点击确定进行添加。");
            txtDeptNo.Text = string.Empty;
            txtDeptName.Text = string.Empty;
            // Index 0 is the "请选择" placeholder inserted by BindCbo, which ValidateControl rejects
            // until a real type is chosen.
            cboDeptType.SelectedIndex = 0;
            // A new department starts as enabled, which the OK handler stores as IsRevoked 1.
            rdoYes.Checked = true;
            txtSort.Text = string.Empty;
            txtRemark.Text = string.Empty;
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
        }
        /// <summary>
        /// Only the caption and the hint change here. The panel keeps the values that BindDetail
        /// copied from the selected row, and the user edits them in place.
        /// </summary>
        private void talsavelBtnList1_Edit_Click(object sender, EventArgs e)
        {
            BaseManager.ControlInfo(BtnDeptTypeList.btn_Edit, "请在信息列表中修改信息。\n\r点击确定进行修改。");
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
        }
        /// <summary>
        /// Cancel discards typed values by reloading row 0 of the current page into the panel, not
        /// the row that was selected before.
        /// </summary>
        private void talsavelBtnList1_Cancel_Click(object sender, EventArgs e)
        {
            FirstRow();
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }
        /// <summary>
        /// Deletes the selected department after three gates: the page must have rows, a row must
        /// be selected, and the department must have no employees. The user must then confirm.
        /// </summary>
        private void talsavelBtnList1_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows holds only the current page, so this fires when the loaded page is empty.
                if (this.dgv_DeptTypeList.Rows.Count < 1)
                {
                    BaseManager.ControlInfo(BtnDeptTypeList.btn_Del, "列表为空！");
                    return;
                }
                // The designer sets MultiSelect to false, so at most one row can be selected here.
                if (this.dgv_DeptTypeList.SelectedRows.Count > 0)
                {
                    // Column 0 is the hidden Sys_Dept_id column, the first one added to the grid.
                    string Sys_Dept_id = this.dgv_DeptTypeList.CurrentRow.Cells[0].Value.ToString();

                    // The usage check runs before the confirmation, so a department with employees
                    // is refused without asking.
                    if (CheckIsUsing(Convert.ToInt64(Sys_Dept_id)))
                    {
                        BaseManager.ControlInfo(BtnDeptTypeList.btn_Del, "部门被使用不可删除！");
                        return;
                    }
                    // Nothing is deleted unless the dialog returns OK. Cancelling leaves the grid
                    // and panel untouched.
                    DialogResult res = TalsavelMsgBox.Show(null, "你确定要删除选择的列吗？", "提示信息", TalsavelMsgBoxIcon.Question,TalsavelMsgBoxButtons.OKCancel);
                    if (res == DialogResult.OK)
                    {
                        // Only "ok" counts as success. Any other result leaves the list as it is
                        // and shows no message.
                        string str = sys_DeptBLL.DelObjs(Sys_Dept_id);
                        if (str.Equals("ok"))
                        {
                            // The reload fetches the pager's current page again, so the deleted
                            // row disappears and SelectionChanged refills the panel.
                            PageDataLoad();
                            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            // The employee and food kind screens are dropped so they are rebuilt
                            // with the current department list the next time they are opened.
                            UCEmployee.Instance = null;
                            UCFoodKind.Instance = null;

                            BaseManager.ControlInfo(BtnDeptTypeList.btn_Del, "删除成功");
                            // The action log records only the area and the action name. The other
                            // fields are passed empty.
                            LogActionHelper.AddAction("部门管理", "", "删除", "", "");
                        }

                    }
                }
                else
                {
                    BaseManager.ControlInfo(BtnDeptTypeList.btn_Del, "请选择需要删除的列！");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed id conversion, is logged and the screen stays
                // as it was.
                LogErrorHelper.Add(ex);
            }
        }
        /// <summary>
        /// Saves the panel as a new or changed department, depending on which mode the button flags
        /// show. Empty sort text becomes 0, so txtSort "" gives Sort 0 and "12" gives 12. Any
        /// lookup or write that does not succeed returns early with a warning placed on the
        /// offending control or button.
        /// </summary>
        private void talsavelBtnList1_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControl())
                {
                    // The same object is built for both paths from the editor values. Its id keeps
                    // its default until the edit branch fills it in.
                    Sys_Dept sys_Dept = new Sys_Dept();
                    sys_Dept.DeptNo = txtDeptNo.Text.Trim();
                    sys_Dept.DeptName = txtDeptName.Text.Trim();
                    // SelectedValue is the Sys_DeptType_id of the chosen item, because BindCbo set
                    // it as the ValueMember. The placeholder with id 0 has already been rejected
                    // by ValidateControl.
                    sys_Dept.Sys_DeptType_id = Convert.ToInt64(cboDeptType.SelectedValue);
                    // 1 is shown in the grid as 启用 and 0 as 未启用, matching PageDataLoad.
                    sys_Dept.IsRevoked = rdoYes.Checked ? 1 : 0;
                    // An empty field stores 0. Other text has already passed the numeric check in
                    // ValidateControl before it is converted.
                    sys_Dept.Sort = txtSort.Text.Equals("") ? 0 : Convert.ToInt32(txtSort.Text);
                    sys_Dept.Brief = txtRemark.Text.Trim();
                    // Add mode is recognised by AddEnabled. It is tested before EditEnabled, so it
                    // wins if both are set.
                    if (BtnDeptTypeList.AddEnabled) //添加
                    {
                        // A non-zero id from the lookup means a clash. Modes 1 and 3 pair with the
                        // number and name warnings below.
                        if (sys_DeptBLL.GetSingleItem(1, sys_Dept).Sys_Dept_id != 0)
                        {
                            BaseManager.ControlWarning(txtDeptNo, "部门编号不能重复!");
                            return;
                        }
                        if (sys_DeptBLL.GetSingleItem(3, sys_Dept).Sys_Dept_id != 0)
                        {
                            BaseManager.ControlWarning(txtDeptName, "部门名称不能重复!");
                            return;
                        }
                        // Both duplicate checks must pass before anything is written.
                        if (sys_DeptBLL.AddObj(sys_Dept).Equals("ok"))
                        {
                            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            PageDataLoad();
                            // After adding, the first row of the reloaded page is selected and
                            // shown, not the new record.
                            FirstRow();
                            // These flags return the button list to its browsing state, with OK
                            // and Cancel off. The next OK therefore runs neither branch until Add
                            // or Edit sets the flags again.
                            BtnDeptTypeList.EditEnabled = true;
                            BtnDeptTypeList.AddEnabled = true;
                            BtnDeptTypeList.DelEnabled = true;
                            BtnDeptTypeList.OKEnabled = false;
                            BtnDeptTypeList.CancelEnabled = false;
                            UCEmployee.Instance = null;
                            UCFoodKind.Instance = null;
                            BaseManager.ControlInfo(BtnDeptTypeList.btn_OK, "添加成功！");
                            LogActionHelper.AddAction("部门管理", "", "添加", "", "");
                        }
                        else
                        {
                            // On failure a warning tooltip appears 5 pixels to the right of the OK
                            // button and 36 pixels above its top. It stays for SubmitShowTime.
                            BaseManager.SetToolTipInfo("添加失败", "警告", ToolTipIcon.Warning, this, false, BtnDeptTypeList.btn_OK.Right + 5, BtnDeptTypeList.btn_OK.Top - 36, TalsavelUC.SubmitShowTime);
                        }
                        // Returning here keeps the edit branch from running after an add, whether
                        // it succeeded or not.
                        return;
                    }
                    // Reached only when AddEnabled is false. The record to change is taken from
                    // the grid row that is selected at the moment OK is pressed.
                    if (BtnDeptTypeList.EditEnabled)//修改
                    {
                        if (this.dgv_DeptTypeList.SelectedRows.Count > 0)
                        {
                            // The row index is kept so the same position can be selected again
                            // after the list reloads.
                            int index = dgv_DeptTypeList.SelectedRows[0].Index;
                            // The id is set before the duplicate lookups so that modes 2 and 4
                            // receive the record being edited.
                            sys_Dept.Sys_Dept_id = Convert.ToInt64(this.dgv_DeptTypeList.Rows[index].Cells["Sys_Dept_id"].Value);
                            if (sys_DeptBLL.GetSingleItem(2, sys_Dept).Sys_Dept_id != 0)
                            {
                              BaseManager.ControlWarning(txtDeptNo, "部门编号不能重复!");
                              return;
                            }
                            if (sys_DeptBLL.GetSingleItem(4, sys_Dept).Sys_Dept_id != 0)
                            {
                                BaseManager.ControlWarning(txtDeptName, "部门名称不能重复!");
                                return;
                            }
                            // Only deactivation is checked against employees. Activating, or
                            // leaving the department active, needs no check.
                            if(rdoNo.Checked)
                            {
                                if(CheckIsUsing(sys_Dept.Sys_Dept_id))
                                {
                                    BaseManager.ControlInfo(BtnDeptTypeList.btn_OK, "部门被使用不可停用！");
                                    return;
                                }
                            }
                            if (sys_DeptBLL.EditObj(sys_Dept).Equals("ok"))
                            {
                                this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                // The reload rebinds the grid and resets its selection, so the
                                // saved index is selected again. For example, after editing the
                                // third row (index 2), index 2 is reselected. If the new sort
                                // value moves rows, that position may now hold another department.
                                PageDataLoad();
                                if (dgv_DeptTypeList.SelectedRows.Count > 0)
                                {
                                    dgv_DeptTypeList.ClearSelection();
                                    dgv_DeptTypeList.Rows[index].Selected = true;
                                }
                                BtnDeptTypeList.EditEnabled = true;
                                BtnDeptTypeList.AddEnabled = true;
                                BtnDeptTypeList.DelEnabled = true;
                                BtnDeptTypeList.OKEnabled = false;
                                BtnDeptTypeList.CancelEnabled = false;
                                UCEmployee.Instance = null;
                                UCFoodKind.Instance = null;
                                BaseManager.ControlInfo(BtnDeptTypeList.btn_OK, "修改成功！");
                                LogActionHelper.AddAction("部门管理", "", "修改", "", "");
                            }
                            else
                            {
                                // A failed edit keeps the typed values in the panel so the user
                                // can try again.
                                BaseManager.ControlInfo(BtnDeptTypeList.btn_OK, "修改失败！");
                            }
                        }
                        else
                        {
                            // With no selected row, nothing is written and the typed values
                            // remain.
                            BaseManager.ControlInfo(BtnDeptTypeList.btn_OK, "请选择修改信息！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only written to the error log. The user sees no message, and the
                // panel keeps its values.
                LogErrorHelper.Add(ex);
            }

        }
        /// <summary>
        /// 验证控件
        /// </summary>
        /// <returns></returns>
        public bool ValidateControl()
        {
            // Checks run in this order and stop at the first failure, so only one warning shows at
            // a time: required fields, then lengths, then special characters.
            if (this.txtDeptNo.Text.Trim().Equals(""))
            {
                // Each failing check puts its warning on the control at fault and returns false at
                // once. The OK handler then writes nothing.
                BaseManager.ControlWarning(txtDeptNo, "部门编号不能为空！");
                return false;
            }
            if (this.txtDeptName.Text.Trim().Equals(""))
            {
                BaseManager.ControlWarning(txtDeptName, "部门名称不能为空！");
                return false;
            }
            // Index 0 is the "请选择" placeholder that BindCbo inserts, so a real type must be
            // chosen.
            if (this.cboDeptType.SelectedIndex == 0)
            {
                BaseManager.ControlWarning(cboDeptType, "部门类型不能为空！");
                return false;
            }
            // The limits follow the messages, where 10 allows 10 English letters or 5 Chinese
            // characters, so a Chinese character counts as two.
            if (ValidateHelper.GetStringLength(this.txtDeptNo.Text.Trim()) > 10)
            {
                BaseManager.ControlWarning(txtDeptNo, "部门编号不能超过:\n\r10个英文字母或5个汉字！");
                return false;
            }
            if (ValidateHelper.GetStringLength(this.txtDeptName.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(txtDeptName, "部门名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            if (ValidateHelper.GetStringLength(this.txtRemark.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(txtRemark, "备注不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }
            // The sort value may hold at most 4 characters.
            if (ValidateHelper.GetStringLength(this.txtSort.Text.Trim()) > 4 || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txtSort.Text))
            {
                // The numeric pattern and the later Convert.ToInt32 in the OK handler both read
                // the untrimmed text, so the value that is converted is exactly the one the
                // pattern accepted.
                BaseManager.ControlWarning(txtSort,"排序值必须为4位内的数字！");
                return false;
            }
            if (Strings.IsSqlFilter(this.txtDeptNo.Text.Trim()))
            {
                // The special-character checks run only after every length check has passed, and
                // they test the trimmed text that the OK handler stores.
                BaseManager.ControlWarning(txtDeptNo, "部门编号中包含特殊字符！");
                return false;
            }
            if (Strings.IsSqlFilter(this.txtDeptName.Text.Trim()))
            {
                BaseManager.ControlWarning(txtDeptName, "部门名称中包含特殊字符！");
                return false;
            }
            if (Strings.IsSqlFilter(this.txtRemark.Text.Trim()))
            {
                BaseManager.ControlWarning(txtRemark, "备注中包含特殊字符！");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fires on user clicks and also when PageDataLoad rebinds the grid. Any values typed into
        /// the panel are overwritten by the newly selected row.
        /// </summary>
        private void dgv_MenuList_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_DeptTypeList.SelectedRows.Count > 0)
            {
                int index = this.dgv_DeptTypeList.SelectedRows[0].Index;
                // The index is checked against the loaded page table so BindDetail never reads
                // past it.
                if (index < this.sys_DeptTypeTable.Rows.Count && index >= 0)
                    BindDetail(index);
            }
        }
        /// <summary>
        /// The pager has already moved to its new PageIndex, and PageDataLoad reads it to fetch
        /// that page.
        /// </summary>
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            PageDataLoad();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 分页加载
        /// </summary>
        private void PageDataLoad()
        {
            // GetPageList fills this out value with the total number of departments, not the rows
            // on this page.
            int _totalcount = 0;
            // Each call fetches a new table, so the two display columns below are added to it
            // fresh every time.
            this.sys_DeptTypeTable = sys_DeptBLL.GetPageList(this.PgrDeptType.PageSize, this.PgrDeptType.PageIndex, out _totalcount).Tables[0];
            // The two new columns bind by DataPropertyName to the grid columns of the same names.
            // Sys_DeptType_id_Txt is visible as 部门类型, and IsRevokedTxt is hidden but read by
            // BindDetail.
            this.sys_DeptTypeTable.Columns.Add("Sys_DeptType_id_Txt");
            this.sys_DeptTypeTable.Columns.Add("IsRevokedTxt");
            for (int i=0;i<sys_DeptTypeTable.Rows.Count;i++)
            {
                Sys_DeptType sys_DeptType = new Sys_DeptType();
                // A type object carrying only the row's id serves as the lookup key for the type
                // name.
                sys_DeptType.Sys_DeptType_id = Convert.ToInt64(sys_DeptTypeTable.Rows[i]["Sys_DeptType_id"]);
                // This is one type lookup per row, so a page of N departments makes N extra calls.
                Sys_DeptType sys_DeptType_New = sys_DeptTypeBLL.GetSingleItem(sys_DeptType);
                // The grid shows this type name in place of the numeric id.
                sys_DeptTypeTable.Rows[i]["Sys_DeptType_id_Txt"] = sys_DeptType_New.DeptTypeName;
                // Only "0" shows as 未启用; every other value shows as 启用.
                sys_DeptTypeTable.Rows[i]["IsRevokedTxt"] = sys_DeptTypeTable.Rows[i]["IsRevoked"].ToString().Equals("0") ? "未启用" : "启用";
           }
            // Setting DataSource raises SelectionChanged, which fills the panel from the row the
            // grid selects.
            this.dgv_DeptTypeList.DataSource = sys_DeptTypeTable;
            // The total returned by GetPageList sets the pager's page count.
            this.PgrDeptType.DrawControl(_totalcount);
        }
        /// <summary>
        /// 第一行
        /// </summary>
        private void FirstRow()
        {

            // Nothing is selected or shown when the page is empty.
            if (this.dgv_DeptTypeList.Rows.Count > 0)
            {
                // Clearing first leaves row 0 as the only selected row, which is the row the
                // Delete and OK handlers read as SelectedRows[0].
                dgv_DeptTypeList.ClearSelection();
                this.dgv_DeptTypeList.Rows[0].Selected = true;
                this.BindDetail(0);
            }
        }
        /// <summary>
        /// 最后一行
        /// </summary>
        private void LastRow()
        {
            if (this.dgv_DeptTypeList.Rows.Count > 0)
            {
                dgv_DeptTypeList.ClearSelection();
                // The index of the last row on the page. For example, 5 rows give index 4, which
                // is both selected and shown.
                int count = this.dgv_DeptTypeList.Rows.Count - 1;
                this.dgv_DeptTypeList.Rows[count].Selected = true;
                this.BindDetail(count);
            }
        }
        /// <summary>
        /// 绑定详细
        /// </summary>
        /// <param name="count"></param>
        private void BindDetail(int count)
        {
            // Reads the cells by column name, so the grid columns must keep these names. The
            // caller must pass an index that is within the page.
            DataGridViewRow dr = this.dgv_DeptTypeList.Rows[count];
            this.txtDeptNo.Text = dr.Cells["DeptNo"].Value.ToString();
            this.txtDeptName.Text = dr.Cells["DeptName"].Value.ToString();
            // The value is converted to long to match the type of the combo box's ValueMember
            // items before the matching type is selected.
            this.cboDeptType.SelectedValue = Convert.ToInt64(dr.Cells["Sys_DeptType_id"].Value);
            // The radio state is read from the display text written by PageDataLoad, so both must
            // use the same "未启用" string.
            this.rdoNo.Checked = dr.Cells["IsRevokedTxt"].Value.ToString().Equals("未启用") ? true : false;
            // Exactly one of the two radio buttons ends up checked, the opposite of rdoNo.
            this.rdoYes.Checked = rdoNo.Checked ? false : true;
            this.txtSort.Text = dr.Cells["Sort"].Value.ToString();
            // Tag keeps the sort value but never below 1: Sort 0 gives 1, and Sort 7 gives 7.
            this.txtSort.Tag = Convert.ToInt64(dr.Cells["Sort"].Value) > 0 ? Convert.ToInt64(dr.Cells["Sort"].Value) : 1;
            // Brief is the last field copied, which completes the panel for this row.
            this.txtRemark.Text = dr.Cells["Brief"].Value.ToString();
        }
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindCbo()
        {
            // Builds the combo box list: the types returned for the filter, with a "请选择" item at
            // index 0.
            Sys_DeptType sys_DeptType = new Sys_DeptType();
            // Only types with IsRevoked = 1 are requested for the list.
            sys_DeptType.IsRevoked = 1;
            IList<Sys_DeptType> sys_DeptType_list = sys_DeptTypeBLL.GetAllItems(1, sys_DeptType);
            // The filter object is reused as the placeholder after the query has run. Its id 0
            // marks that no type is chosen.
            sys_DeptType.Sys_DeptType_id = 0;
            sys_DeptType.DeptTypeName = "请选择";
            sys_DeptType_list.Insert(0, sys_DeptType);
            // DataSource is set before DisplayMember and ValueMember. Items show DeptTypeName and
            // yield Sys_DeptType_id as SelectedValue.
            this.cboDeptType.DataSource = sys_DeptType_list;
            this.cboDeptType.DisplayMember = "DeptTypeName";
            this.cboDeptType.ValueMember = "Sys_DeptType_id";
            // The list always holds at least the placeholder, so index 0 is selected after every
            // bind.
            if (cboDeptType.Items.Count > 0)
                this.cboDeptType.SelectedIndex = 0;
        }


        /// <summary>
        /// 检查是否被使用
        /// </summary>
        /// <param name="Sys_Dept_id"></param>
        /// <returns></returns>
        private bool CheckIsUsing(long Sys_Dept_id)
        {
            // Builds an employee object that carries only this department id. The employee BLL,
            // created fresh on each call, looks up one match with mode 2.
            Sys_Employee sys_Employee = new Sys_Employee();
            sys_Employee.Sys_Dept_id = Sys_Dept_id;
            Sys_EmployeeBLL sys_EmployeeBLL = new Sys_EmployeeBLL();
            // Any employee found with this department id means the department is in use.
            if (sys_EmployeeBLL.GetSingleItem(2, sys_Employee).Sys_Employee_id != null)
            {
                 return true;
            }
            return false;
        }
        #endregion

        #region 辅助代码

        /// <summary>
        /// Designer-created controls. The grid column fields are named after the table columns they
        /// bind to, and BindDetail and the OK handler read cells by those names.
        /// </summary>
        private TalsavelGBox gBoxTop;
        private TalsavelGBox gBoxLeft;
        private TalsavelGBox gBoxRight;
        private TalsavelLbl lbl_Mpic;
        private TalsavelLbl lbl_DeptTypeName;
        private TalsavelTxt txtDeptName;
        private TalsavelDgv dgv_DeptTypeList;
        private TalsavelBtnList BtnDeptTypeList;
        private TalsavelPager PgrDeptType;
        private TalsavelTxt txtSort;
        private TalsavelLbl lbl_Msort;
        private TalsavelRdo rdoYes;
        private TalsavelRdo rdoNo;
        private TalsavelLbl lbl_Mtarget;
        private TalsavelGBox talsavelGBox4;
        private TalsavelTxt txtRemark;
        private TalsavelLbl talsavelLbl1;
        private TalsavelLbl talsavelLbl2;
        private TalsavelTxt txtDeptNo;
        private TalsavelLbl talsavelLbl3;
        private ComboBox cboDeptType;
        private TalsavelLbl talsavelLbl4;
        private TalsavelLbl talsavelLbl5;
        /// <summary>
        /// Sys_Dept_id is the first column added to the grid. That is why the delete handler can
        /// read the id from Cells[0].
        /// </summary>
        private DataGridViewTextBoxColumn Sys_Dept_id;
        private DataGridViewTextBoxColumn DeptNo;
        private DataGridViewTextBoxColumn DeptName;
        private DataGridViewTextBoxColumn Sys_DeptType_id_Txt;
        private DataGridViewTextBoxColumn Sys_DeptType_id;
        private DataGridViewTextBoxColumn IsRevokedTxt;
        /// <summary>
        /// A read-only checkbox column that maps IsRevoked "1" to checked and "0" to unchecked.
        /// </summary>
        private DataGridViewCheckBoxColumn IsRevoked;
        private DataGridViewTextBoxColumn Sort;
        private DataGridViewTextBoxColumn Brief;

        // 必需的设计器变量。
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are released only when disposing is true. The
            // base class then releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gBoxTop = new TalsavelGBox();
            this.BtnDeptTypeList = new TalsavelBtnList();
            this.dgv_DeptTypeList = new TalsavelDgv();
            this.Sys_Dept_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeptNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeptName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sys_DeptType_id_Txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sys_DeptType_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevokedTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gBoxLeft = new TalsavelGBox();
            this.talsavelLbl5 = new TalsavelLbl();
            this.talsavelLbl4 = new TalsavelLbl();
            this.cboDeptType = new System.Windows.Forms.ComboBox();
            this.txtDeptNo = new TalsavelTxt();
            this.talsavelLbl3 = new TalsavelLbl();
            this.talsavelLbl2 = new TalsavelLbl();
            this.txtRemark = new TalsavelTxt();
            this.talsavelLbl1 = new TalsavelLbl();
            this.talsavelGBox4 = new TalsavelGBox();
            this.rdoNo = new TalsavelRdo();
            this.rdoYes = new TalsavelRdo();
            this.txtSort = new TalsavelTxt();
            this.lbl_Msort = new TalsavelLbl();
            this.txtDeptName = new TalsavelTxt();
            this.lbl_Mtarget = new TalsavelLbl();
            this.lbl_Mpic = new TalsavelLbl();
            this.lbl_DeptTypeName = new TalsavelLbl();
            this.gBoxRight = new TalsavelGBox();
            this.PgrDeptType = new ControlTALSAVEL.TalsavelPager();
            this.gBoxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DeptTypeList)).BeginInit();
            this.gBoxLeft.SuspendLayout();
            this.talsavelGBox4.SuspendLayout();
            this.gBoxRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxTop
            // 
            this.gBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.gBoxTop.Controls.Add(this.BtnDeptTypeList);
            this.gBoxTop.Location = new System.Drawing.Point(8, 3);
            this.gBoxTop.Name = "gBoxTop";
            this.gBoxTop.Size = new System.Drawing.Size(846, 80);
            this.gBoxTop.TabIndex = 0;
            this.gBoxTop.TabStop = false;
            this.gBoxTop.Text = "信息操作";
            // 
            // BtnDeptTypeList
            // 
            this.BtnDeptTypeList.AddEnabled = true;
            this.BtnDeptTypeList.BackColor = System.Drawing.Color.Transparent;
            this.BtnDeptTypeList.CancelEnabled = false;
            this.BtnDeptTypeList.DelEnabled = true;
            this.BtnDeptTypeList.Dgv = this.dgv_DeptTypeList;
            this.BtnDeptTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnDeptTypeList.EditEnabled = true;
            this.BtnDeptTypeList.ExportEnabled = true;
            this.BtnDeptTypeList.lbl_text = "部门信息";
            this.BtnDeptTypeList.Location = new System.Drawing.Point(3, 17);
            this.BtnDeptTypeList.Name = "BtnDeptTypeList";
            this.BtnDeptTypeList.OKEnabled = false;
            this.BtnDeptTypeList.PrintEnabled = true;
            this.BtnDeptTypeList.Size = new System.Drawing.Size(840, 60);
            this.BtnDeptTypeList.TabIndex = 0;
            this.BtnDeptTypeList.Add_Click += new System.EventHandler(this.talsavelBtnList1_Add_Click);
            this.BtnDeptTypeList.Edit_Click += new System.EventHandler(this.talsavelBtnList1_Edit_Click);
            this.BtnDeptTypeList.Del_Click += new System.EventHandler(this.talsavelBtnList1_Del_Click);
            this.BtnDeptTypeList.OK_Click += new System.EventHandler(this.talsavelBtnList1_OK_Click);
            this.BtnDeptTypeList.Cancel_Click += new System.EventHandler(this.talsavelBtnList1_Cancel_Click);
            // 
            // dgv_DeptTypeList
            // 
            this.dgv_DeptTypeList.AllowUserToAddRows = false;
            this.dgv_DeptTypeList.AllowUserToOrderColumns = true;
            this.dgv_DeptTypeList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgv_DeptTypeList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DeptTypeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_DeptTypeList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_DeptTypeList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_DeptTypeList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DeptTypeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_DeptTypeList.ColumnHeadersHeight = 26;
            this.dgv_DeptTypeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_DeptTypeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sys_Dept_id,
            this.DeptNo,
            this.DeptName,
            this.Sys_DeptType_id_Txt,
            this.Sys_DeptType_id,
            this.IsRevokedTxt,
            this.IsRevoked,
            this.Sort,
            this.Brief});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DeptTypeList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_DeptTypeList.EnableHeadersVisualStyles = false;
            this.dgv_DeptTypeList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_DeptTypeList.Location = new System.Drawing.Point(3, 17);
            this.dgv_DeptTypeList.MultiSelect = false;
            this.dgv_DeptTypeList.Name = "dgv_DeptTypeList";
            this.dgv_DeptTypeList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DeptTypeList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_DeptTypeList.RowHeadersVisible = false;
            this.dgv_DeptTypeList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_DeptTypeList.RowTemplate.Height = 23;
            this.dgv_DeptTypeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_DeptTypeList.Size = new System.Drawing.Size(624, 397);
            this.dgv_DeptTypeList.TabIndex = 0;
            this.dgv_DeptTypeList.SelectionChanged += new System.EventHandler(this.dgv_MenuList_SelectionChanged);
            // 
            // Sys_Dept_id
            // 
            this.Sys_Dept_id.DataPropertyName = "Sys_Dept_id";
            this.Sys_Dept_id.HeaderText = "部门ID";
            this.Sys_Dept_id.Name = "Sys_Dept_id";
            this.Sys_Dept_id.Visible = false;
            // 
            // DeptNo
            // 
            this.DeptNo.DataPropertyName = "DeptNo";
            this.DeptNo.HeaderText = "部门编号";
            this.DeptNo.Name = "DeptNo";
            // 
            // DeptName
            // 
            this.DeptName.DataPropertyName = "DeptName";
            this.DeptName.HeaderText = "部门名称";
            this.DeptName.Name = "DeptName";
            // 
            // Sys_DeptType_id_Txt
            // 
            this.Sys_DeptType_id_Txt.DataPropertyName = "Sys_DeptType_id_Txt";
            this.Sys_DeptType_id_Txt.HeaderText = "部门类型";
            this.Sys_DeptType_id_Txt.Name = "Sys_DeptType_id_Txt";
            // 
            // Sys_DeptType_id
            // 
            this.Sys_DeptType_id.DataPropertyName = "Sys_DeptType_id";
            this.Sys_DeptType_id.HeaderText = "部门类型值";
            this.Sys_DeptType_id.Name = "Sys_DeptType_id";
            this.Sys_DeptType_id.Visible = false;
            // 
            // IsRevokedTxt
            // 
            this.IsRevokedTxt.DataPropertyName = "IsRevokedTxt";
            this.IsRevokedTxt.HeaderText = "是否启用Txt";
            this.IsRevokedTxt.Name = "IsRevokedTxt";
            this.IsRevokedTxt.Visible = false;
            // 
            // IsRevoked
            // 
            this.IsRevoked.DataPropertyName = "IsRevoked";
            this.IsRevoked.FalseValue = "0";
            this.IsRevoked.HeaderText = "是否启用";
            this.IsRevoked.Name = "IsRevoked";
            this.IsRevoked.ReadOnly = true;
            this.IsRevoked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsRevoked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsRevoked.TrueValue = "1";
            // 
            // Sort
            // 
            this.Sort.DataPropertyName = "Sort";
            this.Sort.HeaderText = "排序";
            this.Sort.Name = "Sort";
            // 
            // Brief
            // 
            this.Brief.DataPropertyName = "Brief";
            this.Brief.HeaderText = "备注";
            this.Brief.Name = "Brief";
            // 
            // gBoxLeft
            // 
            this.gBoxLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gBoxLeft.BackColor = System.Drawing.Color.Transparent;
            this.gBoxLeft.Controls.Add(this.talsavelLbl5);
            this.gBoxLeft.Controls.Add(this.talsavelLbl4);
            this.gBoxLeft.Controls.Add(this.cboDeptType);
            this.gBoxLeft.Controls.Add(this.txtDeptNo);
            this.gBoxLeft.Controls.Add(this.talsavelLbl3);
            this.gBoxLeft.Controls.Add(this.talsavelLbl2);
            this.gBoxLeft.Controls.Add(this.txtRemark);
            this.gBoxLeft.Controls.Add(this.talsavelLbl1);
            this.gBoxLeft.Controls.Add(this.talsavelGBox4);
            this.gBoxLeft.Controls.Add(this.txtSort);
            this.gBoxLeft.Controls.Add(this.lbl_Msort);
            this.gBoxLeft.Controls.Add(this.txtDeptName);
            this.gBoxLeft.Controls.Add(this.lbl_Mtarget);
            this.gBoxLeft.Controls.Add(this.lbl_Mpic);
            this.gBoxLeft.Controls.Add(this.lbl_DeptTypeName);
            this.gBoxLeft.Location = new System.Drawing.Point(8, 88);
            this.gBoxLeft.Name = "gBoxLeft";
            this.gBoxLeft.Size = new System.Drawing.Size(210, 438);
            this.gBoxLeft.TabIndex = 1;
            this.gBoxLeft.TabStop = false;
            this.gBoxLeft.Text = "信息详情";
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl5.Location = new System.Drawing.Point(66, 93);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl5.TabIndex = 25;
            this.talsavelLbl5.Text = "*";
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl4.Location = new System.Drawing.Point(66, 31);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl4.TabIndex = 24;
            this.talsavelLbl4.Text = "*";
            // 
            // cboDeptType
            // 
            this.cboDeptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeptType.FormattingEnabled = true;
            this.cboDeptType.Location = new System.Drawing.Point(80, 91);
            this.cboDeptType.Name = "cboDeptType";
            this.cboDeptType.Size = new System.Drawing.Size(115, 20);
            this.cboDeptType.TabIndex = 2;
            // 
            // txtDeptNo
            // 
            this.txtDeptNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeptNo.EmptyTextTip = "请输入部门编号";
            this.txtDeptNo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDeptNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDeptNo.Location = new System.Drawing.Point(80, 31);
            this.txtDeptNo.Name = "txtDeptNo";
            this.txtDeptNo.Size = new System.Drawing.Size(116, 16);
            this.txtDeptNo.TabIndex = 0;
            // 
            // talsavelLbl3
            // 
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl3.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl3.Location = new System.Drawing.Point(11, 31);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl3.TabIndex = 21;
            this.talsavelLbl3.Text = "部门编号:";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl2.Location = new System.Drawing.Point(66, 61);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl2.TabIndex = 20;
            this.talsavelLbl2.Text = "*";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemark.EmptyTextTip = "请输入备注";
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRemark.Location = new System.Drawing.Point(80, 201);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(116, 56);
            this.txtRemark.TabIndex = 6;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(35, 201);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(35, 17);
            this.talsavelLbl1.TabIndex = 17;
            this.talsavelLbl1.Text = "备注:";
            // 
            // talsavelGBox4
            // 
            this.talsavelGBox4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelGBox4.Controls.Add(this.rdoNo);
            this.talsavelGBox4.Controls.Add(this.rdoYes);
            this.talsavelGBox4.Location = new System.Drawing.Point(79, 125);
            this.talsavelGBox4.Name = "talsavelGBox4";
            this.talsavelGBox4.Size = new System.Drawing.Size(117, 32);
            this.talsavelGBox4.TabIndex = 2;
            this.talsavelGBox4.TabStop = false;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoNo.Location = new System.Drawing.Point(64, 9);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(38, 21);
            this.rdoNo.TabIndex = 4;
            this.rdoNo.Text = "否";
            this.rdoNo.UseVisualStyleBackColor = false;
            // 
            // rdoYes
            // 
            this.rdoYes.AutoSize = true;
            this.rdoYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoYes.Checked = true;
            this.rdoYes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoYes.Location = new System.Drawing.Point(20, 9);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new System.Drawing.Size(38, 21);
            this.rdoYes.TabIndex = 3;
            this.rdoYes.TabStop = true;
            this.rdoYes.Text = "是";
            this.rdoYes.UseVisualStyleBackColor = false;
            // 
            // txtSort
            // 
            this.txtSort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSort.EmptyTextTip = "请输入排序值";
            this.txtSort.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSort.Location = new System.Drawing.Point(80, 171);
            this.txtSort.Name = "txtSort";
            this.txtSort.Size = new System.Drawing.Size(116, 16);
            this.txtSort.TabIndex = 5;
            // 
            // lbl_Msort
            // 
            this.lbl_Msort.AutoSize = true;
            this.lbl_Msort.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Msort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Msort.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Msort.Location = new System.Drawing.Point(35, 171);
            this.lbl_Msort.Name = "lbl_Msort";
            this.lbl_Msort.Size = new System.Drawing.Size(35, 17);
            this.lbl_Msort.TabIndex = 15;
            this.lbl_Msort.Text = "排序:";
            // 
            // txtDeptName
            // 
            this.txtDeptName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeptName.EmptyTextTip = "请输入部门名称";
            this.txtDeptName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDeptName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDeptName.Location = new System.Drawing.Point(80, 61);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Size = new System.Drawing.Size(115, 16);
            this.txtDeptName.TabIndex = 1;
            // 
            // lbl_Mtarget
            // 
            this.lbl_Mtarget.AutoSize = true;
            this.lbl_Mtarget.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mtarget.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mtarget.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mtarget.Location = new System.Drawing.Point(11, 136);
            this.lbl_Mtarget.Name = "lbl_Mtarget";
            this.lbl_Mtarget.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mtarget.TabIndex = 4;
            this.lbl_Mtarget.Text = "是否启用:";
            // 
            // lbl_Mpic
            // 
            this.lbl_Mpic.AutoSize = true;
            this.lbl_Mpic.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mpic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mpic.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mpic.Location = new System.Drawing.Point(11, 93);
            this.lbl_Mpic.Name = "lbl_Mpic";
            this.lbl_Mpic.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mpic.TabIndex = 1;
            this.lbl_Mpic.Text = "部门类型:";
            // 
            // lbl_DeptTypeName
            // 
            this.lbl_DeptTypeName.AutoSize = true;
            this.lbl_DeptTypeName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DeptTypeName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_DeptTypeName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_DeptTypeName.Location = new System.Drawing.Point(11, 61);
            this.lbl_DeptTypeName.Name = "lbl_DeptTypeName";
            this.lbl_DeptTypeName.Size = new System.Drawing.Size(59, 17);
            this.lbl_DeptTypeName.TabIndex = 0;
            this.lbl_DeptTypeName.Text = "部门名称:";
            // 
            // gBoxRight
            // 
            this.gBoxRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxRight.BackColor = System.Drawing.Color.Transparent;
            this.gBoxRight.Controls.Add(this.dgv_DeptTypeList);
            this.gBoxRight.Controls.Add(this.PgrDeptType);
            this.gBoxRight.Location = new System.Drawing.Point(223, 88);
            this.gBoxRight.Name = "gBoxRight";
            this.gBoxRight.Size = new System.Drawing.Size(630, 438);
            this.gBoxRight.TabIndex = 1;
            this.gBoxRight.TabStop = false;
            this.gBoxRight.Text = "信息列表";
            // 
            // PgrDeptType
            // 
            this.PgrDeptType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PgrDeptType.BackColor = System.Drawing.Color.Transparent;
            this.PgrDeptType.JumpText = "GO";
            this.PgrDeptType.Location = new System.Drawing.Point(222, 415);
            this.PgrDeptType.Name = "PgrDeptType";
            this.PgrDeptType.PageIndex = 1;
            this.PgrDeptType.PageSize = 100;
            this.PgrDeptType.RecordCount = 0;
            this.PgrDeptType.Size = new System.Drawing.Size(405, 20);
            this.PgrDeptType.TabIndex = 1;
            this.PgrDeptType.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // UCDept
            // 
            this.Controls.Add(this.gBoxLeft);
            this.Controls.Add(this.gBoxRight);
            this.Controls.Add(this.gBoxTop);
            this.Name = "UCDept";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCDept_Load);
            this.gBoxTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DeptTypeList)).EndInit();
            this.gBoxLeft.ResumeLayout(false);
            this.gBoxLeft.PerformLayout();
            this.talsavelGBox4.ResumeLayout(false);
            this.talsavelGBox4.PerformLayout();
            this.gBoxRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
