/*
 * Hosts a paged list of time periods with a detail form for adding, editing and deleting them.
 * PageDataLoad fetches one page through Sys_WorkTimeBLL, adds a display column for the Tag flag
 * and binds it to the grid. Selecting a row copies its cells into currentSys_WorkTime and onto the
 * form through BindDetail. The OK handler writes the form back into that same object and saves it
 * as an add or an edit. After each change the page is reloaded and the cached UCTables instance is
 * cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BaseClass;
using System.Data;

namespace TALSAVEL.Cater.UI
{
    public partial class UCWorkTime : TalsavelUC
    {
        #region 字段

        /// <summary>
        /// Shown by BaseManager.ControlInfo next to the Add and Edit buttons when the user starts
        /// adding or editing.
        /// </summary>
        private string PROMPT_INFO_ADD_STEP = "请在信息列表中填入信息。\n\r点击确定进行添加。";
        private string PROMPT_INFO_EDIT_STEP = "请在信息列表中填入信息。\n\r点击确定进行修改。";

        /// <summary>
        /// Handles every read and write for the time-period table in this control.
        /// </summary>
        private Sys_WorkTimeBLL sys_Sys_WorkTimeBLL = new Sys_WorkTimeBLL();
        /// <summary>
        /// Shared working record: the selection handler fills it from the grid, the OK handler
        /// overwrites it from the form, and the Delete handler reads its id.
        /// </summary>
        private Sys_WorkTime currentSys_WorkTime = new Sys_WorkTime();

        /// <summary>
        /// Cached single instance returned by Instance; the constructor is private, so other code
        /// gets the control through that property.
        /// </summary>
        private static UCWorkTime instance;
        private static bool power;

        #endregion 字段

        #region 窗体布局

        private UCWorkTime()
        {
            InitializeComponent();
            // Power is read only here, so it must be set before the first Instance access; a later
            // change has no effect on an instance that already exists.
            if (Power)
            {
                BtnListSys_WorkTime.OKEnabled = false;
                BtnListSys_WorkTime.CancelEnabled = false;
                BtnListSys_WorkTime.AddEnabled = false;
                BtnListSys_WorkTime.DelEnabled = false;
                BtnListSys_WorkTime.EditEnabled = false;
                BtnListSys_WorkTime.PrintEnabled = false;
            }
            // Fills the parent it is placed in, since one shared instance is reused wherever it is
            // shown.
            this.Dock = DockStyle.Fill;
        }

        public static bool Power
        {
            get { return UCWorkTime.power; }
            set { UCWorkTime.power = value; }
        }

        public static UCWorkTime Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCWorkTime();
                }
                return instance;
            }
            // Setting null makes the next get build a fresh control, which runs the constructor
            // and rereads Power.
            set
            {
                instance = value;
            }
        }

        private void FrmDefault_Load(object sender, EventArgs e)
        {
            // The page size from the XML settings must be in place before PageDataLoad, which
            // passes it to GetPageList; it replaces the designer value of 100.
            PgrSys_WorkTime.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            PageDataLoad();
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            // Selects the first row after binding so the detail form starts out showing a record
            // when the list is not empty.
            if (DgvSys_WorkTimeList.Rows.Count > 0)
                DgvSys_WorkTimeList.Rows[0].Selected = true;
        }

        #endregion 窗体布局

        #region 窗体事件

        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            PageDataLoad();
        }

        /// <summary>
        /// Reloads the pager's current page and then redraws the pager with the total record count
        /// returned through the out parameter.
        /// </summary>
        private void PageDataLoad()
        {
            int recordCount;
            DataTable dt = sys_Sys_WorkTimeBLL.GetPageList(PgrSys_WorkTime.PageSize, PgrSys_WorkTime.PageIndex, out recordCount).Tables[0];
            // The grid's TagTxt column binds to this added column, while the hidden TagValue
            // column binds to the raw Tag field.
            dt.Columns.Add("TagTxt");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only a Tag whose text is "0" gives the same-day label; 1, an empty value or any
                // other text gives the next-day label.
                dt.Rows[i]["TagTxt"] = dt.Rows[i]["Tag"].ToString().Equals("0") ? "当天" : "第二天";                
            }
            DgvSys_WorkTimeList.DataSource = dt;
            // Replaces the alternating row colour set in the designer, so every row shows the
            // plain window background.
            DgvSys_WorkTimeList.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window);
            PgrSys_WorkTime.DrawControl(recordCount);
        }

        private void BtnListSys_WorkTime_Add_Click(object sender, EventArgs e)
        {
            // Clearing the id marks the working record as new; the OK handler then assigns a fresh
            // id from GetTabCurrentID.
            this.currentSys_WorkTime.Sys_WorkTime_id = null;
            BaseManager.ControlInfo(BtnListSys_WorkTime.btn_Add, PROMPT_INFO_ADD_STEP);
            // Resets the form so the new entry starts with an empty name, the same-day option and
            // both times at midnight.
            ClearControls(GboxLeft);
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
            TxtSys_WorkTimeName.ReadOnly = false;
        }

        private void BtnListSys_WorkTime_Edit_Click(object sender, EventArgs e)
        {
            BaseManager.ControlInfo(BtnListSys_WorkTime.btn_Edit, PROMPT_INFO_EDIT_STEP);
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
        }

        private void BtnListSys_WorkTime_Cancel_Click(object sender, EventArgs e)
        {
            // Reloads the page and selects the first row, which throws away any unsaved edits on
            // the form.
            PageDataLoad();
            FirstRow();
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            TxtSys_WorkTimeName.ReadOnly = true;
        }

        private void BtnListSys_WorkTime_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvSys_WorkTimeList.Rows.Count < 1)
                {
                    BaseManager.ControlInfo(BtnListSys_WorkTime.btn_Del, "列表为空！");
                    return;
                }

                // currentSys_WorkTime is created along with the field, so this branch runs
                // whenever the grid has rows.
                if (this.currentSys_WorkTime != null)
                {
                    string Sys_WorkTime_id = this.currentSys_WorkTime.Sys_WorkTime_id.ToString();
                    // Comma-joined list of reserved ids; an id found in it by IndexOf is refused
                    // before the confirmation dialog.
                    string s = "00QXT00001,00QXT00002,00QXT00003";//这些时段不允许删除
                    if (s.IndexOf(Sys_WorkTime_id) >= 0)
                    {
                        BaseManager.ControlInfo(BtnListSys_WorkTime.btn_Del, "为保留时段,不允许删除");
                        return;
                    }
                    DialogResult result = TalsavelMsgBox.Show(null, "你确定要删除选择的行吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                    if (result == DialogResult.OK)
                    {
                        // The id is wrapped in single quotes before being passed; the BLL reports
                        // success with the exact string "ok".
                        string delResult = sys_Sys_WorkTimeBLL.DelObjs("'" + Sys_WorkTime_id + "'");
                        if (delResult.Equals("ok"))
                        {
                            PageDataLoad();
                            FirstRow();
                            BaseManager.ControlInfo(BtnListSys_WorkTime.btn_Del, "删除成功");
                            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            // Clears the cached UCTables instance after the period list has
                            // changed.
                            UCTables.Instance = null;
                        }
                    }
                }
                else
                {
                    BaseManager.ControlInfo(BtnListSys_WorkTime.btn_Del, "请选择需要删除的行！");
                }
                LogActionHelper.AddAction("时段设置", "", "删除", "", "");
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
        }

        private void BtnListSys_WorkTime_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControl())
                {
                    currentSys_WorkTime.WorkTimeName = TxtSys_WorkTimeName.Text.Trim();
                    currentSys_WorkTime.StationID = BaseManager.StationID;
                    currentSys_WorkTime.STime = dtpSTime.Value.ToString("HH:mm:ss");
                    currentSys_WorkTime.ETime = dtpETime.Value.ToString("HH:mm:ss");
                    // Stored flag: 0 when the same-day option is checked, 1 for next day, matching
                    // the "0" test used in PageDataLoad and BindDetail.
                    currentSys_WorkTime.Tag = rdoYes.Checked ? 0 : 1;
                    // The mode comes from the button list's enabled flags: AddEnabled true takes
                    // the add path, otherwise EditEnabled takes the edit path.
                    if (BtnListSys_WorkTime.AddEnabled) //添加
                    {
                        currentSys_WorkTime.Sys_WorkTime_id = BaseManager.GetTabCurrentID("Sys_WorkTime");

                        // A lookup with 1 that returns a record with a non-null id means the name
                        // clashes, so the save is stopped.
                        if (sys_Sys_WorkTimeBLL.GetSingleItem(1, currentSys_WorkTime).Sys_WorkTime_id != null)
                        {
                            BaseManager.ControlWarning(TxtSys_WorkTimeName, "时段名称不能重复!");
                            return;
                        }
                        string addResult = sys_Sys_WorkTimeBLL.AddObj(currentSys_WorkTime);
                        if (addResult.Equals("ok"))
                        {
                            PageDataLoad();
                            FirstRow();
                            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            BtnListSys_WorkTime.EditEnabled = true;
                            BtnListSys_WorkTime.AddEnabled = true;
                            BtnListSys_WorkTime.DelEnabled = true;
                            BtnListSys_WorkTime.OKEnabled = false;
                            BtnListSys_WorkTime.CancelEnabled = false;
                            BaseManager.ControlInfo(BtnListSys_WorkTime.btn_OK, "添加成功！");
                            UCTables.Instance = null;
                            LogActionHelper.AddAction("时段设置", "", "添加", "", "");
                            TxtSys_WorkTimeName.ReadOnly = true;
                        }
                        else
                        {
                            BaseManager.ControlInfo(BtnListSys_WorkTime.btn_OK, "添加失败");
                        }
                    }
                    else if (BtnListSys_WorkTime.EditEnabled)//修改
                    {
                        if (DgvSys_WorkTimeList.SelectedRows.Count > 0)
                        {
                            // The grid's current row index is kept so the same row can be selected
                            // again after PageDataLoad rebinds the grid.
                            int count = DgvSys_WorkTimeList.CurrentRow.Index;
                            if (count >= 0)
                            {
                                currentSys_WorkTime.Sys_WorkTime_id = DgvSys_WorkTimeList.Rows[count].Cells["Sys_WorkTime_id"].Value.ToString();
                            }
                            // Same clash check as for adding, but the lookup uses 2 and runs with
                            // the id of the row being edited.
                            if (sys_Sys_WorkTimeBLL.GetSingleItem(2, currentSys_WorkTime).Sys_WorkTime_id != null)
                            {
                                BaseManager.ControlWarning(TxtSys_WorkTimeName, "时段名称不能重复!");
                                return;
                            }
                            string editResult = sys_Sys_WorkTimeBLL.EditObj(currentSys_WorkTime);
                            if (editResult == "ok")
                            {
                                PageDataLoad();
                                DgvSys_WorkTimeList.ClearSelection();
                                // Reselects by index, so it points at whatever row sits at that
                                // position after the reload.
                                DgvSys_WorkTimeList.Rows[count].Selected = true;
                                BtnListSys_WorkTime.EditEnabled = true;
                                BtnListSys_WorkTime.AddEnabled = true;
                                BtnListSys_WorkTime.DelEnabled = true;
                                BtnListSys_WorkTime.OKEnabled = false;
                                BtnListSys_WorkTime.CancelEnabled = false;
                                BaseManager.ControlInfo(BtnListSys_WorkTime.btn_OK, "修改成功");
                                UCTables.Instance = null;
                                GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                LogActionHelper.AddAction("时段设置", "", "修改", "", "");
                            }
                            else
                            {
                                BaseManager.ControlInfo(BtnListSys_WorkTime.btn_OK, "修改失败");
                            }
                        }
                        else { BaseManager.ControlInfo(BtnListSys_WorkTime.btn_OK, "请选择修改信息！"); }
                    }
                }
            }
            catch(Exception er)
            {
                LogErrorHelper.Add(er);
                // Any failure in validation, lookup or save is logged and its message shown; the
                // button states are left unchanged.
                MessageBox.Show(er.Message);
            }
        }

        private void DgvSys_WorkTimeList_SelectionChanged(object sender, EventArgs e)
        {
            //取行索引
            int count = -1;
            // CurrentRow can be null while the grid is empty or being rebound, and count then
            // stays at -1, which skips the copy.
            if (DgvSys_WorkTimeList.CurrentRow != null)
            {
                count = DgvSys_WorkTimeList.CurrentRow.Index;
            }
            if (DgvSys_WorkTimeList.Rows.Count > 0 && count >= 0)
            {
                currentSys_WorkTime.Sys_WorkTime_id = DgvSys_WorkTimeList.Rows[count].Cells["Sys_WorkTime_id"].Value.ToString();
                currentSys_WorkTime.WorkTimeName = DgvSys_WorkTimeList.Rows[count].Cells["WorkTimeName"].Value.ToString();
                // Convert.ToString turns a DBNull cell into an empty string instead of throwing.
                currentSys_WorkTime.STime = Convert.ToString(DgvSys_WorkTimeList.Rows[count].Cells["STime"].Value);
                currentSys_WorkTime.ETime = Convert.ToString(DgvSys_WorkTimeList.Rows[count].Cells["ETime"].Value);
                // Reads the hidden TagValue column so the working record keeps the numeric flag,
                // not the display text.
                currentSys_WorkTime.Tag = Convert.ToInt32(DgvSys_WorkTimeList.Rows[count].Cells["TagValue"].Value);                
                BindDetail(count);
            }
        }

        #endregion 窗体事件

        #region 自定义方法

        /// <summary>
        /// 清空所有数据
        /// </summary>
        /// <param name="talsavelGBox"></param>
        private new void ClearControls(TalsavelGBox talsavelGBox)
        {
            // Only the direct TalsavelTxt children of the group box are cleared; the radio buttons
            // and time pickers are reset by the lines below.
            foreach (Control control in talsavelGBox.Controls)
            {
                if (control is TalsavelTxt) ((TextBox)control).Text = string.Empty;
            }
            rdoYes.Checked = true;
            // DateTime.Parse of a bare time gives today's date at midnight, so both pickers show
            // 00:00:00.
            dtpSTime.Value = DateTime.Parse("00:00:00");
            dtpETime.Value = DateTime.Parse("00:00:00");
        }

        /// <summary>
        /// 验证表单
        /// </summary>
        /// <returns></returns>
        private bool ValidateControl()
        {
            if (TxtSys_WorkTimeName.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(TxtSys_WorkTimeName, "时段名称不能为空！");
                return false;
            }
            else if (rdoYes.Checked)
            {
                // Checked only for same-day periods, and equal times are rejected: 08:00:00 to
                // 08:00:00 fails, while a next-day period such as 22:00:00 to 06:00:00 passes.
                if (DateTime.Compare(dtpSTime.Value, dtpETime.Value) >= 0)
                {
                    BaseManager.ControlWarning(dtpETime, "结束时间必须大于开始时间！");
                    return false;
                }
            }
            // The length comes from ValidateHelper.GetStringLength rather than from Text.Length,
            // and anything over 20 is refused.
            if (ValidateHelper.GetStringLength(TxtSys_WorkTimeName.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(TxtSys_WorkTimeName, "时段名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            else if (TALSAVEL.Cater.Common.Strings.IsSqlFilter(TxtSys_WorkTimeName.Text.Trim()))
            {
                BaseManager.ControlWarning(TxtSys_WorkTimeName, "时段名称中包含特殊字符！");
                return false;
            }
            else return true;
        }

        /// <summary>
        /// 激活第一行
        /// </summary>
        private void FirstRow()
        {
            // Binds the form directly rather than relying on the selection event, which reads
            // CurrentRow and not the selected row.
            if (DgvSys_WorkTimeList.Rows.Count > 0)
            {
                DgvSys_WorkTimeList.ClearSelection();
                DgvSys_WorkTimeList.Rows[0].Selected = true;
                BindDetail(0);
            }
        }

        //激活最后一行
        private void LastRow()
        {
            if (DgvSys_WorkTimeList.Rows.Count > 0)
            {
                DgvSys_WorkTimeList.ClearSelection();
                // The last index is Count - 1; with 5 rows, row 4 is selected and bound.
                int count = DgvSys_WorkTimeList.Rows.Count - 1;
                DgvSys_WorkTimeList.Rows[count].Selected = true;
                BindDetail(count);
            }
        }

        /// <summary>
        /// 绑定当前项
        /// </summary>
        /// <param name="count"></param>
        private void BindDetail(int count)
        {
            // Callers must pass a valid row index; the value is used to index Rows without any
            // check.
            DataGridViewRow getRow = DgvSys_WorkTimeList.Rows[count];
            TxtSys_WorkTimeName.Text = getRow.Cells["WorkTimeName"].Value.ToString();
            // Convert.ToDateTime of a time string such as "08:30:00" gives today's date at 08:30,
            // and the picker shows only the time part.
            dtpSTime.Value = Convert.ToDateTime(getRow.Cells["STime"].Value);
            dtpETime.Value = Convert.ToDateTime(getRow.Cells["ETime"].Value);
            rdoYes.Checked = getRow.Cells["TagValue"].Value.ToString().Equals("0")?true:false;
            // Set explicitly so both radio buttons always reflect the stored flag.
            rdoNo.Checked = !rdoYes.Checked;            
        }

        #endregion 自定义方法
    }
}
