using System;
using System.Collections.Generic;
using System.Data;
using ControlTALSAVEL;
using System.Windows.Forms;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.BaseClass;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 菜品类别
    /// </summary>
    public partial class UCFoodKind : ControlTALSAVEL.TalsavelUC
    {
        /// <summary>
        /// Shown through BaseManager.ControlInfo with the Add button when Add is clicked; the edit
        /// prompt below goes with the Edit button in the same way.
        /// </summary>
        private string PROMPT_INFO_ADD_STEP = "请在信息列表中填入信息。\n\r点击确定进行添加。";
        private string PROMPT_INFO_EDIT_STEP = "请在信息列表中填入信息。\n\r点击确定进行修改。";

        /// <summary>
        /// One BLL object of each kind is created with the screen and serves every query and save
        /// it makes.
        /// </summary>
        private FoodKindBLL foodKindBLL = new FoodKindBLL();
        private Sys_DeptBLL sys_DeptBLL = new Sys_DeptBLL();
        /// <summary>
        /// Shared working record: SelectionChanged writes the selected row's id into it, Add clears
        /// the id, Delete reads the id, and OK fills every field before saving. It is the same
        /// object each time, so a value stays until something overwrites it.
        /// </summary>
        private FoodKind currentFoodKind = new FoodKind();

        /// <summary>
        /// Filled on the first read of Instance and kept until something assigns null to Instance.
        /// </summary>
        private static UCFoodKind instance;

        private static bool gb;
        public static bool Power
        {
            get { return UCFoodKind.gb; }
            set { UCFoodKind.gb = value; }
        }

        /// <summary>
        /// There is only one screen per process. Setting Instance to null (UCDept does so when the
        /// departments change) makes the next access build a new one, which reads Power again.
        /// </summary>
        public static UCFoodKind Instance
        {
            get
            {
                if (instance == null)
                {
                    // The constructor is private, so this getter is the only place a screen is
                    // built.
                    instance = new UCFoodKind();
                }
                return UCFoodKind.instance;
            }
            set
            {
                UCFoodKind.instance = value;
            }
        }

        private UCFoodKind()
        {
            InitializeComponent();

            // Power is read only here, when the single instance is built.
            if (UCFoodKind.Power)
            {
                // When Power is true, all six action buttons are disabled, so rows can be browsed
                // but nothing can be added, edited, deleted or printed.
                BtnListFoodKind.OKEnabled = false;
                BtnListFoodKind.CancelEnabled = false;
                BtnListFoodKind.AddEnabled = false;
                BtnListFoodKind.DelEnabled = false;
                BtnListFoodKind.EditEnabled = false;
                BtnListFoodKind.PrintEnabled = false;
            }
            // Filling the host means the screen takes the whole panel it is placed in.
            this.Dock = DockStyle.Fill;
        }

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmDefault_Load(object sender, EventArgs e)
        {
            // The page size is read from the configuration value "PageSize" before the first
            // PageDataLoad, which passes it to GetPageList; text that is not a whole number makes
            // Convert.ToInt32 throw.
            PgrFoodKind.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            // Departments are bound before the list, because binding the grid can select a row,
            // and BindDetail then looks up that row's department in cboDept.
            BindCbo_Dept();
            PageDataLoad();

            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            // The first row is selected explicitly so that its details show as soon as the screen
            // opens.
            if (DgvFoodKindList.Rows.Count > 0)
                DgvFoodKindList.Rows[0].Selected = true;
        }
        #endregion

        #region 部门绑定
        /// <summary>
        /// The enabled departments, after a "请选择" entry whose id 0 is stored as "no department".
        /// </summary>
        private void BindCbo_Dept()
        {
            Sys_Dept t = new Sys_Dept();
            t.IsRevoked = 1;
            // t is first the filter passed with mode 2, then it is overwritten and inserted as the
            // placeholder, so the list holds one more item than the query returned.
            IList<Sys_Dept> allItems = sys_DeptBLL.GetAllItems(2, t);
            t.Sys_Dept_id = 0L;
            t.DeptName = "请选择";
            // Index 0 is the placeholder that ClearControls and BindDetail's fallback select;
            // saving with it selected stores Sys_Dept_id 0.
            allItems.Insert(0, t);
            cboDept.DataSource = allItems;
            cboDept.DisplayMember = "DeptName";
            // With ValueMember set, SelectedValue is the department id, which OK converts with
            // Convert.ToInt64 and BindDetail assigns back.
            cboDept.ValueMember = "Sys_Dept_id";
        }
        #endregion

        #region 调用分页用户控件后执行查询
        /// <summary>
        /// 调用分页用户控件后执行查询
        /// </summary>
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            // The pager raises this after its PageIndex has changed, so the reload fetches the
            // newly chosen page.
            PageDataLoad();
        }
        #endregion

        #region 查询加载数据
        /// <summary>
        /// 查询加载数据
        /// </summary>
        private void PageDataLoad()
        {
            int count;
            // count receives the total number of rows across all pages, which DrawControl uses to
            // lay out the pager; only the first table of the returned DataSet is shown.
            DataTable Dt = foodKindBLL.GetPageList(PgrFoodKind.PageSize, PgrFoodKind.PageIndex, out count).Tables[0];
            // Both text columns are added next to the raw IsRevoked and Sys_Dept_id columns, which
            // stay in the table because BindDetail reads the raw id.
            Dt.Columns.Add("IsRevokedTxt");
            Dt.Columns.Add("DeptNameTxt");
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                // Only "0" shows as 未启用; BindDetail reads this text to set the radio buttons.
                Dt.Rows[i]["IsRevokedTxt"] = Dt.Rows[i]["IsRevoked"].ToString().Equals("0") ? "未启用" : "启用";
                // Each row needs its own department lookup, so a page of 20 rows makes 20
                // GetSingleItem calls; a null name shows as an empty cell.
                Sys_Dept dept = new Sys_Dept();
                dept.Sys_Dept_id = Convert.ToInt64(Dt.Rows[i]["Sys_Dept_id"]);
                Dt.Rows[i]["DeptNameTxt"] = sys_DeptBLL.GetSingleItem(dept).DeptName ?? "";
            }
            // Assigning the new table can raise SelectionChanged, which rebinds the detail fields
            // from the new rows.
            DgvFoodKindList.DataSource = Dt;

            // Alternating rows are given the same window colour as the others, so the grid shows
            // no striping.
            DgvFoodKindList.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window);
            // The pager is redrawn after the grid is bound, using the total from GetPageList.
            PgrFoodKind.DrawControl(count);
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        private void BtnListFoodKind_Add_Click(object sender, EventArgs e)
        {
            // The id is cleared; OK gives the record a fresh one from GetTabCurrentID before
            // saving.
            currentFoodKind.FoodKind_id = null;
            BaseManager.ControlInfo(BtnListFoodKind.btn_Add, PROMPT_INFO_ADD_STEP);
            // The detail fields are emptied so that the new category starts blank, with the
            // placeholder department and 启用 selected.
            this.ClearControls(GboxLeft);
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
        }
        #endregion

        #region 编辑
        /// <summary>
        /// 编辑
        /// </summary>
        private void BtnListFoodKind_Edit_Click(object sender, EventArgs e)
        {
            // The fields keep the values that BindDetail put in from the selected row, so the user
            // edits exactly what is shown.
            BaseManager.ControlInfo(BtnListFoodKind.btn_Edit, PROMPT_INFO_EDIT_STEP);
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
        }
        #endregion

        #region 取消
        /// <summary>
        /// 取消
        /// </summary>
        private void BtnListFoodKind_Cancel_Click(object sender, EventArgs e)
        {
            // Edits exist only in the fields until OK saves them, so Cancel throws them away by
            // reloading the page and binding the first row again.
            PageDataLoad();
            FirstRow();
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }
        #endregion

        #region 删除
        //删除
        private void BtnListFoodKind_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty list there is no row whose id could be deleted.
                if (DgvFoodKindList.Rows.Count < 1)
                {
                    BaseManager.ControlInfo(BtnListFoodKind.btn_Del, "列表为空！");
                    return;
                }

                if (currentFoodKind != null)
                {
                    // This is the id of the row last selected, as written by SelectionChanged.
                    string id = currentFoodKind.FoodKind_id.ToString();

                    //判断菜品类别，是否已经被使用；如果已经使用，则不能删除！
                    if (CheckIsUsing(id))
                    {
                        BaseManager.ControlInfo(BtnListFoodKind.btn_Del, "菜品类别被使用不可删除");
                        return;
                    }

                    DialogResult result = TalsavelMsgBox.Show(null, "你确定要删除选择的行吗？", "提示信息", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OKCancel);
                    if (result == DialogResult.OK)
                    {
                        // The id is passed wrapped in single quotes; only the reply "ok" counts as
                        // success and leads to the reload and refresh below.
                        string translate = foodKindBLL.DelObjs("'" + id + "'");
                        if (translate.Equals("ok"))
                        {
                            // After a delete the list is reloaded, the first row is selected and
                            // bound, and then the caches and dependent screens are refreshed.
                            PageDataLoad();

                            FirstRow();

                            RefreshUsers();

                            BaseManager.ControlInfo(BtnListFoodKind.btn_Del, "删除成功");
                            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                        }
                    }

                }
                else
                {
                    BaseManager.ControlInfo(BtnListFoodKind.btn_Del, "请选择需要删除的行！");

                }

                //日志记录
                LogActionHelper.AddAction("菜品类别", "", "删除", "", "");

            }
            catch (Exception ex)
            {
                // Errors here are only logged; unlike OK, no message box is shown.
                LogErrorHelper.Add(ex);
            }
        }
        #endregion

        #region 确定
        /// <summary>
        /// 确定
        /// </summary>
        private void BtnListFoodKind_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateControl stops at the first field that fails and puts a warning on it, so
                // nothing is saved until every check passes.
                if (ValidateControl())
                {
                    currentFoodKind.KindNo = TxtFoodKindNo.Text.Trim();
                    currentFoodKind.KindName = TxtFoodKindName.Text.Trim();
                    currentFoodKind.KindCode = TxtKindCode.Text.Trim();
                    // This is the id from ValueMember, which is 0 when the placeholder is
                    // selected.
                    currentFoodKind.Sys_Dept_id = Convert.ToInt64(cboDept.SelectedValue);
                    currentFoodKind.CanChgQty = chkCanChgQty.Checked ? 1 : 0;
                    currentFoodKind.CanChgAmt = chkCanChgAmt.Checked ? 1 : 0;
                    // Each saved category is stamped with the current BaseManager.StationID.
                    currentFoodKind.StationID = BaseManager.StationID;
                    currentFoodKind.IsRevoked = rdoYes.Checked ? 1 : 0;
                    // Empty text is stored as 0; any other text has passed ValidateControl's
                    // number and length checks, so for example "12" is stored as 12.
                    currentFoodKind.Sort = txtSort.Text.Trim().Equals("") ? 0 : Convert.ToInt32(txtSort.Text.Trim());
                    currentFoodKind.Brief = TxtBrief.Text.Trim();

                    // Add and edit are told apart only by the button list's enabled flags; the add
                    // check comes first.
                    if (BtnListFoodKind.AddEnabled)
                    {
                        // The new id is assigned before the duplicate check, so GetSingleItem
                        // receives a complete record.
                        currentFoodKind.FoodKind_id = BaseManager.GetTabCurrentID("FoodKind");
                        //判定编号或名称是否重复
                        if (foodKindBLL.GetSingleItem(1, currentFoodKind).FoodKind_id != null)
                        {
                            // The warning is placed on the number box even when it is the name
                            // that clashes.
                            BaseManager.ControlWarning(TxtFoodKindNo, "类别编号或名称不能重复!");
                            return;
                        }

                        // AddObj replies with the string "ok" on success; any other reply is
                        // reported as 添加失败.
                        string translate = foodKindBLL.AddObj(currentFoodKind);
                        if (translate.Equals("ok"))
                        {
                            PageDataLoad();

                            FirstRow();
                            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            // After a successful add the buttons return to browsing: Add, Edit and
                            // Delete are on, OK and Cancel are off.
                            BtnListFoodKind.EditEnabled = true;
                            BtnListFoodKind.AddEnabled = true;
                            BtnListFoodKind.DelEnabled = true;
                            BtnListFoodKind.OKEnabled = false;
                            BtnListFoodKind.CancelEnabled = false;

                            RefreshUsers();

                            BaseManager.ControlInfo(BtnListFoodKind.btn_OK, "添加成功！");
                            //日志记录
                            LogActionHelper.AddAction("菜品类别", "", "添加", "", "");
                        }
                        else
                        {
                            BaseManager.ControlInfo(BtnListFoodKind.btn_OK, "添加失败");
                        }
                        // Returning here keeps the edit branch from running after an add.
                        return;
                    }
                    else if (BtnListFoodKind.EditEnabled)
                    {
                        // An edit needs a selected row, because the id is read from the grid and
                        // not kept from earlier.
                        if (DgvFoodKindList.SelectedRows.Count > 0)
                        {
                            // The index is saved so that the same position can be selected again
                            // after the reload.
                            int currentIndex = DgvFoodKindList.CurrentRow.Index;
                            currentFoodKind.FoodKind_id = DgvFoodKindList.Rows[currentIndex].Cells["FoodKind_id"].Value.ToString();
                            //判定编号或名称是否重复
                            if (foodKindBLL.GetSingleItem(2, currentFoodKind).FoodKind_id != null)
                            {
                                BaseManager.ControlWarning(TxtFoodKindNo, "类别编号或名称不能重复!");
                                return;
                            }

                            // Only switching a category to 未启用 needs the usage check.
                            if (rdoNo.Checked)
                            {
                                // This usage check runs only when rdoNo is selected; saving with
                                // 启用 needs no check.
                                if (CheckIsUsing(currentFoodKind.FoodKind_id))
                                {
                                    BaseManager.ControlInfo(BtnListFoodKind.btn_OK, "菜品类别被使用不可停用！");
                                    return;
                                }
                            }

                            // EditObj replies with "ok" on success, which is compared here with ==
                            // rather than Equals.
                            string translate = foodKindBLL.EditObj(currentFoodKind);
                            if (translate == "ok")
                            {
                                PageDataLoad();

                                // The selection is cleared first, so that after the reload only
                                // the row at the saved index is selected.
                                DgvFoodKindList.ClearSelection();
                                DgvFoodKindList.Rows[currentIndex].Selected = true;

                                BtnListFoodKind.EditEnabled = true;
                                BtnListFoodKind.AddEnabled = true;
                                BtnListFoodKind.DelEnabled = true;
                                BtnListFoodKind.OKEnabled = false;
                                BtnListFoodKind.CancelEnabled = false;

                                RefreshUsers();

                                BaseManager.ControlInfo(BtnListFoodKind.btn_OK, "修改成功");
                                GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);

                                //日志记录
                                LogActionHelper.AddAction("菜品类别", "", "修改", "", "");
                            }
                            else
                            {
                                BaseManager.ControlInfo(BtnListFoodKind.btn_OK, "修改失败");
                            }
                            return;
                        }
                        // Reached in edit mode when no row is selected; if neither Add nor Edit is
                        // enabled, OK does nothing once validation passes.
                        BaseManager.ControlInfo(BtnListFoodKind.btn_OK, "请选择修改信息！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are both logged and shown to the user.
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 更新使用菜品类别的缓存与界面
        /// <summary>
        /// After a change: the ordering screens' cached list "dtFoodKind" is read again, the table
        /// is marked for upload, and the screens that list categories are rebuilt when next opened.
        /// </summary>
        private void RefreshUsers()
        {
            // The cache entry "dtFoodKind" is replaced with the full list (null filter), so
            // readers of the cache see the change without a restart.
            CacheHelper.Add("dtFoodKind", foodKindBLL.GetAllItems(null));
            BaseManager.UpLoadTables("foodkind", 1);
            // The four screens are dropped rather than updated in place; each is built again on
            // its next Instance access.
            UCFood.Instance = null;
            UCFoodPictrue.Instance = null;
            UCSoldOut.Instance = null;
            UCPrintFood.Instance = null;
        }
        #endregion

        #region 选中菜品类别
        /// <summary>
        /// 选中菜品类别
        /// </summary>
        private void DgvFoodKindList_SelectionChanged(object sender, EventArgs e)
        {
            // -1 stands for no current row, which happens while the grid is being rebound or
            // emptied.
            int currentIndex = -1;
            if (DgvFoodKindList.CurrentRow != null)
            {
                currentIndex = DgvFoodKindList.CurrentRow.Index;
            }

            if ((DgvFoodKindList.Rows.Count > 0) && (currentIndex >= 0))
            {
                // Writing the id into the shared record is what Delete relies on; BindDetail then
                // copies the row into the fields.
                currentFoodKind.FoodKind_id = DgvFoodKindList.Rows[currentIndex].Cells["FoodKind_id"].Value.ToString();
                BindDetail(currentIndex);
            }
        }
        #endregion

        #region 清空UserPanel中的所有控件内容
        /// <summary>
        /// 清空UserPanel中的所有控件内容
        /// </summary>
        private void ClearControls(TalsavelGBox talsavelGBox)
        {
            // Only direct children of the group that are TalsavelTxt are cleared, and each is cast
            // to TextBox; the combo box, check boxes and radio buttons are reset separately below.
            foreach (Control item in talsavelGBox.Controls)
            {
                if (item is TalsavelTxt)
                    ((TextBox)item).Text = string.Empty;
            }
            // Index 0 is the "请选择" placeholder that BindCbo_Dept inserts.
            cboDept.SelectedIndex = 0;
            chkCanChgQty.Checked = false;
            chkCanChgAmt.Checked = false;
            // A new category starts as 启用.
            rdoYes.Checked = true;
        }
        #endregion

        #region 数据验证
        /// <summary>
        /// Checks run in a fixed order: required fields, then lengths, then the sort number, then
        /// special characters; the first failure warns and returns false. Lengths are measured with
        /// ValidateHelper.GetStringLength, not string.Length, and the messages state a limit of 10
        /// as 10 letters or 5 Chinese characters.
        /// </summary>
        private bool ValidateControl()
        {
            //非空判断
            if (this.TxtFoodKindNo.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(this.TxtFoodKindNo, "类别编号不能为空！");
                return false;
            }
            else if (this.TxtFoodKindName.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(this.TxtFoodKindName, "类别名称不能为空！");
                return false;
            }
            //长度判断
            else if (ValidateHelper.GetStringLength(this.TxtFoodKindNo.Text.Trim()) > 10)
            {
                BaseManager.ControlWarning(this.TxtFoodKindNo, "类别编号不能超过:\n\r10个英文字母或5个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.TxtFoodKindName.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(this.TxtFoodKindName, "类别名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.TxtKindCode.Text.Trim()) > 10)
            {
                BaseManager.ControlWarning(this.TxtKindCode, "类别代码不能超过:\n\r10个英文字母或5个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.TxtBrief.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(this.TxtBrief, "备注不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.txtSort.Text.Trim()) > 4 || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txtSort.Text))
            {
                // The sort text must be at most 4 long and match ValidateHelper.IsValidNum, which
                // is what lets OK convert it with Convert.ToInt32.
                BaseManager.ControlWarning(this.txtSort, "排序值必须为4位内的数字！");
                return false;
            }
            //是否包含特殊字符
            else if (Common.Strings.IsSqlFilter(this.TxtFoodKindNo.Text.Trim()))
            {
                // Special-character checks come after the length checks, so a value that is too
                // long is reported as too long first.
                BaseManager.ControlWarning(this.TxtFoodKindNo, "类别编号中包含特殊字符！");
                return false;
            }
            else if (Common.Strings.IsSqlFilter(this.TxtFoodKindName.Text.Trim()))
            {
                BaseManager.ControlWarning(this.TxtFoodKindName, "类别名称中包含特殊字符！");
                return false;
            }
            else if (Common.Strings.IsSqlFilter(this.TxtKindCode.Text.Trim()))
            {
                BaseManager.ControlWarning(this.TxtKindCode, "类别代码中包含特殊字符！");
                return false;
            }
            else if (Common.Strings.IsSqlFilter(this.TxtBrief.Text.Trim()))
            {
                BaseManager.ControlWarning(this.TxtBrief, "备注中包含特殊字符！");
                return false;
            }
            //都验证通过
            else
                return true;
        }
        #endregion

        #region FirstRow 第一行
        /// <summary>
        /// FirstRow 第一行
        /// </summary>
        private void FirstRow()
        {
            // With no rows nothing is selected, and the fields keep whatever they held before.
            if (DgvFoodKindList.Rows.Count > 0)
            {
                DgvFoodKindList.ClearSelection();
                DgvFoodKindList.Rows[0].Selected = true;
                BindDetail(0);
            }
        }
        #endregion

        #region 选中行绑定详情
        /// <summary>
        /// 选中行绑定详情
        /// </summary>
        /// <param name="count">选中行的行索引</param>
        private void BindDetail(int count)
        {
            // count must be a valid row index; cells are read by column name, so the grid needs
            // columns with these names.
            DataGridViewRow dr = DgvFoodKindList.Rows[count];

            TxtFoodKindNo.Text = dr.Cells["KindNo"].Value.ToString();
            TxtFoodKindName.Text = dr.Cells["KindName"].Value.ToString();
            TxtKindCode.Text = dr.Cells["KindCode"].Value.ToString();
            // A department that is gone or disabled is not in the list: "请选择" shows instead.
            cboDept.SelectedValue = Convert.ToInt64(dr.Cells["Sys_Dept_id"].Value);
            if (cboDept.SelectedIndex < 0) cboDept.SelectedIndex = 0;
            chkCanChgQty.Checked = dr.Cells["CanChgQty"].Value.ToString().Equals("1");
            chkCanChgAmt.Checked = dr.Cells["CanChgAmt"].Value.ToString().Equals("1");
            // The radio buttons are set from the display text that PageDataLoad built, not from
            // the raw IsRevoked value.
            rdoNo.Checked = dr.Cells["IsRevokedTxt"].Value.ToString().Equals("未启用") ? true : false;
            // rdoYes is always the opposite of rdoNo, so exactly one of them ends up checked.
            rdoYes.Checked = rdoNo.Checked ? false : true;
            txtSort.Text = dr.Cells["Sort"].Value.ToString();
            TxtBrief.Text = dr.Cells["Brief"].Value.ToString();
        }
        #endregion

        #region 检查是否被引用
        /// <summary>
        /// Returns true when at least one dish belongs to this category.
        /// </summary>
        private bool CheckIsUsing(string foodKind_id)
        {
            // The filter record carries only the category id and is passed with mode 3; a new
            // FoodBLL is created on each call.
            Food m_Food = new Food();
            m_Food.FoodKind_id = foodKind_id;
            // A category counts as in use as soon as the query returns one or more dishes.
            if (new FoodBLL().GetAllItems(3, m_Food).Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
