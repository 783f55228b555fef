/*
 * Dialog that adds a branch under a chosen sub-area. On load it fills the area combo with a
 * placeholder and an indented tree of areas, then caches every branch record. Picking an area
 * filters that cache into the branch combo, which only shows existing branches. The add click
 * validates the input and builds an ID from the area ID plus the name's initials. It then checks
 * for a match through the BLL and inserts a row, closing with OK.
 */
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmAddStation : Form
    {
        Sys_AreaBLL sys_AreaBLL = new Sys_AreaBLL();
        Sys_StationAllBLL sys_StationAllBLL = new Sys_StationAllBLL();
        /// <summary>
        /// Loaded by BindCbo before AddItems runs, because AddItems finds each level's children in
        /// this list.
        /// </summary>
        IList<Sys_Area> sys_AreaList = null;
        /// <summary>
        /// Loaded once on form load; the area handler filters it in memory and never queries again.
        /// </summary>
        IList<Sys_StationAll> sys_StationAllList = null;
        public FrmAddStation()
        {
            InitializeComponent();
        }

        //FormLoad事件
        private void FrmAddStation_Load(object sender, EventArgs e)
        {
            // BindCbo sets SelectedIndex to 0, which fires cboArea_SelectedIndexChanged before the
            // list below is loaded; that is harmless only because index 0 takes the branch that
            // never reads the list.
            BindCbo();
            sys_StationAllList = sys_StationAllBLL.GetAllItems();
            this.Icon = Properties.Resources.talsavel;
        }

        //绑定所属区域下拉单列表值
        private void BindCbo()
        {
            cboArea.Items.Clear();
            // The placeholder with ID "00" is both the first combo item and the root for AddItems,
            // whose first pass picks areas whose AreaParent is "00".
            Sys_Area sys_Area = new Sys_Area();
            sys_Area.Sys_Area_id = "00";
            sys_Area.AreaName = "请选择区域";
            cboArea.Items.Add(sys_Area);
            // The same object is reused as the query argument after being added, with IsRevoked
            // set; the returned list feeds AddItems.
            sys_Area.IsRevoked = 1;
            this.sys_AreaList = sys_AreaBLL.GetAllItems(3, sys_Area);
            AddItems(sys_Area);
            cboArea.DisplayMember = "AreaName";
            cboArea.ValueMember = "Sys_Area_id";
            // Leaving the placeholder selected makes ValidateControl reject the form until a real
            // area is picked.
            cboArea.SelectedIndex = 0;
        }

        /// <summary>
        /// 递归添加下级区域
        /// </summary>
        public void AddItems(Sys_Area sys_Area)
        {
            Sys_Area supplies1 = new Sys_Area();
            supplies1.AreaParent = sys_Area.Sys_Area_id;

            // Children are the areas whose AreaParent equals this area's ID.
            IList<Sys_Area> childCatalogs = this.sys_AreaList.Where(p => p.AreaParent == sys_Area.Sys_Area_id).ToList<Sys_Area>();

            if (childCatalogs.Count > 0)
            {
                for (int i = 0; i < childCatalogs.Count; i++)
                {
                    Sys_Area childCatalog = childCatalogs[i];
                    // The prefix depth is the ID length halved: "0101" gives 2 and " »", a
                    // six-character ID gives 3 and "  »»".
                    childCatalog.AreaName = GetAreaPrefix(childCatalog.Sys_Area_id.Length / 2) + childCatalog.AreaName;
                    cboArea.Items.Add(childCatalog);
                    // Depth-first recursion places each child's subtree right after it, so the
                    // flat combo list reads as a tree.
                    this.AddItems(childCatalog);
                }
            }
        }

        /// <summary>
        /// 返回显示的带前缀的名字
        /// </summary>
        public string GetAreaPrefix(int count)
        {
            // Any count other than 2 or 3, such as 1 for a two-character ID, returns an empty
            // prefix.
            string result = string.Empty;
            if (count.Equals(2))
            {
                result = " »";
            }
            if (count.Equals(3))
            {
                result = "  »»";
            }
            return result;
        }

        /// <summary>
        /// 选择区域下拉框改变事件
        /// </summary>
        private void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStation.Items.Count > 0)
            {
                // The data source must be detached first, because Items cannot be cleared while a
                // DataSource is bound.
                cboStation.DataSource = null;
                cboStation.Items.Clear();
            }
            if (cboArea.SelectedIndex != 0)
            {
                Sys_Area sys_Area = new Sys_Area();
                sys_Area = (Sys_Area)this.cboArea.SelectedItem;
                IList<Sys_StationAll> sys_StationAll = sys_StationAllList.Where(p => p.Sys_Area_id == sys_Area.Sys_Area_id).ToList<Sys_StationAll>();
                // Two-character IDs are top-level areas; a hint row with ID "0" goes first, and
                // ValidateControl also refuses such areas.
                if (sys_Area.Sys_Area_id.Length == 2)
                {
                    Sys_StationAll sys_StationAlls = new Sys_StationAll();
                    sys_StationAlls.Sys_Station_id = "0";
                    sys_StationAlls.StationName = "选择小区加载分店";
                    sys_StationAll.Insert(0, sys_StationAlls);
                }
                else
                {
                    // An empty sub-area gets a hint row so the list is never empty when
                    // SelectedIndex is set below.
                    if (sys_StationAll.Count < 1)
                    {
                        Sys_StationAll sys_StationAlls = new Sys_StationAll();
                        sys_StationAlls.Sys_Station_id = "0";
                        sys_StationAlls.StationName = "该区域无分店";
                        sys_StationAll.Insert(0, sys_StationAlls);
                    }
                }
                this.cboStation.DataSource = sys_StationAll;
                this.cboStation.DisplayMember = "StationName";
                this.cboStation.ValueMember = "Sys_Station_id";
            }
            else
            {
                cboStation.Items.Insert(0, "选择小区加载分店");
            }
            // Every branch above leaves at least one item, so index 0 always exists here.
            this.cboStation.SelectedIndex = 0;
        }

        //添加按钮点击事件
        private void ImgBtn_AddStation_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControl())
                {
                    Sys_StationAll sys_StationAll = new Sys_StationAll();
                    // 获取中文简拼
                    string as_ChnStr = BaseManager.GetChinaSpallSingle(txtStationName.Text.Trim());
                    Sys_Area sys_Area = new Sys_Area();
                    sys_Area = (Sys_Area)this.cboArea.SelectedItem;
                    // For example, area "0101" and initials "abc" give the branch ID "0101abc".
                    string Sys_StationID = sys_Area.Sys_Area_id + as_ChnStr;
                    sys_StationAll.Sys_Station_id = Sys_StationID;
                    sys_StationAll.StationName = txtStationName.Text.Trim();
                    sys_StationAll.Sys_Area_id = sys_Area.Sys_Area_id;
                    // Mode 1 is used as the duplicate check; a result whose Sys_Station_id is
                    // non-empty counts as an existing branch.
                    Sys_StationAll sys_StationAll2 = sys_StationAllBLL.GetSingleItem(1, sys_StationAll);
                    if (sys_StationAll2.Sys_Station_id != null && sys_StationAll2.Sys_Station_id != "")
                    {
                        BaseManager.ControlWarning(txtStationName, "该分店名称或分店ID已存在！");
                    }
                    else
                    {
                        // No column list is given, so values follow table column order: ID, name,
                        // area, today's date with a fixed 01:01:01 time, empty strings, then 1 and
                        // 0.
                        this.sys_StationAllBLL.Edit(new object[] { "INSERT INTO Sys_StationAll VALUES('" + EscapeSql(Sys_StationID) + "','" + EscapeSql(txtStationName.Text.Trim()) + "','" + EscapeSql(sys_Area.Sys_Area_id) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + " 01:01:01','','','','','','','','','','','','',1,0);" });
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and shown, and the dialog stays open.
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps a name such as O'Neil inside its SQL literal; null
            // becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 验证输入有效性
        /// </summary>
        /// <returns>True,验证通过;False,验证不通过</returns>
        public bool ValidateControl()
        {
            // Checks run in order and stop at the first failure, warning on the control at fault.
            if (this.cboArea.SelectedIndex.Equals(0))
            {
                BaseManager.ControlWarning(this.cboArea, "请选择所属区域！");
                return false;
            }
            Sys_Area sys_Area = new Sys_Area();
            sys_Area = (Sys_Area)this.cboArea.SelectedItem;
            if (sys_Area.Sys_Area_id.Length == 2)
            {
                BaseManager.ControlWarning(this.cboArea, "所属区域请选到具体的小区！");
                return false;
            }
            if (txtStationName.Text.Trim() == "")
            {
                BaseManager.ControlWarning(txtStationName, "请填写新分店名称！");
                return false;
            }
            // A true result from Strings.IsSqlFilter rejects the name.
            if (Strings.IsSqlFilter(txtStationName.Text.Trim()))
            {
                BaseManager.ControlWarning(txtStationName, "新分店名称中包含特殊字符！");
                return false;
            }
            return true;
        }
    }
}
