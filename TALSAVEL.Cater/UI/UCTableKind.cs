/*
 * Maintains table kinds in a paged grid beside a detail form with a single shared record. The
 * grid's selection copies the selected row into that record and into the form. The Add or Edit
 * button puts the form into a mode, and OK then validates it, checks for duplicates and saves.
 * Delete checks that no table still uses the kind before removing it. After each successful
 * change, the list is reloaded, the cache entry "dtTableKind" is refreshed, the "tablekind" table
 * is uploaded, and the cached UCTables instance is dropped.
 */
using System;
using System.Data;
using System.Drawing;
using ControlTALSAVEL;
using System.Windows.Forms;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.BaseClass;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 房台类型
    /// </summary>
    public partial class UCTableKind : ControlTALSAVEL.TalsavelUC
    {
        /// <summary>
        /// Prompts shown next to the Add or Edit button when the form enters that mode.
        /// </summary>
        private string PROMPT_INFO_ADD_STEP = "请在信息列表中填入信息。\n\r点击确定进行添加。";
        private string PROMPT_INFO_EDIT_STEP = "请在信息列表中填入信息。\n\r点击确定进行修改。";

        /// <summary>
        /// One business-layer object is shared by loading, duplicate checks, add, edit, delete and
        /// cache refresh.
        /// </summary>
        private TALSAVEL.Cater.BLL.TableKindBLL sys_TableKindBLL = new TALSAVEL.Cater.BLL.TableKindBLL();
        /// <summary>
        /// The single record reused for the selected row, a new entry and an edit. The selection
        /// handler, Add, OK and Delete all read or overwrite its fields, so its contents reflect
        /// whichever of them ran last.
        /// </summary>
        private TableKind currentTableKind = new TableKind();

        private static UCTableKind instance;

        /// <summary>
        /// Backing flag for Power. The constructor reads it, so it only affects an instance created
        /// after it is set.
        /// </summary>
        private static bool gb;
        public static bool Power
        {
            get { return UCTableKind.gb; }
            set { UCTableKind.gb = value; }
        }

        /// <summary>
        /// Lazily creates the one control on first read. Setting it to null makes the next read
        /// build a fresh control, which re-applies the Power flag.
        /// </summary>
        public static UCTableKind Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCTableKind();
                }
                return UCTableKind.instance;
            }
            set
            {
                UCTableKind.instance = value;
            }

        }

        /// <summary>
        /// Private, so instances come only through Instance. When Power is true, every button
        /// except export is disabled right after the designer layout is built.
        /// </summary>
        private UCTableKind()
        {
            InitializeComponent();

            if (UCTableKind.Power)
            {
                BtnListTableKind.OKEnabled = false;
                BtnListTableKind.CancelEnabled = false;
                BtnListTableKind.AddEnabled = false;
                BtnListTableKind.DelEnabled = false;
                BtnListTableKind.EditEnabled = false;
                BtnListTableKind.PrintEnabled = false;
            }
            this.Dock = DockStyle.Fill;

        }

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmDefault_Load(object sender, EventArgs e)
        {
            // Replaces the designer's page size of 100 with the "PageSize" value from the XML
            // settings before the first page is queried.
            PgrTableKind.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            PageDataLoad();

            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            // Selects the first row so the detail form starts filled when the list is not empty.
            if (DgvTableKindList.Rows.Count > 0)
                DgvTableKindList.Rows[0].Selected = true;
        }
        #endregion

        #region 调用分页用户控件后执行查询
        /// <summary>
        /// 调用分页用户控件后执行查询
        /// </summary>
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            // The pager has already changed PageIndex, so reloading with the current PageSize and
            // PageIndex fetches the new page.
            PageDataLoad();
        }
        #endregion

        #region 查询加载数据
        /// <summary>
        /// 查询加载数据
        /// </summary>
        private void PageDataLoad()
        {
            // Receives the total record count from the query, not just this page's rows, so the
            // pager can draw its page links.
            int count;
            DataTable Dt = sys_TableKindBLL.GetPageList(PgrTableKind.PageSize, PgrTableKind.PageIndex, out count).Tables[0];
            // Adds a display column that BindDetail later reads to set the radio buttons. For
            // example, IsRevoked "0" becomes "未启用", while "1" or any other value, including an
            // empty one, becomes "启用".
            Dt.Columns.Add("IsRevokedTxt");
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                Dt.Rows[i]["IsRevokedTxt"] = Dt.Rows[i]["IsRevoked"].ToString().Equals("0") ? "未启用" : "启用";
            }
            // Binding to the grid fires SelectionChanged, so currentTableKind may be overwritten
            // from the new rows.
            DgvTableKindList.DataSource = Dt;

            // Sets the alternating row color to the normal window color, overriding the tint set
            // in the designer so that all rows look alike.
            DgvTableKindList.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window);
            PgrTableKind.DrawControl(count);
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        private void BtnListTableKind_Add_Click(object sender, EventArgs e)
        {
            // Clearing the id marks the shared record as new. OK then assigns a fresh id from
            // BaseManager before the duplicate checks.
            currentTableKind.TableKind_id = null;
            BaseManager.ControlInfo(BtnListTableKind.btn_Add, PROMPT_INFO_ADD_STEP);
            //清空主页面上的Panel控件
            this.ClearControls(GboxLeft);
            // Only the group title changes here. The fields were emptied above and the Yes radio
            // is re-checked by ClearControls.
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
        }
        #endregion

        #region 编辑
        /// <summary>
        /// 编辑
        /// </summary>
        private void BtnListTableKind_Edit_Click(object sender, EventArgs e)
        {
            // Leaves the form showing the selected row's values so the user edits them in place.
            // OK later takes the id from the grid's current row.
            BaseManager.ControlInfo(BtnListTableKind.btn_Edit, PROMPT_INFO_EDIT_STEP);
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
        }
        #endregion

        #region 取消
        /// <summary>
        /// 取消
        /// </summary>
        private void BtnListTableKind_Cancel_Click(object sender, EventArgs e)
        {
            // Reloading and selecting the first row throws away unsaved edits, because BindDetail
            // refills the form from the grid.
            PageDataLoad();
            FirstRow();
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }
        #endregion

        #region 删除
        //删除
        private void BtnListTableKind_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list stops here before any id is read.
                if (DgvTableKindList.Rows.Count < 1)
                {
                    BaseManager.ControlInfo(BtnListTableKind.btn_Del, "列表为空！");
                    return;
                }

                if (currentTableKind != null)
                {
                    // The id comes from the shared record, which the last selection change filled.
                    string id = currentTableKind.TableKind_id.ToString();

                    //判断房台类型，是否已经被使用；如果已经使用，则不能删除！
                    if (CheckIsUsing(id))
                    {
                        BaseManager.ControlInfo(BtnListTableKind.btn_Del, "房台类型被使用不可删除");
                        return;
                    }

                    DialogResult result = TalsavelMsgBox.Show(null, "你确定要删除选择的行吗？", "提示信息", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OKCancel);
                    if (result == DialogResult.OK)
                    {
                        // The id is wrapped in single quotes, so id 7 is passed as "'7'". The
                        // layer reports success only by returning "ok".
                        string translate = sys_TableKindBLL.DelObjs("'" + id + "'");
                        if (translate.Equals("ok"))
                        {
                            PageDataLoad();

                            FirstRow();

                            // After deleting, the cache, server upload and UCTables reset follow
                            // the same order as after add and edit.
                            CacheHelper.Add("dtTableKind", sys_TableKindBLL.GetAllItems(null));

                            //上传到服务器
                            BaseManager.UpLoadTables("tablekind", 1);

                            BaseManager.ControlInfo(BtnListTableKind.btn_Del, "删除成功");
                            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);

                            // Drops the cached tables control so its next use builds a new one
                            // against the changed kinds.
                            UCTables.Instance = null;
                        }
                    }

                }
                else
                {
                    BaseManager.ControlInfo(BtnListTableKind.btn_Del, "请选择需要删除的行！");

                }

                //日志记录
                LogActionHelper.AddAction("房台类型", "", "删除", "", "");

            }
            catch (Exception ex)
            {
                // Any exception here is only logged, with no message to the user, unlike OK.
                LogErrorHelper.Add(ex);
            }
        }
        #endregion

        #region 确定
        /// <summary>
        /// 确定
        /// </summary>
        private void BtnListTableKind_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is copied or saved unless every check in ValidateControl passes. The
                // first failing field gets the warning.
                if (ValidateControl())
                {
                    currentTableKind.KindNo = TxtTableKindNo.Text.Trim();
                    currentTableKind.KindName = TxtTableKindName.Text.Trim();
                    currentTableKind.StationID = BaseManager.StationID;
                    // Yes maps to 1 and No to 0, matching the grid check box column's TrueValue
                    // "1" and FalseValue "0".
                    currentTableKind.IsRevoked = rdoYes.Checked ? 1 : 0;
                    // An empty box stores 0. Otherwise the digits are parsed, so "12" becomes 12.
                    // ValidateControl has already limited the box to at most four characters that
                    // match IsValidNum.
                    currentTableKind.Sort = txtSort.Text.Trim().Equals("") ? 0 : Convert.ToInt32(txtSort.Text.Trim());
                    currentTableKind.Brief = TxtBrief.Text.Trim();
                    // Saves the file name only. The full path chosen in the picture dialog is kept
                    // in TxtPicPath.Tag.
                    currentTableKind.Picture = TxtPicPath.Text.Trim();

                    // Add is checked before edit, so which save runs depends only on which of
                    // these two button flags is still enabled.
                    if (BtnListTableKind.AddEnabled)
                    {
                        // The new id is assigned before the duplicate checks, which run with the
                        // same record. A non-null id in the returned item means a match was found.
                        currentTableKind.TableKind_id = BaseManager.GetTabCurrentID("TableKind");
                        //判定编号是否重复
                        if (sys_TableKindBLL.GetSingleItem(1, currentTableKind).TableKind_id != null)
                        {
                            BaseManager.ControlWarning(TxtTableKindNo, "类型编号不能重复!");
                            return;
                        }

                        //判定名称是否重复
                        if (sys_TableKindBLL.GetSingleItem(3, currentTableKind).TableKind_id != null)
                        {
                            BaseManager.ControlWarning(TxtTableKindName, "类型名称不能重复!");
                            return;
                        }

                        string translate = sys_TableKindBLL.AddObj(currentTableKind);
                        if (translate.Equals("ok"))
                        {
                            // The list is reloaded before the first row is selected, so a new row
                            // may not appear first. FirstRow only reselects index 0.
                            PageDataLoad();

                            FirstRow();
                            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            // Returns the buttons to browsing state, with OK and Cancel off, only
                            // after the save succeeds. A failed save keeps the current mode.
                            BtnListTableKind.EditEnabled = true;
                            BtnListTableKind.AddEnabled = true;
                            BtnListTableKind.DelEnabled = true;
                            BtnListTableKind.OKEnabled = false;
                            BtnListTableKind.CancelEnabled = false;

                            //更新缓存数据
                            CacheHelper.Add("dtTableKind", sys_TableKindBLL.GetAllItems(null));

                            //上传到服务器
                            BaseManager.UpLoadTables("tablekind", 1);

                            BaseManager.ControlInfo(BtnListTableKind.btn_OK, "添加成功！");

                            UCTables.Instance = null;
                            //日志记录
                            LogActionHelper.AddAction("房台类型", "", "添加", "", "");
                        }
                        else
                        {
                            BaseManager.ControlInfo(BtnListTableKind.btn_OK, "添加失败");
                        }
                        return;
                    }
                    else if (BtnListTableKind.EditEnabled)
                    {
                        if (DgvTableKindList.SelectedRows.Count > 0)
                        {
                            // The row index is remembered so the same position can be reselected
                            // after the reload.
                            int currentIndex = DgvTableKindList.CurrentRow.Index;
                            if (currentIndex >= 0)
                            {
                                currentTableKind.TableKind_id = DgvTableKindList.Rows[currentIndex].Cells["TableKind_id"].Value.ToString();
                            }
                            //判定编号是否重复
                            if (sys_TableKindBLL.GetSingleItem(2, currentTableKind).TableKind_id != null)
                            {
                                BaseManager.ControlWarning(TxtTableKindNo, "类型编号不能重复!");
                                return;
                            }

                            //判定名称是否重复
                            if (sys_TableKindBLL.GetSingleItem(4, currentTableKind).TableKind_id != null)
                            {
                                BaseManager.ControlWarning(TxtTableKindName, "类型名称不能重复!");
                                return;
                            }

                            // Turning a kind off is refused while tables still use it, the same
                            // rule Delete applies.
                            if (rdoNo.Checked)
                            {
                                //判断房台类型，是否已经被使用；如果已经使用，则不能停用！
                                if (CheckIsUsing(currentTableKind.TableKind_id))
                                {
                                    BaseManager.ControlInfo(BtnListTableKind.btn_OK, "房台类型被使用不可停用！");
                                    return;
                                }
                            }

                            string translate = sys_TableKindBLL.EditObj(currentTableKind);
                            if (translate == "ok")
                            {
                                PageDataLoad();

                                // Reselects by position, not by id. For example, editing row 3
                                // keeps row 3 selected after the reload, even if the sort order
                                // moved that record.
                                DgvTableKindList.ClearSelection();
                                DgvTableKindList.Rows[currentIndex].Selected = true;

                                BtnListTableKind.EditEnabled = true;
                                BtnListTableKind.AddEnabled = true;
                                BtnListTableKind.DelEnabled = true;
                                BtnListTableKind.OKEnabled = false;
                                BtnListTableKind.CancelEnabled = false;

                                //更新缓存数据
                                CacheHelper.Add("dtTableKind", sys_TableKindBLL.GetAllItems(null));

                                //上传到服务器
                                BaseManager.UpLoadTables("tablekind", 1);

                                BaseManager.ControlInfo(BtnListTableKind.btn_OK, "修改成功");

                                UCTables.Instance = null;
                                GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);

                                //日志记录
                                LogActionHelper.AddAction("房台类型", "", "修改", "", "");
                            }
                            else
                            {
                                BaseManager.ControlInfo(BtnListTableKind.btn_OK, "修改失败");
                            }
                            return;
                        }
                        // Reached only in edit mode with no selected row.
                        BaseManager.ControlInfo(BtnListTableKind.btn_OK, "请选择修改信息！");

                    }

                }


            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                // Unlike Delete, an exception here is also shown to the user.
                MessageBox.Show(ex.Message);
            }

        }
        #endregion
        #region 选择图片
        /// <summary>
        /// 选择图片
        /// </summary>
        private void PicTableKind_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                // Tag keeps the full path and Text only the file name. OK stores the Text.
                this.TxtPicPath.Tag = openDialog.FileName;
                this.TxtPicPath.Text = openDialog.SafeFileName;
            }
        }
        #endregion
        #region 选中房台类型
        /// <summary>
        /// 选中房台类型
        /// </summary>
        private void DgvTableKindList_SelectionChanged(object sender, EventArgs e)
        {
            // Starts at -1 so the copy below is skipped when there is no current row, as happens
            // while the grid is rebinding.
            int currentIndex = -1;
            if (DgvTableKindList.CurrentRow != null)
            {
                currentIndex = DgvTableKindList.CurrentRow.Index;
            }

            if ((DgvTableKindList.Rows.Count > 0) && (currentIndex >= 0))
            {
                // Copies the visible fields plus the id into the shared record. StationID and
                // Picture are not copied, so OK sets them again from BaseManager and TxtPicPath.
                currentTableKind.TableKind_id = DgvTableKindList.Rows[currentIndex].Cells["TableKind_id"].Value.ToString();
                currentTableKind.KindNo = DgvTableKindList.Rows[currentIndex].Cells["KindNo"].Value.ToString();
                currentTableKind.KindName = DgvTableKindList.Rows[currentIndex].Cells["KindName"].Value.ToString();
                currentTableKind.IsRevoked = Convert.ToInt32(DgvTableKindList.Rows[currentIndex].Cells["IsRevoked"].Value);
                currentTableKind.Sort = Convert.ToInt32(DgvTableKindList.Rows[currentIndex].Cells["Sort"].Value);
                currentTableKind.Brief = DgvTableKindList.Rows[currentIndex].Cells["Brief"].Value.ToString();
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
            // Only TalsavelTxt boxes placed directly in the group box are cleared. The radio
            // buttons sit in gBoxIsRevoked, so they are reset separately below.
            foreach (Control item in talsavelGBox.Controls)
            {
                if (item is TalsavelTxt)
                    ((TextBox)item).Text = string.Empty;
            }
            // Adding defaults to enabled, which matches the designer's initial choice.
            rdoYes.Checked = true;
        }
        #endregion

        #region 数据验证
        /// <summary>
        /// Checks in order: required fields, then lengths, then the sort value, then special
        /// characters. It stops at the first failure, warns on that field and returns false.
        /// </summary>
        private bool ValidateControl()
        {
            //非空判断
            if (this.TxtTableKindNo.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(this.TxtTableKindNo, "类型编号不能为空！");
                return false;
            }
            else if (this.TxtTableKindName.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(this.TxtTableKindName, "类型名称不能为空！");
                return false;
            }
            //长度判断
            else if (ValidateHelper.GetStringLength(this.TxtTableKindNo.Text.Trim()) > 10)
            {
                // The message limits the number to 10 English letters or 5 Chinese characters, so
                // GetStringLength counts one Chinese character as two.
                BaseManager.ControlWarning(this.TxtTableKindNo, "类型编号不能超过:\n\r10个英文字母或5个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.TxtTableKindName.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(this.TxtTableKindName, "类型名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.TxtBrief.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(this.TxtBrief, "备注不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.txtSort.Text.Trim()) > 4 || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txtSort.Text))
            {
                BaseManager.ControlWarning(this.txtSort, "排序值必须为4位内的数字！");
                return false;
            }
            //是否包含特殊字符
            else if (Common.Strings.IsSqlFilter(this.TxtTableKindNo.Text.Trim()))
            {
                BaseManager.ControlWarning(this.TxtTableKindNo, "类型编号中包含特殊字符！");
                return false;
            }
            else if (Common.Strings.IsSqlFilter(this.TxtTableKindName.Text.Trim()))
            {
                BaseManager.ControlWarning(this.TxtTableKindName, "类型名称中包含特殊字符！");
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
            // Does nothing on an empty list, so BindDetail is never called with index 0 when there
            // are no rows.
            if (DgvTableKindList.Rows.Count > 0)
            {
                DgvTableKindList.ClearSelection();
                DgvTableKindList.Rows[0].Selected = true;
                BindDetail(0);
            }
        }
        #endregion

        #region LastRow 最后一行
        /// <summary>
        /// LastRow 最后一行
        /// </summary>
        private void LastRow()
        {
            if (DgvTableKindList.Rows.Count > 0)
            {
                DgvTableKindList.ClearSelection();
                // Picks the last row, so with 5 rows the index is 4.
                int index = DgvTableKindList.Rows.Count - 1;
                DgvTableKindList.Rows[index].Selected = true;
                BindDetail(index);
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
            // count is a row index and must lie between 0 and Rows.Count - 1. The callers check
            // this before calling.
            DataGridViewRow dr = DgvTableKindList.Rows[count];

            TxtTableKindNo.Text = dr.Cells["KindNo"].Value.ToString();
            TxtTableKindName.Text = dr.Cells["KindName"].Value.ToString();
            // Uses the display text built in PageDataLoad, so only "未启用" selects No. Any other
            // text selects Yes.
            rdoNo.Checked = dr.Cells["IsRevokedTxt"].Value.ToString().Equals("未启用") ? true : false;
            rdoYes.Checked = rdoNo.Checked ? false : true;
            txtSort.Text = dr.Cells["Sort"].Value.ToString();
            TxtBrief.Text = dr.Cells["Brief"].Value.ToString();
        }
        #endregion

        #region 检查是否被引用
        /// <summary>
        /// Builds a Tables filter with only the kind id set, and treats any matching table from
        /// query mode 3 as in use. OK calls this before turning a kind off and Delete calls it
        /// before removing one.
        /// </summary>
        private bool CheckIsUsing(string tableKind_id)
        {
            Tables m_Tables = new Tables();
            m_Tables.TableKind_id = tableKind_id;
            if (new TablesBLL().GetAllItems(3, m_Tables).Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
