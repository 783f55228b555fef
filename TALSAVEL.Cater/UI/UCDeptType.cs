/*
 * A department type maintenance screen that pages through records, shows the selected one in the
 * left-hand fields, and adds, edits or deletes records through Sys_DeptTypeBLL. PageDataLoad fills
 * sys_DeptTypeTable with one page and adds two display text columns, then binds the grid and
 * redraws the pager. Grid selection changes copy the chosen row into the edit fields through
 * BindDetail. The OK handler validates those fields, builds a Sys_DeptType and either adds or
 * edits it, depending on BtnDeptTypeList's AddEnabled and EditEnabled flags. Each successful add,
 * edit or delete reloads the page, clears UCDept.Instance so that screen is rebuilt, and logs the
 * action.
 */
using TALSAVEL.Cater.Model;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using ControlTALSAVEL;

namespace TALSAVEL.Cater.UI
{
    public partial class UCDeptType : TalsavelUC
    {
        /// <summary>
        /// Shared instance, created on the first read of Instance; assigning null makes the next
        /// read build a fresh control, as this file does to UCDept.Instance after every change.
        /// </summary>
        private static UCDeptType instance;//单例模式
        /// <summary>
        /// Backing flag for Power. Only the constructor reads it, so it must be set before the
        /// first Instance read to affect that control.
        /// </summary>
        static bool gj;
        public static bool Power
        {
            set
            {
                gj = value;
            }

            get
            {
                return gj;
            }
        }

        /// <summary>
        /// 获得UCDeptType的唯一静态实例
        /// </summary>
        public static UCDeptType Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCDeptType();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// Used for every page read, lookup, add, edit and delete on department types.
        /// </summary>
        private Sys_DeptTypeBLL sys_DeptTypeBLL = new Sys_DeptTypeBLL();

        /// <summary>
        /// The table bound to the grid. It stays null until the first PageDataLoad, and
        /// SelectionChanged uses its row count to bound the index passed to BindDetail.
        /// </summary>
        DataTable sys_DeptTypeTable = null;

        /// <summary>
        /// Private, so the control is only built through Instance. When Power is true, the button
        /// list loses OK, Cancel, Add, Delete, Edit and Print, leaving the screen read-only apart
        /// from paging and export.
        /// </summary>
        private UCDeptType()
        {
            InitializeComponent();
            if (Power == true)
            {
                BtnDeptTypeList.OKEnabled = false;
                BtnDeptTypeList.CancelEnabled = false;
                BtnDeptTypeList.AddEnabled = false;
                BtnDeptTypeList.DelEnabled = false;
                BtnDeptTypeList.EditEnabled = false;
                BtnDeptTypeList.PrintEnabled = false;
            }
            this.Dock = DockStyle.Fill;
        }

        private void UCMenu_Load(object sender, EventArgs e)
        {

            // Replaces the designer's page size of 100 with the configured "PageSize" value, which
            // must parse as an integer. It is set before PageDataLoad, so the first page already
            // uses it.
            PgrDeptType.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            PageDataLoad();

        }

        /// <summary>
        /// Starts an add by blanking the fields and choosing "not cook department" and "not
        /// enabled" as defaults. The OK handler later tells an add from an edit by
        /// BtnDeptTypeList.AddEnabled, not by anything set here.
        /// </summary>
        private void talsavelBtnList1_Add_Click(object sender, EventArgs e)
        {
            BaseManager.ControlInfo(this.BtnDeptTypeList.btn_Add, "请在信息列表中填入信息。\n\r点击确定进行添加。");
            this.txtDeptName.Text = string.Empty;
            this.chkYes.Checked = false;
            this.rdoNo.Checked = true;
            this.txtSort.Text = string.Empty;
            this.txtRemark.Text = string.Empty;
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);

        }

