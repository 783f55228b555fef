/*
 * Keeps one shared instance of a list-and-detail editor: PageDataLoad fetches one page of rows
 * from WifiPalmBLL, adds a host name to each row through WifiHostBLL, binds the result to
 * dgv_PalmList and redraws talsavelPager1. Selecting a grid row copies its cells into the GBoxLeft
 * controls through BindDetail. The button-list handlers then prepare those controls: Add clears
 * them, Edit only changes the caption and Cancel re-reads the first row. OK turns the controls
 * into a WifiPalm object and saves it, adding when talsavelBtnList1.AddEnabled is set and editing
 * otherwise. After a successful save the page is reloaded and the button flags are put back to
 * their list state.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using ControlTALSAVEL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Common;

namespace TALSAVEL.Cater.UI
{
    public partial class UCWifiPalm : TalsavelUC
    {
        /// <summary>
        /// Built on the first read of Instance; assigning null through the setter makes the next
        /// read build a fresh control, constructor included.
        /// </summary>
        static UCWifiPalm instance;
        WifiPalmBLL wfpBll = new WifiPalmBLL();
        /// <summary>
        /// Replaced on every PageDataLoad call and used as the grid's DataSource, including the
        /// WifiHostTxt column added to it after the fetch.
        /// </summary>
        DataTable wfpTables = null;
      
        /// <summary>
        /// Static, so one value is shared by the whole module; the constructor reads it only once,
        /// so it must be set before Instance is first read.
        /// </summary>
        private static bool _power = false;
       /// <summary>
       /// 该模块的权限
       /// </summary>
        public static bool Power
        {
            get { return UCWifiPalm._power; }
            set { UCWifiPalm._power = value; }
        }
        private UCWifiPalm()
        {
            InitializeComponent();
            // When Power is true, the constructor switches off the add, edit, delete, print, OK
            // and cancel buttons for the lifetime of this instance.
            if (Power)
            {
                talsavelBtnList1.OKEnabled = false;
                talsavelBtnList1.CancelEnabled = false;
                talsavelBtnList1.AddEnabled = false;
                talsavelBtnList1.DelEnabled = false;
                talsavelBtnList1.EditEnabled = false;
                talsavelBtnList1.PrintEnabled = false;
            }
            // Print and export are hidden whatever Power holds.
            this.talsavelBtnList1.btn_Print.Visible = false;
            this.talsavelBtnList1.btn_Export.Visible = false;
            this.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// 单例模式
        /// </summary>
        public static UCWifiPalm Instance
        {
            get
            {
                // The first read creates the control; every later read returns that same object
                // until the setter replaces it.
                if (instance == null)
                {
                    instance = new UCWifiPalm();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }
        /// <summary>
        /// 加载UC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCWifiPalm_Load(object sender, EventArgs e)
        {
          
            // Overrides the designer's page size of 100 with the configured "PageSize" value
            // before the first page is requested.
            talsavelPager1.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            // With generation off, only the seven designer columns appear, each matched to a table
            // column through its DataPropertyName.
            dgv_PalmList.AutoGenerateColumns = false;

            // The combo is bound before the grid, so a detail bind caused by the first selection
            // can already match SelectedValue against host ids.
            BindCBox();

            PageDataLoad();
            
        }
        
        /// <summary>
        /// 绑定基站下拉框
        /// </summary>
        private void BindCBox()
        {
          
            // Binding this table replaces the two fixed items the designer put in the list;
            // HostName is shown and WifiHost_id is the value passed on to WifiPalm.
            DataTable dt = new WifiHostBLL ().GetAllItems(null);
            CBox_WifiHost .DataSource = dt;
            CBox_WifiHost.DisplayMember = "HostName";
            CBox_WifiHost.ValueMember = "WifiHost_id";
            // With no hosts, nothing is selected and the combo text stays empty, which makes
            // ValidateControl refuse OK.
            if (CBox_WifiHost.Items.Count > 0)
            {
                CBox_WifiHost.SelectedIndex = 0;
            }
            
        }

       
    
        /// <summary>
        /// ADD按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void talsavelBtnList1_Add_Click(object sender, EventArgs e)
        {
            // Add saves nothing; the record is written only when OK runs while AddEnabled is set.
            BaseManager.ControlInfo(this.talsavelBtnList1.btn_Add, "请在信息列表中填入信息。\n\r点击确定进行添加。");
            // Only direct TalsavelTxt children are cleared; the combo and radio buttons are reset
            // by the lines that follow.
            ClearControls(GBoxLeft);
            this.rdoYes.Checked = true;
            if (CBox_WifiHost.Items.Count > 0)
            {
                CBox_WifiHost.SelectedIndex = 0;
            }
            GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
        }
        /// <summary>
        ///  Cancel按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void talsavelBtnList1_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel throws away typed values by rebinding the detail panel from row 0; on an
            // empty grid only the caption changes.
            FirstRow();
            GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }

        /// <summary>
        /// Del按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void talsavelBtnList1_Del_Click(object sender, EventArgs e)
        {
            // An empty list is reported at once, before any row is read.
            if (dgv_PalmList.Rows.Count < 1)
            {
                BaseManager.ControlInfo(this.talsavelBtnList1.btn_Del, "列表为空！");
                return;
            }
            int count = this.dgv_PalmList.SelectedRows.Count;
            string value = "";
            if (count > 0)
            {
                try
                {
                    for (int i = 0; i < count; i++)
                    {
                        value += "'" + this.dgv_PalmList.SelectedRows[i].Cells[0].Value.ToString() + "',";
                    }
                    // The id list is built before asking; if the user picks Cancel, nothing is
                    // deleted and no list is reloaded.
                    DialogResult d = TalsavelMsgBox.Show(null,"你确定要删除选择的列吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                    if(d==DialogResult.OK )
                    {
                         value = value.Substring(0, value.Length - 1);
                    //删除
                    wfpBll.DelObjs(value);
                    PageDataLoad();

                    FirstRow();
                    BaseManager.ControlInfo(this.talsavelBtnList1.btn_Del, "删除成功！");
                    GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                    return;
                    }
                 
                }
                catch (Exception ex)
                {
                    // Failures are only logged; the user sees no message, and the finally block
                    // still records the delete action.
                    LogErrorHelper.Add(ex);
                }
                finally
                {
                    LogActionHelper.AddAction("点菜器设置管理", "", "删除", "", "");
                }
            }
            else
            {
                BaseManager.ControlInfo(this.talsavelBtnList1.btn_Del, "请选择需要删除的列！");
                return;
            }
           
        }
        /// <summary>
        /// Edit按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void talsavelBtnList1_Edit_Click(object sender, EventArgs e)
        {
            // Edit only changes the caption; the update happens in OK through the EditEnabled
            // branch.
            BaseManager.ControlInfo(this.talsavelBtnList1.btn_Edit, "请在信息列表中修改信息。\n\r点击确定进行修改。");
            GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
        }
        /// <summary>
        /// OK按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void talsavelBtnList1_OK_Click(object sender, EventArgs e)
        {
            // Nothing is built or sent unless every field passes the checks in ValidateControl.
            if (ValidateControl())
            {
                WifiPalm wfp = new WifiPalm ();
                wfp.PalmNO = Txt_PalmNO.Text.Trim();
                // SelectedValue is the WifiHost_id of the chosen host, because BindCBox set
                // ValueMember to that column.
                wfp.WifiHost_id = Convert.ToInt64(CBox_WifiHost.SelectedValue);
                // The "是" radio maps to 1 and "否" to 0, the same encoding BindDetail reads back.
                wfp.IsRevoked = this.rdoYes.Checked ? 1 : 0;
                // An empty sort field is stored as 0; non-empty text has already passed the number
                // check in ValidateControl.
                wfp.Sort = this.txtSort.Text.Equals("") ? 0 : Convert.ToInt32(this.txtSort.Text);
                wfp.Brief = this.txtBrief.Text;
                wfp.StationID = BaseManager.StationID;

                // AddEnabled is tested first, so while both flags are set the add branch wins and
                // its return keeps the edit branch from running.
                if (talsavelBtnList1.AddEnabled)
                {
                    try
                    {
                        // A lookup that returns an object with a non-null PalmNO counts as an
                        // existing number, and the add is refused.
                        if (wfpBll.GetSingleItem(1, wfp).PalmNO != null)
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "点菜器编号不能重复！");
                            return;
                        }

                        // The BLL reports success with the string "ok"; any other result is shown
                        // as a failed add.
                        if (wfpBll.AddObj(wfp).Equals("ok"))
                        {

                            PageDataLoad();
                            FirstRow();
                            // Puts the buttons back to list state: add, edit and delete on, OK and
                            // cancel off.
                            talsavelBtnList1.EditEnabled = true;
                            talsavelBtnList1.AddEnabled = true;
                            talsavelBtnList1.DelEnabled = true;
                            talsavelBtnList1.OKEnabled = false;
                            talsavelBtnList1.CancelEnabled = false;
                            GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "添加成功！");
                        }
                        else
                        {
                            BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "添加失败！");
                        }
                        return;
                    }
                    catch (Exception ex)
                    {
                        LogErrorHelper.Add(ex);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("点菜器设置管理", "", "添加", "", "");
                    }
                }
                if (talsavelBtnList1.EditEnabled)
                {

                    try
                    {
                        if (this.dgv_PalmList.SelectedRows.Count > 1)
                        {
                            BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "请选择一行进行修改！");
                            return;
                        }
                        else if (this.dgv_PalmList.SelectedRows.Count > 0)
                        {
                            int index = dgv_PalmList.SelectedRows[0].Index;
                            wfp.WifiPalm_id = Convert.ToInt64(this.dgv_PalmList.Rows[index].Cells["WifiPalm_id"].Value);
                            if (wfpBll.GetSingleItem(2, wfp).PalmNO!= null)
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "点菜器编号不能重复！");
                                return;
                            }
                            if (wfpBll.EditObj(wfp).Equals("ok"))
                            {
                                // After the reload the same row position is selected again, so the
                                // detail panel shows the row at the old index on the refreshed
                                // page.
                                PageDataLoad();

                                if (this.dgv_PalmList.SelectedRows.Count > 0)
                                {
                                    this.dgv_PalmList.ClearSelection();
                                    this.dgv_PalmList.Rows[index].Selected = true;
                                }

                                talsavelBtnList1.EditEnabled = true;
                                talsavelBtnList1.AddEnabled = true;
                                talsavelBtnList1.DelEnabled = true;
                                talsavelBtnList1.OKEnabled = false;
                                talsavelBtnList1.CancelEnabled = false;
                                GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "修改成功！");
                            }
                            else
                            {
                                BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "修改失败！");
                            }
                            return;
                        }
                        BaseManager.ControlInfo(this.talsavelBtnList1.btn_OK, "请选择修改信息！");
                        return;

                    }
                    catch (Exception ex)
                    {
                        // As in the add branch, errors are only logged, and the finally block
                        // records an update action on every path.
                        LogErrorHelper.Add(ex);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("点菜器设置管理", "", "更新", "", "");
                    }
                }
            }

        }
       
        /// <summary>
        /// 清空文本文本框
        /// </summary>
        private void ClearControls(TalsavelGBox talsavelGBox)
        {
            // Only controls placed directly in the given group box are visited; nested boxes such
            // as talsavelGBox4 are not searched.
            foreach (Control control in talsavelGBox.Controls)
            {
                if (control is TalsavelTxt)
                    (control as TextBox).Text = string.Empty;

            }
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateControl()
        {
            if (this.Txt_PalmNO.Text.Equals(""))
            {

                BaseManager.ControlWarning(Txt_PalmNO, "点菜器编号不能为空！");
                return false;
            }
            // The combo text is empty only when no host is bound, so the message asks the user to
            // add a host first.
            if (CBox_WifiHost.Text.Equals(""))
            {

                BaseManager.ControlWarning(CBox_WifiHost , "请先添加基站信息！");
                return false;
            }
            if (ValidateHelper.GetStringLength(Txt_PalmNO.Text.Trim()) > 10)
            {
                BaseManager.ControlWarning(Txt_PalmNO, "编号不能超过10位！");
                return false;
            }

            if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.Txt_PalmNO.Text) && this.Txt_PalmNO.Text != string.Empty)
            {
                BaseManager.ControlWarning(Txt_PalmNO, "编号必须为数字！");
                return false;
            }
            // An empty sort value is allowed here and becomes 0 in the OK handler.
            if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txtSort.Text) && this.txtSort.Text != string.Empty)
            {
                BaseManager.ControlWarning(this.txtSort, "排序必须为数字！");
                return false;
            }
            // Brief text that Strings.IsSqlFilter flags is rejected before it reaches the BLL.
            if (Strings.IsSqlFilter(this.txtBrief.Text.Trim()))
            {
                BaseManager.ControlWarning(txtBrief, "备注中包含特殊字符！");
                return false;
            }

            return true;
        }
        /// <summary>
        /// 选中行变化时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_PalmList_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_PalmList.SelectedRows.Count > 0)
            {

                int count = dgv_PalmList.SelectedRows[0].Index;
                // The index is range-checked before BindDetail indexes Rows with it.
                if (count < dgv_PalmList.Rows.Count && count >= 0)
                {
                    BindDetail(count);
                }
            }
        }
        /// <summary>
        /// 选中第一行
        /// </summary>
        private void FirstRow()
        {
            // On an empty grid the detail panel keeps whatever it held before.
            if (dgv_PalmList.Rows.Count > 0)
            {

                //选中改变前把所有选中的取消
                this.dgv_PalmList.ClearSelection();
               
                this.dgv_PalmList.Rows[0].Selected = true;
               
                 BindDetail(0);
            }
        }
        /// <summary>
        /// 选中最后一行
        /// </summary>
        private void LastRow()
        {
            if (dgv_PalmList.Rows.Count > 0)
            {
                //选中改变前把所有选中的取消
                this.dgv_PalmList.ClearSelection();
               
                // The last row is at index Count - 1, so a grid of 5 rows selects and binds row 4.
                int rowIndex = dgv_PalmList.Rows.Count - 1;
                this.dgv_PalmList.Rows[rowIndex].Selected = true;
              
                BindDetail(rowIndex);
            }
        }
        /// <summary>
        /// 绑定文本框
        /// </summary>
        /// <param name="count"></param>
        private void BindDetail(int count)
        {

            // Cells are looked up by column name, and that lookup ignores case, so "sort" finds
            // the Sort column; a DBNull cell turns into an empty string through ToString.
            var curRow = dgv_PalmList.Rows[count];

            Txt_PalmNO.Text = curRow.Cells["PalmNO"].Value.ToString();
            CBox_WifiHost.SelectedValue = curRow.Cells["WifiHost_id"].Value.ToString();
            // Only a stored 1 checks "是"; any other number checks "否" through the next line, which
            // keeps the pair consistent in code.
            this.rdoYes.Checked = Convert.ToInt32(curRow.Cells["IsRevoked"].Value) ==1?true:false;
            this.rdoNo.Checked = !this.rdoYes.Checked;
            this.txtSort.Text = curRow.Cells["sort"].Value.ToString();
            this.txtBrief.Text = curRow.Cells["Brief"].Value.ToString();

        }
        /// <summary>
        /// 换页时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            PageDataLoad();
        }
        /// <summary>
        /// 换页载入数据
        /// </summary>
        private void PageDataLoad()
        {
            // Filled by GetPageList with the total record count, which the pager needs to work out
            // the number of pages.
            int rtn_row_count = 0;

            wfpTables = wfpBll.GetPageList(talsavelPager1.PageSize, talsavelPager1.PageIndex, out rtn_row_count).Tables[0];

          
            // The page query carries only the host id, so a display column is added and filled one
            // row at a time; a page of 100 rows makes 100 separate host lookups.
            wfpTables.Columns.Add("WifiHostTxt");

            for (int i = 0; i < wfpTables.Rows.Count; i++)
            {
                DataRow dr = wfpTables.Rows[i];
                WifiHost m = new WifiHost ();
                m.WifiHost_id = Convert.ToInt64(dr["WifiHost_id"].ToString());
                m = new WifiHostBLL ().GetSingleItem(m);
                dr["WifiHostTxt"] = m.HostName;
            }

            // Rebinding replaces the previous page's table; the detail panel is refreshed through
            // SelectionChanged or by FirstRow in the callers.
            dgv_PalmList.DataSource = wfpTables;
            talsavelPager1.DrawControl(rtn_row_count);
        }
    }
}
