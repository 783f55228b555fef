/*
 * Shows areas in a paged grid, shows the selected row in the left detail panel, and builds a tree
 * of every area under a root node tagged "00". The Add and Edit buttons only prepare the panel; OK
 * reads the panel into a Sys_Area and adds it when BtnAreaList.AddEnabled is true, otherwise edits
 * it when EditEnabled is true. The tree's AfterSelect handler fills the parent field, storing the
 * parent id in txt_AreaParent.Tag, and OK and ValidateControl read it from there. Every successful
 * add, edit or delete reloads the grid page and the tree and sets UCStation.Instance to null. The
 * grid's SelectionChanged handler reads sys_AreaTable, which only PageDataLoad fills.
 */
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Model;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.BLL;
using ControlTALSAVEL;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 区域管理
    /// </summary>
    public partial class UCArea : TalsavelUC
    {
        #region Fields
        /// <summary>
        /// One business-layer object serves every area query and change made by this control.
        /// </summary>
        Sys_AreaBLL sys_AreaBLL = new Sys_AreaBLL();
        /// <summary>
        /// The rows of the current grid page, plus the three display columns PageDataLoad adds; the
        /// row-selection check compares grid indexes against its row count.
        /// </summary>
        DataTable sys_AreaTable = null;
        #region 权限
        /// <summary>
        /// Static flag behind Power; the constructor reads it, so it has to be set before the
        /// control is first built.
        /// </summary>
        private static bool hi;
        /// <summary>
        /// 权限
        /// </summary>
        public static bool Power { get { return UCArea.hi; } set { UCArea.hi = value; } }
        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Cached single instance handed out by Instance.
        /// </summary>
        static UCArea instance;
        /// <summary>
        /// 取得UCArea的唯一实例
        /// </summary>
        public static UCArea Instance
        {
            get
            {
                // The control is built on first access, so Power is read at that moment and not
                // again while this instance lives.
                if (UCArea.instance == null)
                    UCArea.instance = new UCArea();
                return UCArea.instance;
            }
            // Assigning null makes the next get build a new control, which reads Power again.
            set { UCArea.instance = value; }
        }

        private UCArea()
        {
            this.InitializeComponent();
            // When Power is true, the add, edit, delete, print, OK and Cancel buttons are all
            // disabled; export is left as the designer set it.
            if (Power == true)//权限
            {
                BtnAreaList.OKEnabled = false;
                BtnAreaList.CancelEnabled = false; 
                BtnAreaList.AddEnabled = false;
                BtnAreaList.DelEnabled = false;
                BtnAreaList.EditEnabled = false;
                BtnAreaList.PrintEnabled = false;
            }
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 加载区域管理
        /// </summary>
        private void UCAreaManager_Load(object sender, EventArgs e)
        {
            // The page size comes from the "PageSize" value in the XML settings and replaces the
            // designer's value of 100.
            this.PagerArea.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            // The grid is filled before the tree; both read the area data independently.
            PageDataLoad();
            BindTv();
            // Setting the alternating row colour to the window colour overrides the designer's
            // light blue, so grid rows no longer alternate.
            this.dgv_AreaList.AlternatingRowsDefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Window);
        }

        #region 绑定Tree
        /// <summary>
        /// Rebuilds the tree from scratch each time, which drops any current tree selection and so
        /// any parent picked from it.
        /// </summary>
        private void BindTv()
        {
            TvArea.Nodes.Clear();
            TreeNode node = new TreeNode();
            // "00" is the root id; rows whose AreaParent is "00" become its children, and the grid
            // shows the company name for them.
            node.Tag = "00";
            node.Text = BaseManager.CompanyName;
            AddNode(node);
            TvArea.Nodes.Add(node);
            TvArea.ExpandAll();
        }
        #endregion
        #endregion

        #region Events

        #region Button Event
        /// <summary>
        /// 添加事件
        /// </summary>
        private void BtnAreaList_Add_Click(object sender, EventArgs e)
        {
            // Resets the panel for a new entry without touching the database.
            BaseManager.ControlInfo(this.BtnAreaList.btn_Add, "请在信息列表中填入信息。\n\r点击确定进行添加。");
            this.txt_AreaName.Text = string.Empty;
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
            this.txt_AreaParent.Text = "";
            // An int 0 here makes ValidateControl reject the entry until a tree node is picked,
            // because only a node selection sets a real parent id.
            this.txt_AreaParent.Tag = 0;
            this.rdoYes.Checked = true;
            this.txtSort.Text = "";
            this.rdoLeafNo.Checked = true;
            // Clearing the selection lets a click on the previously chosen node raise AfterSelect
            // again and fill the parent field.
            this.TvArea.SelectedNode = null;
            this.txt_AreaName.Focus();
        }

        /// <summary>
        /// 修改事件
        /// </summary>
        private void BtnAreaList_Edit_Click(object sender, EventArgs e)
        {
            // Only the panel title changes; the fields already hold the selected row, copied there
            // by BindDetail.
            BaseManager.ControlInfo(this.BtnAreaList.btn_Edit, "请在信息列表中修改信息。\n\r点击确定进行修改。");
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void BtnAreaList_Cancel_Click(object sender, EventArgs e)
        {
            // Rebuilding the tree and reselecting the first row reloads the panel from the grid,
            // which discards any unsaved input.
            BindTv();
            FirstRow();
            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }

        /// <summary>
        /// 删除事件
        /// </summary>
        private void BtnAreaList_Del_Click(object sender, EventArgs e)
        {
            // Checks run in this order: the list is not empty, a row is selected, it is not the
            // root, no station uses it, and it has no child areas.
            try
            {
                if (this.dgv_AreaList.Rows.Count > 0)
                {
                    if (this.dgv_AreaList.SelectedRows.Count > 0)
                    {
                        // The checks and the delete use CurrentRow, not SelectedRows.
                        if (this.dgv_AreaList.CurrentRow.Cells[0].Value.ToString().Equals("00"))
                        {
                            BaseManager.ControlInfo(this.BtnAreaList.btn_Del, "根节点不可被删除！");
                            return;
                        }
                        else if (CheckIsUsing(this.dgv_AreaList.CurrentRow.Cells[0].Value.ToString()))
                        {
                            BaseManager.ControlInfo(this.BtnAreaList.btn_Del, "区域被使用不可删除！");
                            return;
                        }
                        else if (CheckIsFather(this.dgv_AreaList.CurrentRow.Cells[0].Value.ToString()))
                        {
                            BaseManager.ControlInfo(this.BtnAreaList.btn_Del, "请先将其子区域删除！");
                            return;
                        }
                        // DelObjs is passed the id wrapped in single quotes.
                        String checkbox = "'" + this.dgv_AreaList.CurrentRow.Cells[0].Value.ToString() + "'";
                        DialogResult result = TalsavelMsgBox.Show(null, "你确定要删除选择的列吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                        if (result == DialogResult.OK)
                        {
                            String msgDel = sys_AreaBLL.DelObjs(checkbox);
                            // Only the exact string "ok" counts as success; any other result shows
                            // no message.
                            if (msgDel.Equals("ok"))
                            {
                                PageDataLoad();
                                BindTv();
                                this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                BaseManager.ControlInfo(this.BtnAreaList.btn_Del, "删除成功");
                                UCStation.Instance = null;//站点更新区域刷新
                                LogActionHelper.AddAction("区域管理", "", "删除", "", "");
                            }
                        }
                    }
                    else
                    {
                        BaseManager.ControlInfo(this.BtnAreaList.btn_Del, "请选择需要删除的列！");
                    }
                }
                else
                {
                    BaseManager.ControlInfo(this.BtnAreaList.btn_Del, "列表为空！");
                }
            }
            catch (Exception ex)
            {
                // Any exception is only logged; the user sees no message.
                LogErrorHelper.Add(ex);
            }
        }

        /// <summary>
        /// 确定事件
        /// </summary>
        private void BtnAreaList_OK_Click(object sender, EventArgs e)
        {
            // Builds a Sys_Area from the panel, then takes the add or edit path according to the
            // button flags.
            try
            {
                if (ValidateControl())
                {
                    Sys_Area sys_Area = new Sys_Area();
                    sys_Area.AreaName = this.txt_AreaName.Text.Trim();
                    sys_Area.AreaParent = this.txt_AreaParent.Tag.ToString();
                    // IsRevoked is stored as 1 when "是" is checked under "是否启用", and PageDataLoad
                    // shows 0 as "未启用".
                    sys_Area.IsRevoked = this.rdoYes.Checked ? 1 : 0;
                    // An empty sort box is stored as 0.
                    sys_Area.Sort = this.txtSort.Text.Equals("") ? 0 : Convert.ToInt32(this.txtSort.Text);
                    // Isleaf is 0 when "否" is checked and 1 otherwise.
                    sys_Area.Isleaf = this.rdoLeafNo.Checked ? 0 : 1;
                    if (this.BtnAreaList.AddEnabled)
                    {
                        // A new id is built from the chosen parent's id; see GenerateAreaID.
                        sys_Area.Sys_Area_id = GenerateAreaID(sys_Area.AreaParent);
                        // Duplicate-name check: a null id in the mode 2 result means no clash, and
                        // a result with id "00" is not treated as a clash either.
                        if (sys_AreaBLL.GetSingleItem(2, sys_Area).Sys_Area_id != null)
                        {
                            if (sys_AreaBLL.GetSingleItem(2, sys_Area).Sys_Area_id != "00")
                            {
                                BaseManager.ControlWarning(this.txt_AreaName, "区域名称不能重复!");
                                return;
                            }
                        }
                        if (sys_AreaBLL.AddObj(sys_Area).Equals("ok"))
                        {
                            this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            PageDataLoad();
                            BindTv();
                            FirstRow();
                            // After a successful add, Add, Edit and Delete are enabled again and
                            // OK and Cancel are disabled.
                            this.BtnAreaList.EditEnabled = true;
                            this.BtnAreaList.AddEnabled = true;
                            this.BtnAreaList.DelEnabled = true;
                            this.BtnAreaList.OKEnabled = false;
                            this.BtnAreaList.CancelEnabled = false;
                            BaseManager.ControlInfo(this.BtnAreaList.btn_OK, "添加成功！");
                            UCStation.Instance = null;//站点更新区域刷新
                            LogActionHelper.AddAction("区域管理", "", "添加", "", "");
                        }
                        else
                        {
                            BaseManager.ControlInfo(this.BtnAreaList.btn_OK, "添加失败！");
                        }
                    }
                    else if (this.BtnAreaList.EditEnabled)
                    {
                        if (this.dgv_AreaList.SelectedRows.Count > 0)
                        {
                            // The row position is kept so the same position can be reselected
                            // after the grid is reloaded.
                            int count = this.dgv_AreaList.SelectedRows[0].Index;
                            sys_Area.Sys_Area_id = this.dgv_AreaList.Rows[count].Cells["Sys_Area_id"].Value.ToString();
                            #region 验证
                            // The root area cannot be changed.
                            if (sys_Area.Sys_Area_id == "00")
                            {
                                BaseManager.ControlWarning(this.txt_AreaName, "根节点无法被修改!");
                                return;
                            }
                            // This rejects choosing the area itself, or one of its sub-areas, as its
                            // parent.
                            if (sys_Area.Sys_Area_id == sys_Area.AreaParent || BaseManager.IsInSubtree(TvArea.Nodes, sys_Area.Sys_Area_id, sys_Area.AreaParent, false))
                            {
                                BaseManager.ControlWarning(this.txt_AreaParent, "区域不能为当前区域子区域!");
                                return;
                            }
                            // Same duplicate-name rule as on add, using query mode 3.
                            if (sys_AreaBLL.GetSingleItem(3, sys_Area).Sys_Area_id != null)
                            {
                                if (sys_AreaBLL.GetSingleItem(3, sys_Area).Sys_Area_id != "00")
                                {
                                    BaseManager.ControlWarning(this.txt_AreaName, "区域名称不能重复!");
                                    return;
                                }
                            }
                            // Disabling an area is refused while any station uses it or while it
                            // has child areas; the checks use the grid's current row.
                            if (this.rdoNo.Checked)
                            {
                                if (CheckIsUsing(this.dgv_AreaList.CurrentRow.Cells[0].Value.ToString()))
                                {
                                    BaseManager.ControlInfo(this.BtnAreaList.btn_OK, "区域被使用不可停用！");
                                    return;
                                }
                                else if (CheckIsFather(this.dgv_AreaList.CurrentRow.Cells[0].Value.ToString()))
                                {
                                    BaseManager.ControlInfo(this.BtnAreaList.btn_OK, "区域有子区域不可停用！");
                                    return;
                                }
                            }
                            #endregion
                            if (sys_AreaBLL.EditObj(sys_Area).Equals("ok"))
                            {
                                this.gBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                PageDataLoad();
                                BindTv();
                                // Reselects the row at the saved position in the reloaded page, so
                                // the panel keeps showing the row at that position.
                                if (this.dgv_AreaList.SelectedRows.Count > 0)
                                {
                                    this.dgv_AreaList.ClearSelection();
                                    this.dgv_AreaList.Rows[count].Selected = true;
                                }
                                this.BtnAreaList.EditEnabled = true;
                                this.BtnAreaList.AddEnabled = true;
                                this.BtnAreaList.DelEnabled = true;
                                this.BtnAreaList.OKEnabled = false;
                                this.BtnAreaList.CancelEnabled = false;
                                BaseManager.ControlInfo(this.BtnAreaList.btn_OK, "修改成功！");
                                this.dgv_AreaList.Enabled = true;
                                UCStation.Instance = null;//站点更新区域刷新
                                LogActionHelper.AddAction("区域管理", "", "修改", "", "");
                            }
                            else
                            {
                                BaseManager.ControlInfo(this.BtnAreaList.btn_OK, "修改失败！");
                            }
                        }
                        else
                        {
                            BaseManager.ControlInfo(this.BtnAreaList.btn_OK, "请选择修改信息！");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
        }
        #endregion

        #region 输入验证
        /// <summary>
        /// Checks run in order and stop at the first failure, putting a warning on the failing
        /// field: name not blank, a parent chosen, name length at most 20, sort length at most 4
        /// and matching IsValidNum, and no match from Strings.IsSqlFilter.
        /// </summary>
        public bool ValidateControl()
        {
            if (this.txt_AreaName.Text.Trim().Equals(""))
            {
                BaseManager.ControlWarning(this.txt_AreaName, "区域名称不能为空！");
                return false;
            }
            // The Tag is "0" only after Add set it to 0 and no tree node has been picked since;
            // the root's "00" passes.
            if (this.txt_AreaParent.Tag.ToString() == "0")
            {
                BaseManager.ControlWarning(this.txt_AreaParent, "请选择树中的相应区域做为上级区域！");
                return false;
            }
            if (ValidateHelper.GetStringLength(this.txt_AreaName.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(this.txt_AreaName, "区域名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            if (ValidateHelper.GetStringLength(this.txtSort.Text.Trim()) > 4 || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txtSort.Text))
            {
                BaseManager.ControlWarning(this.txtSort, "排序值必须为4位内的数字！");
                return false;
            }
            if (Strings.IsSqlFilter(this.txt_AreaName.Text.Trim()))
            {
                BaseManager.ControlWarning(this.txt_AreaName, "区域名称中包含特殊字符！");
                return false;
            }
            return true;
        }
        #endregion

        #region 行事件
        /// <summary>
        /// 行选择更改事件
        /// </summary>
        private void dgv_AreaList_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first selected row is used; MultiSelect is off in the designer.
            if (this.dgv_AreaList.SelectedRows.Count > 0)
            {
                int count = this.dgv_AreaList.SelectedRows[0].Index;
                // The index has to fall within the loaded page's rows before BindDetail reads it.
                if (count < sys_AreaTable.Rows.Count && count >= 0)//除去选择的空白行
                {
                    BindDetail(count);
                }
            }

        }
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            // PageDataLoad reads PagerArea's PageIndex and PageSize, so page changes reload only
            // the requested page.
            PageDataLoad();
        }
        #endregion

        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        private void PageDataLoad()
        {
            // Loads one page and gets the total record count through the out parameter for the
            // pager.
            int recordCount = 0;
            sys_AreaTable = sys_AreaBLL.GetPageList(PagerArea.PageSize, PagerArea.PageIndex, out recordCount).Tables[0];
            // These three columns hold display text; the grid columns with the same
            // DataPropertyName show them, and BindDetail reads two of them back.
            sys_AreaTable.Columns.Add("AreaParentTxt");
            sys_AreaTable.Columns.Add("IsRevokedTxt");
            sys_AreaTable.Columns.Add("IsleafTxt");
            // Each row costs one extra query when its parent is not the root. Example: AreaParent
            // "01" looks up area "01" and shows its AreaName; AreaParent "00" shows the company
            // name.
            for (int i = 0; i < sys_AreaTable.Rows.Count; i++)
            {
                Sys_Area sys_Area=new Sys_Area();
                sys_Area.Sys_Area_id = sys_AreaTable.Rows[i]["AreaParent"].ToString();
                // IsRevoked "0" becomes "未启用"; any other value becomes "启用".
                sys_AreaTable.Rows[i]["IsRevokedTxt"] = sys_AreaTable.Rows[i]["IsRevoked"].ToString().Equals("0") ? "未启用" : "启用";
                sys_AreaTable.Rows[i]["IsleafTxt"] = sys_AreaTable.Rows[i]["Isleaf"].ToString().Equals("0") ? "否" : "是";
                if (sys_Area.Sys_Area_id != "00")
                {
                    Sys_Area sys_AreaTree = sys_AreaBLL.GetSingleItem(sys_Area);
                    sys_AreaTable.Rows[i]["AreaParentTxt"] = sys_AreaTree.AreaName;
                }
                else
                {
                    sys_AreaTable.Rows[i]["AreaParentTxt"] = BaseManager.CompanyName;
                }
            }
            
            // The table is bound only after the text columns are filled, so the grid shows them on
            // the first paint.
            this.dgv_AreaList.DataSource = sys_AreaTable;
            this.PagerArea.DrawControl(recordCount);
        }
        #endregion

        #region 遍历treeview
        /// <summary>
        /// 取得tree功能菜单
        /// </summary>
        public void AddNode(TreeNode fatherNode)
        {
            // Depth-first recursion: it queries the areas whose AreaParent equals the node's Tag,
            // adds one child node per area, and repeats for each child. It stops at areas with no
            // children and runs one query per node.
            Sys_Area sys_Area = new Sys_Area();
            sys_Area.AreaParent = Convert.ToString(fatherNode.Tag);
            System.Collections.Generic.IList<Sys_Area> list = sys_AreaBLL.GetAllItems(1, sys_Area);
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Sys_Area area = list[i];
                    TreeNode nd = new TreeNode();
                    nd.Text = area.AreaName;
                    nd.Tag = area.Sys_Area_id;
                    fatherNode.Nodes.Add(nd);
                    this.AddNode(nd);
                }
            }
        }
        #endregion

        #region 选择TV，上级区域赋值
        /// <summary>
        /// Copies the chosen node's name and id into the parent field. The root node carries "00",
        /// so the company root can be picked as a parent.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tree = (TreeView)sender;
            this.txt_AreaParent.Text = tree.SelectedNode.Text;
            this.txt_AreaParent.Tag = tree.SelectedNode.Tag;
        }
        #endregion

        #region 列表绑定
        /// <summary>
        /// Selects the first grid row and copies it into the panel; nothing happens on an empty
        /// grid.
        /// </summary>
        private void FirstRow()
        {
            if (this.dgv_AreaList.Rows.Count > 0)
            {
                this.dgv_AreaList.ClearSelection();//清除行队列
                this.dgv_AreaList.Rows[0].Selected = true;
                BindDetail(0);
            }
        }
        /// <summary>
        /// Same as FirstRow, but for the last row.
        /// </summary>
        private void LastRow()
        {
            if (this.dgv_AreaList.Rows.Count > 0)
            {
                this.dgv_AreaList.ClearSelection();//清除行队列
                int rowIndex = this.dgv_AreaList.Rows.Count - 1;
                this.dgv_AreaList.Rows[rowIndex].Selected = true;
                BindDetail(rowIndex);
            }
        }
        /// <summary>
        /// Copies grid row count into the panel; the radio buttons are set from the display text
        /// columns, not from the raw flag columns.
        /// </summary>
        private void BindDetail(int count)
        {
            DataGridViewRow dgvr = this.dgv_AreaList.Rows[count];
            txt_AreaName.Text = dgvr.Cells["AreaName"].Value.ToString();
            // The parent id is stored in the Tag, where ValidateControl and OK read it.
            txt_AreaParent.Tag = Convert.ToString(dgvr.Cells["AreaParent"].Value) != "00" ? Convert.ToString(dgvr.Cells["AreaParent"].Value) : "00";//取得父亲的ID
            txt_AreaParent.Text = dgvr.Cells["AreaParentTxt"].Value.ToString();
            // Only the exact text "未启用" checks "否"; any other text checks "是".
            rdoNo.Checked = dgvr.Cells["IsRevokedTxt"].Value.ToString().Equals("未启用") ? true : false;
            rdoYes.Checked = rdoNo.Checked == true ? false : true;
            txtSort.Text= dgvr.Cells["Sort"].Value.ToString();
            // The Tag keeps the sort value when it is above 0 and 1 otherwise: Sort 5 gives 5,
            // Sort 0 gives 1.
            txtSort.Tag = Convert.ToInt64(dgvr.Cells["Sort"].Value) > 0 ? Convert.ToInt64(dgvr.Cells["Sort"].Value) : 1;
            // Only the exact text "否" checks the "not a leaf" button.
            rdoLeafNo.Checked = dgvr.Cells["IsleafTxt"].Value.ToString().Equals("否") ? true : false;
            rdoLeafYes.Checked = rdoLeafNo.Checked == true ? false : true;
        }
        #endregion

        #region 区域编码生产器
        /// <summary>
        /// 区域ID生产器
        /// </summary>
        private String GenerateAreaID(string AreaParent)
        {
            // The root contributes no prefix; any other parent's id becomes the prefix.
            String sendString = AreaParent == "00" ? "" : AreaParent;

            Sys_Area sys_Area = new Sys_Area();
            sys_Area.AreaParent = AreaParent;
            // Query mode 4 for this parent returns an item whose id is parsed as a number;
            // Convert.ToInt32 of a null string gives 0.
            sys_Area = sys_AreaBLL.GetSingleItem(4, sys_Area);
            int i = Convert.ToInt32(sys_Area.Sys_Area_id);
            // When the number is 0 the result is prefix + "0" + "1": parent "00" gives "01" and
            // parent "01" gives "0101". Otherwise the prefix is dropped and the result is "0" +
            // (number + 1): 101 gives "0102" and 5 gives "06".
            sendString = (i == 0 ? sendString : "") + "0" + (i + 1).ToString();
            return sendString;
        }
        #endregion

        #region 区域被使用判断
        /// <summary>
        /// 判断是否已使用
        /// </summary>
        /// <returns>true被使用，false未被使用</returns>
        private bool CheckIsUsing(string sys_Area_id)
        {
            // True when any station references this area id; a new station business object is
            // created on every call.
            Sys_Station sys_Station = new Sys_Station();
            sys_Station.Sys_Area_id = sys_Area_id;
            Sys_StationBLL sys_StationBLL = new Sys_StationBLL();
            if (sys_StationBLL.GetAllItems(1, sys_Station).Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 区域有子区域判断
        /// <summary>
        /// True when any area lists this id as its parent.
        /// </summary>
        private bool CheckIsFather(string sys_Area_id)
        {
            Sys_Area sys_Area = new Sys_Area();
            sys_Area.AreaParent = sys_Area_id;
            if (sys_AreaBLL.GetAllItems(1, sys_Area).Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #endregion
    }
}
