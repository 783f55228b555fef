/*
 * Maintains the table (房台) records shown in the grid: loads them one page at a time, shows the
 * selected row in the left detail box, and adds, edits or deletes records through the BLL classes.
 * Selecting a row copies it into the shared currentTables object and into the detail controls. The
 * Add and Edit buttons only prepare the form, and the OK handler does the save. OK works out
 * whether it is adding or editing from the button list's AddEnabled and EditEnabled flags. After
 * each successful change, the page is reloaded, the "dtTables" cache entry is refreshed and
 * BaseManager.UpLoadTables is called. In add mode, a number range can create several records at
 * once.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Model;
using ControlTALSAVEL;
using TALSAVEL.Cater.BLL;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using TALSAVEL.Cater.Common;
#endregion

namespace TALSAVEL.Cater.UI
{
    public partial class UCTables : TalsavelUC
    {
        #region 私有变量

        /// <summary>
        /// Single shared instance, created on first read of Instance. The constructor is private,
        /// so Instance is the only way to get the control.
        /// </summary>
        private static UCTables instance;

        /// <summary>
        /// Width that generated table numbers are zero-padded to. It matches the designer's
        /// MaxLength of 3 on TxtTablesNo, txtMin and txtMax, so a range tops out at 999.
        /// </summary>
        int tablesNoLength = 3;
        string PROMPT_INFO_ADD_STEP = "请在信息列表中填入信息。\n\r点击确定进行添加。";
        string PROMPT_INFO_EDIT_STEP = "请在信息列表中填入信息。\n\r点击确定进行修改。";
        /// <summary>
        /// Read once, when the instance is created. The config value must parse as an integer or
        /// construction throws. When it equals 1, numbers and names containing the digit 4 are
        /// rejected, and range generation skips them.
        /// </summary>
        int IsRuleOutFour = int.Parse(XmlHelper.GetXmlValue("IsRuleOutFour"));
        TablesBLL sys_TablesBLL = new TablesBLL();
        TableFloorBLL tableFloorBLL = new TableFloorBLL();
        TableKindBLL tableKindBLL = new TableKindBLL();
        TableStateBLL tableStateBLL = new TableStateBLL();
        /// <summary>
        /// Working record shared by the selection handler, Add, Delete and OK. It holds the last
        /// selected row until OK overwrites its fields from the form.
        /// </summary>
        Tables currentTables = new Tables();

        #endregion

        private UCTables()
        {
            InitializeComponent();
            // Power is only checked here, so it has to be set before the first read of Instance.
            // Changing it later does not affect the instance that already exists.
            if (Power)
            {
                this.BtnListTables.OKEnabled = false;
                this.BtnListTables.CancelEnabled = false;
                this.BtnListTables.AddEnabled = false;
                this.BtnListTables.DelEnabled = false;
                this.BtnListTables.EditEnabled = false;
                this.BtnListTables.PrintEnabled = false;
            
            }
            this.Dock = DockStyle.Fill;
        }

        #region 属性

        private static bool im = false;
        /// <summary>
        /// Static flag shared across the whole process. When it is true, the constructor turns off
        /// every button of the list.
        /// </summary>
        public static bool Power
        {
            get { return  im; }   // get 方法
            set { im = value; }  // set 方法
        }

        public static UCTables Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCTables();
                }
                return instance;
            }
            set { instance = value; }
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// The order matters. The combo boxes must be bound before any row is shown, because
        /// BindDetail sets their SelectedValue. PageDataLoad then fills the grid, and selecting row
        /// 0 triggers SelectionChanged to fill the detail box.
        /// </summary>
        void FrmDefault_Load(object sender, EventArgs e)
        {
            // Turned off so that only the designer columns are shown. They are matched to the
            // DataTable by DataPropertyName, including the four text columns that PageDataLoad
            // adds.
            DgvTablesList.AutoGenerateColumns = false;
            // Overrides the designer default of 100 with the configured size. Convert.ToInt32
            // returns 0 for a null value.
            PgrTables.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            BindCbo();
            PageDataLoad();
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            //读取第一行
            if (DgvTablesList.Rows.Count > 0)
                DgvTablesList.Rows[0].Selected = true;
        }

   
        /// <summary>
        /// The pager has already updated PageIndex when this fires. Reloading reads it together
        /// with PageSize.
        /// </summary>
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            PageDataLoad();
        }

        /// <summary>
        /// Builds the grid source for the current page. It adds four display columns and fills each
        /// one row by row. The three name columns come from one BLL lookup per id, so a page of n
        /// rows costs 3n lookups. The IsRevokedTxt column maps "0" to "未启用" and anything else to
        /// "启用". That column drives the radio buttons in BindDetail.
        /// </summary>
        void PageDataLoad()
        {
            int RecordCount;
            DataTable data = sys_TablesBLL.GetPageList(this.PgrTables.PageSize, this.PgrTables.PageIndex, out RecordCount).Tables[0];
            data.Columns.Add("IsRevokedTxt");
            data.Columns.Add("TableFloor_idTxt");
            data.Columns.Add("TableKind_idTxt");
            data.Columns.Add("TableState_idTxt");
            // These three objects are reused as lookup keys for every row, so only their id field
            // changes between iterations.
            TableFloor tableFloor = new TableFloor();
            TableKind tableKInd = new TableKind();
            TableState tablesState = new TableState();
            for (int i = 0; i < data.Rows.Count; i++)
            {
                tableFloor.TableFloor_id = Convert.ToString(data.Rows[i]["TableFloor_id"]);
                data.Rows[i]["TableFloor_idTxt"] = tableFloorBLL.GetSingleItem(tableFloor).FloorName;
                tableKInd.TableKind_id = Convert.ToString(data.Rows[i]["TableKind_id"]);
                data.Rows[i]["TableKind_idTxt"] = tableKindBLL.GetSingleItem(tableKInd).KindName;
                tablesState.TableState_id = Convert.ToString(data.Rows[i]["TableState_id"]);
                data.Rows[i]["TableState_idTxt"] = tableStateBLL.GetSingleItem(tablesState).StateName;
                data.Rows[i]["IsRevokedTxt"] = data.Rows[i]["IsRevoked"].ToString().Equals("0") ? "未启用" : "启用";
            }
            DgvTablesList.DataSource = data;
            // Resets the alternating row color that the designer set to light blue, so all rows
            // share the window color.
            DgvTablesList.AlternatingRowsDefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Window);
            // RecordCount is the total across all pages, so the pager can work out the page count
            // from it and PageSize.
            this.PgrTables.DrawControl(RecordCount);
        }

        #region BtnTablesList帮助事件

        /// <summary>
        /// Clears Tables_id so the working record no longer points at the previously selected row.
        /// Add mode is the only mode that enables the min and max boxes for bulk creation.
        /// </summary>
        void BtnListTables_Add_Click(object sender, EventArgs e)
        {
            currentTables.Tables_id = null;
            BaseManager.ControlInfo(BtnListTables.btn_Add, PROMPT_INFO_ADD_STEP);
            ClearControls(GboxLeft);
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
            txtMin.Enabled = txtMax.Enabled = true;

        }

        void BtnListTables_Edit_Click(object sender, EventArgs e)
        {
            BaseManager.ControlInfo(BtnListTables.btn_Edit, PROMPT_INFO_EDIT_STEP);
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
            // Range generation is only used on the add path, so the range boxes are locked while
            // editing.
            txtMin.Enabled = txtMax.Enabled = false;

        }

        /// <summary>
        /// Abandons any unsaved input by reloading the page and rebinding the first row. This also
        /// puts the detail box back in step with the grid.
        /// </summary>
        void BtnListTables_Cancel_Click(object sender, EventArgs e)
        {
            PageDataLoad();
            FirstRow();
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }

        void BtnListTables_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards the empty grid before currentTables is read, because a row's id only
                // reaches currentTables through a selection.
                if (DgvTablesList.Rows.Count < 1)
                {
                    BaseManager.ControlInfo(BtnListTables.btn_Del, "列表为空！");
                    return;
                }

                if (currentTables != null)
                {
                    string Tables_id = currentTables.Tables_id.ToString();
                    DialogResult dr = TalsavelMsgBox.Show("你确定要删除选择的行吗？", "提示信息", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                        // The id is wrapped in single quotes before it is passed on, so DelObjs
                        // receives a quoted id list. The delete counts as successful only when the
                        // exact string "ok" comes back.
                        string msg = sys_TablesBLL.DelObjs("'" + Tables_id + "'");
                        if (msg.Equals("ok"))
                        {

                            PageDataLoad();
                            FirstRow();
                            // The cache is rebuilt from the full table list, not just the current
                            // page, so other screens reading "dtTables" see the deletion.
                            CacheHelper.Add("dtTables", sys_TablesBLL.GetAllItems(null));
                            BaseManager.UpLoadTables("tables",1);
                            BaseManager.ControlInfo(BtnListTables.btn_Del, "删除成功");
                            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                        }
                    }
                }
                else
                {
                    BaseManager.ControlInfo(BtnListTables.btn_Del, "请选择需要删除的行！");
                }

                LogActionHelper.AddAction("房台信息", "", "删除","", "");
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
        }

        /// <summary>
        /// Saves the form. Validation runs first, then every form field is copied into
        /// currentTables. If AddEnabled is set, the record is added; if only EditEnabled is set, it
        /// is updated. Any exception is logged and also shown in a message box.
        /// </summary>
        void BtnListTables_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControl())
                {
                    currentTables.TableNO = TxtTablesNo.Text.Trim();
                    currentTables.TableName = TxtTablesName.Text.Trim();
                    currentTables.TableFloor_id = Convert.ToString(cboTableFloor.SelectedValue);
                    currentTables.TableKind_id = Convert.ToString(cboTableKind.SelectedValue);
                    currentTables.TableState_id = Convert.ToString(cboTableState.SelectedValue);
                    // This is safe to convert because ValidateControl has already required
                    // PersonNum to pass the IsValidNum check.
                    currentTables.PersonNum = Convert.ToInt32(TxtPersonNum.Text.Trim());
                    currentTables.StationID = BaseManager.StationID;
                    currentTables.IsRevoked = rdoYes.Checked ? 1 : 0;
                    // A blank sort box is stored as 0.
                    currentTables.Sort =  txtSort.Text.Trim().Equals("") ? 0 : Convert.ToInt32(txtSort.Text.Trim());
                    currentTables.Brief = TxtBrief.Text.Trim();
                    //添加
                    if (BtnListTables.AddEnabled)
                    {
                        // The typed number and name are checked for duplicates even when a range
                        // is given, although range mode later replaces both of them with generated
                        // values.
                        if (sys_TablesBLL.GetSingleItem(1,currentTables).Tables_id != null)
                        {
                            BaseManager.ControlWarning(TxtTablesNo, "房台编号不能重复!");
                            return;
                        }
                        if (sys_TablesBLL.GetSingleItem(3, currentTables).Tables_id != null)
                        {
                            BaseManager.ControlWarning(TxtTablesName, "房台名称不能重复!");
                            return;
                        }

                        string msg = string.Empty;
                        // Range mode runs when txtMin is filled. Both ends are included, and each
                        // value becomes the number, name and sort of a new record. For example,
                        // with min 1, max 5 and IsRuleOutFour set to 1, the records created are
                        // 001, 002, 003 and 005. Each record gets a fresh id from GetTabCurrentID.
                        if (!txtMin.Text.Trim().Equals(""))
                        {
                            int minTableNo = Convert.ToInt32(txtMin.Text.Trim());
                            // txtMax is parsed again on every pass. ValidateControl has already
                            // made sure it is numeric and larger than min.
                            while (minTableNo <= Convert.ToInt32(txtMax.Text.Trim()))
                            {
                                if (!(IsRuleOutFour == 1 && minTableNo.ToString().IndexOf("4") >= 0))//排除包含4的数字
                                {
                                    currentTables.Tables_id = BaseManager.GetTabCurrentID("Tables");//获取ID
                                    currentTables.TableNO = minTableNo.ToString().PadLeft(tablesNoLength, '0');
                                    currentTables.TableName = minTableNo.ToString().PadLeft(tablesNoLength, '0');
                                    currentTables.Sort = minTableNo;
                                    // msg keeps only the result of the last AddObj. A number or
                                    // name that already exists is skipped. msg stays empty if every
                                    // number in the range contains 4 or exists, and that leads to
                                    // the failure message below.
                                    if (sys_TablesBLL.GetSingleItem(1, currentTables).Tables_id == null && sys_TablesBLL.GetSingleItem(3, currentTables).Tables_id == null)
                                        msg = sys_TablesBLL.AddObj(currentTables);
                                }
                                minTableNo++;

                            }
                        }
                        else 
                        {
                            // Single-record path. The id is taken just before the insert, so a
                            // duplicate check that fails does not use up an id.
                            currentTables.Tables_id = BaseManager.GetTabCurrentID("Tables");//获取ID
                            msg = sys_TablesBLL.AddObj(currentTables);
                        }


                        if (msg.Equals("ok"))
                        {
                            PageDataLoad();
                            FirstRow();

                            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            // Puts the button list back in browse state, so the next OK cannot run
                            // the add path again without pressing Add first.
                            BtnListTables.EditEnabled = true; BtnListTables.AddEnabled = true; BtnListTables.DelEnabled = true;
                            BtnListTables.OKEnabled = false;
                            BtnListTables.CancelEnabled = false;
                            // The range is cleared so that a later single add does not repeat the
                            // bulk creation.
                            txtMin.Text = txtMax.Text = "";
                            CacheHelper.Add("dtTables", sys_TablesBLL.GetAllItems(null));
                            BaseManager.UpLoadTables("tables",1);
                            BaseManager.ControlInfo(BtnListTables.btn_OK, "添加成功！");
                            LogActionHelper.AddAction("房台信息", "", "添加", "", "");
                        }
                        else
                        {
                            BaseManager.ControlInfo(BtnListTables.btn_OK, "添加失败");
                        }
                    }
                    //修改
                    else if (BtnListTables.EditEnabled)
                    {
                        // Edit mode needs a selected row. The record id is read again from the
                        // grid, because Add may have cleared currentTables.Tables_id.
                        if (DgvTablesList.SelectedRows.Count > 0)
                        {
                            int rowIndex = DgvTablesList.CurrentRow.Index;
                            if (rowIndex >= 0)
                                currentTables.Tables_id = DgvTablesList.Rows[rowIndex].Cells["Tables_id"].Value.ToString();

                            // Lookup modes 2 and 4 are the edit-mode counterparts of 1 and 3 used
                            // on the add path. A non-null Tables_id in the result is treated as a
                            // conflicting number or name.
                            if (sys_TablesBLL.GetSingleItem(2, currentTables).Tables_id != null)
                            {
                                BaseManager.ControlWarning(TxtTablesNo, "房台编号不能重复!");
                                return;
                            }
                            if (sys_TablesBLL.GetSingleItem(4,currentTables).Tables_id != null)
                            {
                                BaseManager.ControlWarning(TxtTablesName, "房台名称不能重复!");
                                return;
                            }
                            string msg = sys_TablesBLL.EditObj(currentTables);
                            if (msg == "ok")
                            {
                                // The reload rebuilds the rows, so the row at the same index is
                                // selected again afterwards. If the sort order has changed, that
                                // index may now hold a different record.
                                PageDataLoad();
                                DgvTablesList.ClearSelection();
                                DgvTablesList.Rows[rowIndex].Selected = true;
                                BtnListTables.EditEnabled = true; BtnListTables.AddEnabled = true; BtnListTables.DelEnabled = true;
                                BtnListTables.OKEnabled = false;
                                BtnListTables.CancelEnabled = false;
                                CacheHelper.Add("dtTables", sys_TablesBLL.GetAllItems(null));
                                BaseManager.UpLoadTables("tables",1);
                                BaseManager.ControlInfo(BtnListTables.btn_OK, "修改成功");
                                GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                LogActionHelper.AddAction("房台信息", "", "修改", "", "");
                            }
                            else
                            {
                                BaseManager.ControlInfo(BtnListTables.btn_OK, "修改失败");
                            }
                        }
                        else
                        {
                            BaseManager.ControlInfo(BtnListTables.btn_OK, "请选择修改信息！");
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        

        /// <summary>
        /// CurrentRow can be null while the DataSource is being replaced, and then nothing is
        /// copied. Otherwise every cell of the current row is copied into currentTables and
        /// BindDetail fills the form. Null cells would throw on ToString.
        /// </summary>
        void DgvTablesList_SelectionChanged(object sender, EventArgs e)
        {
            int selectRow = -1;
            if (DgvTablesList.CurrentRow != null)
            {
                selectRow = DgvTablesList.CurrentRow.Index;
            }

            if (DgvTablesList.Rows.Count > 0 && selectRow >= 0)
            {
              
                currentTables.Tables_id = DgvTablesList.Rows[selectRow].Cells["Tables_id"].Value.ToString();
                currentTables.TableNO = DgvTablesList.Rows[selectRow].Cells["TableNO"].Value.ToString();
                currentTables.TableName = DgvTablesList.Rows[selectRow].Cells["TableName"].Value.ToString();
                currentTables.TableFloor_id = DgvTablesList.Rows[selectRow].Cells["TableFloor_id"].Value.ToString();
                currentTables.TableKind_id = DgvTablesList.Rows[selectRow].Cells["TableKind_id"].Value.ToString();
                currentTables.TableState_id = DgvTablesList.Rows[selectRow].Cells["TableState_id"].Value.ToString();
                currentTables.PersonNum = Convert.ToInt32(DgvTablesList.Rows[selectRow].Cells["PersonNum"].Value.ToString());
                // IsRevoked holds the raw stored value, "0" or "1", which matches the check box
                // column's FalseValue and TrueValue.
                currentTables.IsRevoked = Convert.ToInt32(DgvTablesList.Rows[selectRow].Cells["IsRevoked"].Value);
                currentTables.Sort= Convert.ToInt32(DgvTablesList.Rows[selectRow].Cells["Sort"].Value);
                currentTables.Brief = DgvTablesList.Rows[selectRow].Cells["Brief"].Value.ToString();
                BindDetail(selectRow);

            }

        }
        
        #region 私有方法

        /// <summary>
        /// Only TalsavelTxt children are emptied, and that includes the range boxes. The cast
        /// requires TalsavelTxt to derive from TextBox. Emptying TxtTablesNo fires its TextChanged
        /// handler, which puts "0" back.
        /// </summary>
        void ClearControls(TalsavelGBox talsavelGBox)
        {
            foreach (Control control in talsavelGBox.Controls)
            {
                if (control is TalsavelTxt)
                    ((TextBox)control).Text = string.Empty;
            }
            // Resets the three combo boxes to index 0, the "请选择" placeholder that BindCbo inserts.
            // ValidateControl treats that index as an empty choice.
            rdoYes.Checked = true;
            cboTableFloor.SelectedIndex = 0;
            cboTableKind.SelectedIndex = 0;
            cboTableState.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns false at the first failed check after warning on the offending control, so only
        /// one problem is reported per OK. Required fields are checked first, then lengths, the
        /// digit-4 rule, the range pair, numeric formats and special characters.
        /// </summary>
        bool ValidateControl()
        {

            if (TxtTablesNo.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(TxtTablesNo, "房台编号不能为空！");
                return false;
            }


            if (TxtTablesName.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(TxtTablesName, "房台名称不能为空！");
                return false;
            }

            // Index 0 is the "请选择" placeholder, so choosing it counts as leaving the field empty.
            if (cboTableFloor.SelectedIndex == 0)
            {
                BaseManager.ControlWarning(cboTableFloor, "所属楼层不能为空！");
                return false;
            }

            if (cboTableKind.SelectedIndex == 0)
            {
                BaseManager.ControlWarning(cboTableKind, "所属类型不能为空！");
                return false;
            }
            if (cboTableState.SelectedIndex == 0)
            {
                BaseManager.ControlWarning(cboTableState, "房台状态不能为空！");
                return false;
            }
            if (TxtPersonNum.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(TxtPersonNum, "可容人数不能为空！");
                return false;
            }

            // Lengths are measured in GetStringLength units, not in characters.
            if (ValidateHelper.GetStringLength(TxtTablesNo.Text.Trim()) > 10)
            {
                BaseManager.ControlWarning(TxtTablesNo, "房台编号不能超过:\n\r10个英文字母或5个汉字！");
                return false;
            }
            if (ValidateHelper.GetStringLength(TxtTablesName.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(TxtTablesName, "房台名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            if (ValidateHelper.GetStringLength(TxtPersonNum.Text.Trim()) > 4)
            {
                BaseManager.ControlWarning(TxtPersonNum, "可容人数不能超过:4个数字！");
                return false;
            }
            if (ValidateHelper.GetStringLength(TxtBrief.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(TxtBrief, "备注不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }

            if (IsRuleOutFour == 1 && TxtTablesNo.Text.Trim().IndexOf("4") >= 0)//排除包含4的数字
            {
                BaseManager.ControlWarning(TxtTablesNo, "房台编号中包含4,请重填！");
                return false;
            }

            // The min and max boxes must both be filled or both be empty. When both are filled,
            // min must be strictly less than max. For example, min 5 and max 5 fails with
            // "范围值不正确", and min 3 and max 9 passes.
            if (!txtMin.Text.Trim().Equals(""))
            {
                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txtMin.Text))
                {
                    BaseManager.ControlWarning(txtMin, "范围值必须为数字！");
                    return false;
                }
                if (txtMax.Text.Trim().Equals(""))
                {
                    BaseManager.ControlWarning(txtMax, "最大值不能为空！");
                    return false;
                }
               
            }
            if (!txtMax.Text.Trim().Equals(""))
            {
                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txtMax.Text))
                {
                    BaseManager.ControlWarning(txtMax, "范围值必须为数字！");
                    return false;
                }
                if (txtMin.Text.Trim().Equals(""))
                {
                    BaseManager.ControlWarning(txtMin, "最小值不能为空！");
                    return false;
                }
                // These conversions can only be reached after both values have passed IsValidNum.
                if (!(Convert.ToInt32(txtMin.Text.Trim()) < Convert.ToInt32(txtMax.Text.Trim())))  
                {
                    BaseManager.ControlWarning(txtMax, "范围值不正确！");
                    return false;
                }
            }
            if (IsRuleOutFour == 1 && TxtTablesName.Text.Trim().IndexOf("4") >= 0)//排除包含4的数字
            {
                BaseManager.ControlWarning(TxtTablesName, "房台名称中包含4,请重填！");
                return false;
            }

            if (ValidateHelper.GetStringLength(TxtPersonNum.Text.Trim()) > 4 || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, TxtPersonNum.Text))
            {
                BaseManager.ControlWarning(TxtPersonNum, "可容人数必须为4位内的数字！");
                return false;
            }
            if (ValidateHelper.GetStringLength(txtSort.Text.Trim()) > 4 || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txtSort.Text))
            {
                BaseManager.ControlWarning(txtSort, "排序值必须为4位内的数字！");
                return false;
            }
            if (Strings.IsSqlFilter(TxtTablesNo.Text.Trim()))
            {
                BaseManager.ControlWarning(TxtTablesNo, "房台编号中包含特殊字符！");
                return false;
            }
            if (Strings.IsSqlFilter(TxtTablesName.Text.Trim()))
            {
                BaseManager.ControlWarning(TxtTablesName, "房台名称中包含特殊字符！");
                return false;
            }
            if (Strings.IsSqlFilter(TxtBrief.Text.Trim()))
            {
                BaseManager.ControlWarning(TxtBrief, "备注中包含特殊字符！");
                return false;
            }
           
            return true;                   
        }

        /// <summary>
        /// Selects row 0 and binds its details directly, rather than relying on SelectionChanged to
        /// do it.
        /// </summary>
        void FirstRow()
        {
            if (DgvTablesList.Rows.Count > 0)
            {
                DgvTablesList.ClearSelection();
                DgvTablesList.Rows[0].Selected = true;
                BindDetail(0);
            }
        }

        void LastRow()
        {
            if (DgvTablesList.Rows.Count > 0)
            {
                DgvTablesList.ClearSelection();
                int rowIndex =DgvTablesList.Rows.Count - 1;
                DgvTablesList.Rows[rowIndex].Selected = true;
                BindDetail(rowIndex);
            }
        }
        /// <summary>
        /// Fills the detail controls from grid row `count`. The row number is set before the sort
        /// box, because setting TxtTablesNo fires TextChanged, which copies the number into
        /// txtSort. The stored Sort value then overwrites that copy.
        /// </summary>
        void BindDetail(int count)
        {
            DataGridViewRow row = DgvTablesList.Rows[count];
	
            TxtTablesNo.Text =row.Cells["TableNO"].Value.ToString();
            TxtTablesName.Text = row.Cells["TableName"].Value.ToString();
            cboTableFloor.SelectedValue = row.Cells["TableFloor_id"].Value;
            cboTableKind.SelectedValue = row.Cells["TableKind_id"].Value;
            cboTableState.SelectedValue = row.Cells["TableState_id"].Value;
            TxtPersonNum.Text = row.Cells["PersonNum"].Value.ToString();
            // The radio buttons follow the display text from PageDataLoad: "未启用" checks rdoNo, and
            // any other text checks rdoYes.
            rdoNo.Checked=(row.Cells["IsRevokedTxt"].Value.ToString().Equals("未启用") ? 1 : 0) != 0;
            rdoYes.Checked=(rdoNo.Checked ? 0 : 1) != 0;
            txtSort.Text = row.Cells["Sort"].Value.ToString();
            TxtBrief.Text = row.Cells["Brief"].Value.ToString();  
                         
        }
        /// <summary>
        /// Binds each combo box to the enabled items returned by mode 1, filtered by IsRevoked = 1.
        /// The filter object is then reused as the placeholder, given id "0" and the text "请选择",
        /// and inserted at index 0. This makes index 0 mean "nothing chosen" for ValidateControl
        /// and ClearControls.
        /// </summary>
        void BindCbo()
        {
            TableFloor tableFloor=new TableFloor();
            tableFloor.IsRevoked=1;
            IList<TableFloor> TableFloorList = tableFloorBLL.GetAllItems(1, tableFloor);
            tableFloor.TableFloor_id="0";
            tableFloor.FloorName="请选择";
            TableFloorList.Insert(0, tableFloor);
            cboTableFloor.DataSource = TableFloorList;
            cboTableFloor.DisplayMember = "FloorName";
            cboTableFloor.ValueMember = "TableFloor_id";
            cboTableFloor.SelectedIndex = 0;
            TableKind tableKind=new TableKind();
            tableKind.IsRevoked=1;
            IList<TableKind> TableKindList = tableKindBLL.GetAllItems(1,tableKind);
            tableKind.TableKind_id = "0";
            tableKind.KindName = "请选择";
            TableKindList.Insert(0, tableKind);
            cboTableKind.DataSource = TableKindList;
            cboTableKind.DisplayMember = "KindName";
            cboTableKind.ValueMember = "TableKind_id";
            cboTableKind.SelectedIndex = 0;
            TableState tableState = new TableState();
            tableState.IsRevoked = 1;
            IList<TableState> TableStateList = tableStateBLL.GetAllItems(1, tableState);
            tableState.TableState_id = "0";
            tableState.StateName = "请选择";
            TableStateList.Insert(0, tableState);
            cboTableState.DataSource = TableStateList;
            cboTableState.DisplayMember = "StateName";
            cboTableState.ValueMember = "TableState_id";
            cboTableState.SelectedIndex = 0;
        }

        void GenerateTablesNo(int inputTablesNo)
        {
        }
        #endregion

        /// <summary>
        /// Keeps the sort value in step with a numeric table number. For example, typing "12" sets
        /// txtSort to "12". Text that does not parse is reset to "0", and because the result is
        /// then 0, txtSort is left as it was.
        /// </summary>
        private void TxtTablesNo_TextChanged(object sender, EventArgs e)
        {
            TalsavelTxt talsavelTxt = (TalsavelTxt)sender;
            int txtVal = IsInputNum(talsavelTxt, "请输入数字！");
            if (txtVal != 0)
            {
                this.txtSort.Text = txtVal.ToString();
            }
        }

        /// <summary>
        /// Returns the parsed integer, or 0 after showing showMsg and resetting the box to "0". An
        /// input of "0" and an unparsable input both return 0, and the caller cannot tell them
        /// apart. Empty text also fails TryParse, so clearing the box brings back "0".
        /// </summary>
        int IsInputNum(object sender, string showMsg)
        {
            TalsavelTxt talsavelTxt=(TalsavelTxt)sender;
            int num = 0;
            if (!int.TryParse(talsavelTxt.Text.Trim(), out num))
            {
                BaseManager.ControlInfo(talsavelTxt, showMsg);
                // Setting Text here fires TextChanged again. "0" parses, so there is only one more
                // call.
                talsavelTxt.Text = "0";
                talsavelTxt.SelectAll();
                talsavelTxt.Focus();
                return num;
            }
            return num;

        }

        #endregion
        
    }
}