        /// <summary>
        /// Only retitles the detail box; the fields keep whatever BindDetail last loaded from the
        /// selected row.
        /// </summary>
        private void talsavelBtnList1_Edit_Click(object sender, EventArgs e)
        {
            BaseManager.ControlInfo(this.BtnDeptTypeList.btn_Edit, "请在信息列表中修改信息。\n\r点击确定进行修改。");
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);

        }

        /// <summary>
        /// Discards any typed changes by rebinding the fields from the first grid row.
        /// </summary>
        private void talsavelBtnList1_Cancel_Click(object sender, EventArgs e)
        {
            FirstRow();
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }

        /// <summary>
        /// Deletes the current row's record after confirmation. Any exception is logged and
        /// otherwise swallowed.
        /// </summary>
        private void talsavelBtnList1_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv_DeptTypeList.Rows.Count < 1)
                {
                    BaseManager.ControlInfo(this.BtnDeptTypeList.btn_Del, "列表为空！");
                    return;
                }
                if (this.dgv_DeptTypeList.SelectedRows.Count > 0)
                {
                    // Cells[0] is the hidden Sys_DeptType_id column, because it is the first
                    // column added to the grid.
                    string id = this.dgv_DeptTypeList.CurrentRow.Cells[0].Value.ToString();
                    // Refuses to delete a type that any department still refers to.
                    if (CheckIsUsing(Convert.ToInt64(id)))
                    {
                        BaseManager.ControlInfo(this.BtnDeptTypeList.btn_Del, "部门类型被使用不可删除");
                        return;
                    }
                    DialogResult result = TalsavelMsgBox.Show(null, "你确定要删除选择的列吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                    if (result == DialogResult.OK)
                    {
                        // The BLL reports success with the string "ok"; any other result leaves
                        // the screen unchanged and shows no message.
                        string resultstr = sys_DeptTypeBLL.DelObjs(id);
                        if (resultstr.Equals("ok"))
                        {
                            PageDataLoad();
                            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            BaseManager.ControlInfo(this.BtnDeptTypeList.btn_Del, "删除成功");
                            UCDept.Instance = null;
                            LogActionHelper.AddAction("部门类型管理", "", "删除", "", "");
                        }
                    }
                }
                else
                {
                    BaseManager.ControlInfo(this.BtnDeptTypeList.btn_Del, "请选择需要删除的列！");
                }
            }
            catch (Exception E)
            {
                LogErrorHelper.Add(E);
            }
        }

        /// <summary>
        /// Saves the detail fields as a new or changed record. Exceptions are logged and swallowed,
        /// so the user sees nothing on failure.
        /// </summary>
        private void talsavelBtnList1_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControl() == true)
                {
                    Sys_DeptType sys_DeptType = new Sys_DeptType();
                    sys_DeptType.DeptTypeName = txtDeptName.Text.Trim();
                    sys_DeptType.IsCookDept = chkYes.Checked ? 1 : 0;
                    sys_DeptType.IsRevoked = rdoYes.Checked ? 1 : 0;
                    // An empty sort box is stored as 0; for example, "" gives 0 and "12" gives 12.
                    // ValidateControl runs first and checks the text against a digits pattern.
                    sys_DeptType.Sort = txtSort.Text.Equals("") ? 0 : Convert.ToInt32(txtSort.Text);
                    sys_DeptType.Brief = txtRemark.Text.Trim();
                    // Add mode is tested before edit mode, so when both flags are true the record
                    // is added.
                    if (BtnDeptTypeList.AddEnabled == true)
                    {
                        // A lookup in mode 1 that returns a non-zero id is treated as a name
                        // clash, and the add stops.
                        if (sys_DeptTypeBLL.GetSingleItem(1, sys_DeptType).Sys_DeptType_id != 0)
                        {
                            BaseManager.ControlWarning(txtDeptName, "部门类型名称不能重复!");
                            return;
                        }

                        string result = sys_DeptTypeBLL.AddObj(sys_DeptType);
                        if (result.Equals("ok"))
                        {
                            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            PageDataLoad();
                            // After an add, the selection moves to the first row and the fields
                            // are rebound from it.
                            FirstRow();
                            BtnDeptTypeList.EditEnabled = true;
                            BtnDeptTypeList.AddEnabled = true;
                            BtnDeptTypeList.DelEnabled = true;
                            BtnDeptTypeList.OKEnabled = false;
                            BtnDeptTypeList.CancelEnabled = false;
                            BaseManager.ControlInfo(this.BtnDeptTypeList.btn_OK, "添加成功！");
                            UCDept.Instance = null;
                            LogActionHelper.AddAction("部门类型管理", "", "添加", "", "");
                        }
                        else
                        {
                            BaseManager.ControlInfo(this.BtnDeptTypeList.btn_OK, "添加失败！");
                        }
                    }
                    else if (BtnDeptTypeList.EditEnabled == true)
                    {
                        if (dgv_DeptTypeList.SelectedRows.Count > 0)
                        {
                            // Saves the row position so the same position can be reselected after
                            // the reload. Reselection goes by index, not by id.
                            int count = dgv_DeptTypeList.CurrentRow.Index;
                            sys_DeptType.Sys_DeptType_id = Convert.ToInt64(dgv_DeptTypeList.Rows[count].Cells["Sys_DeptType_id"].Value);
                            // Mode 2 is looked up with this record's id set, and a non-zero id
                            // returned is taken as another type already having the name.
                            if (sys_DeptTypeBLL.GetSingleItem(2, sys_DeptType).Sys_DeptType_id != 0)
                            {
                                BaseManager.ControlWarning(txtDeptName, "部门类型名称不能重复!");
                                return;
                            }
                            // Only switching a type to "not enabled" is checked against department
                            // use; enabling it, or leaving it enabled, is not checked.
                            if (rdoNo.Checked)
                            {
                                if (CheckIsUsing(sys_DeptType.Sys_DeptType_id) == true)
                                {
                                    BaseManager.ControlInfo(this.BtnDeptTypeList.btn_OK, "部门类型被使用不可停用！");
                                    return;
                                };
                            }

                            string result = sys_DeptTypeBLL.EditObj(sys_DeptType);
                            if (result.Equals("ok"))
                            {
                                this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                PageDataLoad();
                                if (dgv_DeptTypeList.SelectedRows.Count > 0)
                                {
                                    this.dgv_DeptTypeList.ClearSelection();
                                    this.dgv_DeptTypeList.Rows[count].Selected = true;
                                }
                                BtnDeptTypeList.EditEnabled = true;
                                BtnDeptTypeList.AddEnabled = true;
                                BtnDeptTypeList.DelEnabled = true;
                                BtnDeptTypeList.OKEnabled = false;
                                BtnDeptTypeList.CancelEnabled = false;
                                BaseManager.ControlInfo(this.BtnDeptTypeList.btn_OK, "修改成功！");
                                UCDept.Instance = null;
                                LogActionHelper.AddAction("部门类型管理", "", "修改", "", "");
                            }
                            else
                            {
                                BaseManager.ControlInfo(this.BtnDeptTypeList.btn_OK, "修改失败");
                            }
                        }
                        else
                        {
                            BaseManager.ControlInfo(this.BtnDeptTypeList.btn_OK, "请选择修改信息！");
                        }
                    }
                }
            }
            catch (Exception E)
            {
                LogErrorHelper.Add(E);
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, putting a warning on the
        /// offending box. Limits as measured by ValidateHelper.GetStringLength are 20 for the name,
        /// 50 for the remark and 4 for the sort. The sort must also match IsValidNum, which is
        /// tested on the untrimmed text. The name and remark are then screened with IsSqlFilter.
        /// </summary>
        public bool ValidateControl()
        {

            if (txtDeptName.Text.Trim().Equals(""))
            {
                BaseManager.ControlWarning(this.txtDeptName, "部门类型名称不能为空！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txtDeptName.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(this.txtDeptName, "部门类型名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txtRemark.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(this.txtRemark, "备注不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txtSort.Text.Trim()) > 4 || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txtSort.Text))
            {
                BaseManager.ControlWarning(this.txtSort, "排序值必须为4位内的数字！");
                return false;
            }
            else if (TALSAVEL.Cater.Common.Strings.IsSqlFilter(txtDeptName.Text.Trim()))
            {
                BaseManager.ControlWarning(this.txtDeptName, "部门类型名称中包含特殊字符！");
                return false;
            }
            else if (TALSAVEL.Cater.Common.Strings.IsSqlFilter(txtRemark.Text.Trim()))
            {
                BaseManager.ControlWarning(this.txtRemark, "备注中包含特殊字符！");
                return false;
            }
            else
            {
                return true;
            }
        }

        private void dgv_MenuList_SelectionChanged(object sender, EventArgs e)
        {
            // The index is checked against the bound table so BindDetail is only given a row that
            // exists in the current page.
            if (dgv_DeptTypeList.SelectedRows.Count > 0)
            {
                int count = dgv_DeptTypeList.SelectedRows[0].Index;
                if (count < sys_DeptTypeTable.Rows.Count && count >= 0)
                {
                    BindDetail(count);
                }
            }
        }

        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            PageDataLoad();
        }

        /// <summary>
        /// Fetches one page with the pager's size and index. For each row it makes one extra
        /// GetSingleItem call to build the two text columns, so a page of 100 rows costs 101 BLL
        /// calls.
        /// </summary>
        void PageDataLoad()
        {
            int totalCount = 0;
            sys_DeptTypeTable = sys_DeptTypeBLL.GetPageList(PgrDeptType.PageSize, PgrDeptType.PageIndex, out totalCount).Tables[0];
            sys_DeptTypeTable.Columns.Add("IsCookDeptTxt");
            sys_DeptTypeTable.Columns.Add("IsRevokedTxt");
            for(int i = 0; i < sys_DeptTypeTable.Rows.Count; i++)
            {
                Sys_DeptType sys_DeptType = new Sys_DeptType();
                sys_DeptType.Sys_DeptType_id = Convert.ToInt64(sys_DeptTypeTable.Rows[i]["Sys_DeptType_id"]);
                Sys_DeptType obj = sys_DeptTypeBLL.GetSingleItem(sys_DeptType);
                // IsCookDept 0 becomes "否" and any other value becomes "是". IsRevoked 0 becomes
                // "未启用" and any other value becomes "启用". BindDetail compares against these exact
                // strings, so both places must change together.
                sys_DeptTypeTable.Rows[i]["IsCookDeptTxt"] = obj.IsCookDept.Equals(0) ? "否" : "是";
                sys_DeptTypeTable.Rows[i]["IsRevokedTxt"] = obj.IsRevoked.Equals(0) ? "未启用" : "启用";
            }
            this.dgv_DeptTypeList.DataSource = sys_DeptTypeTable;
            // The pager recomputes its pages from the total record count returned through the out
            // parameter.
            PgrDeptType.DrawControl(totalCount);
        }

        private void FirstRow()
        {
            if (dgv_DeptTypeList.Rows.Count > 0)
            {
                this.dgv_DeptTypeList.ClearSelection();
                this.dgv_DeptTypeList.Rows[0].Selected = true;
                BindDetail(0);
            }
        }

        /// <summary>
        /// Selects the last grid row and loads it into the fields; it does nothing when the grid is
        /// empty.
        /// </summary>
        private void LastRow()
        {
            if (dgv_DeptTypeList.Rows.Count > 0)
            {
                this.dgv_DeptTypeList.ClearSelection();
                int count = this.dgv_DeptTypeList.Rows.Count - 1;
                this.dgv_DeptTypeList.Rows[count].Selected = true;
                BindDetail(count);
            }
        }

        /// <summary>
        /// Copies grid row number count into the fields by column name. chkYes is checked for any
        /// text other than "否", and rdoYes is always the opposite of rdoNo.
        /// </summary>
        private void BindDetail(int count)
        {
            DataGridViewRow row = dgv_DeptTypeList.Rows[count];
            this.txtDeptName.Text = row.Cells["DeptTypeName"].Value.ToString();
            this.chkYes.Checked = row.Cells["IsCookDeptTxt"].Value.ToString().Equals("否") ? false : true;
            this.rdoNo.Checked = row.Cells["IsRevokedTxt"].Value.ToString().Equals("未启用") ? true : false;
            this.rdoYes.Checked = this.rdoNo.Checked ? false : true;
            this.txtSort.Text = row.Cells["Sort"].Value.ToString();
            // The tag keeps the sort value when it is positive and 1 otherwise; for example, a
            // sort of 0 gives a tag of 1, and a sort of 7 gives 7.
            this.txtSort.Tag = (Convert.ToInt64(row.Cells["Sort"].Value) > 0) ? Convert.ToInt64(row.Cells["Sort"].Value) : 1;
            this.txtRemark.Text = row.Cells["Brief"].Value.ToString();
        }

        /// <summary>
        /// Returns true when a department lookup filtered on this type id, in mode 1, returns at
        /// least one department.
        /// </summary>
        private bool CheckIsUsing(long sys_DeptType_id)
        {
            Sys_Dept dept = new Sys_Dept();
            dept.Sys_DeptType_id = sys_DeptType_id;
            Sys_DeptBLL bll = new Sys_DeptBLL();
            if (bll.GetAllItems(1, dept).Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
