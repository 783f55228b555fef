/*
 * Manages flavour groups and the flavours in them. Groups appear as a checkable tree, flavours as
 * a paged grid, and one flavour at a time in the middle edit panel. On load the groups are bound
 * and the first group becomes current. Its name goes into txt_FoodFeelGroup.Text and its id into
 * txt_FoodFeelGroup.Tag. PageDataLoad reads that Tag to filter the grid, and grid selection fills
 * the panel through BindDetail. The button list's Add or Edit prepares the panel, and OK validates
 * it, then inserts or updates depending on the button list's AddEnabled and EditEnabled flags.
 * Each successful data change reloads the page and sets UCFood.Instance to null.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Properties;
using Strings = TALSAVEL.Cater.Common.Strings;

#endregion

namespace TALSAVEL.Cater.UI
{
    public partial class UCFoodFeel : TalsavelUC
    {
        /// <summary>
        /// Single shared instance returned by Instance; null until first read or after being set to
        /// null.
        /// </summary>
        private static UCFoodFeel instance;
        /// <summary>
        /// Backing store for Power, read only in the constructor.
        /// </summary>
        private static bool cp;
        private readonly FoodFeelGroupBLL foodFeelGroupBLL = new FoodFeelGroupBLL();
        private readonly FoodFeelBLL foodFeelBLL = new FoodFeelBLL();
        /// <summary>
        /// Last page of flavours loaded by PageDataLoad and used as the grid's data source.
        /// </summary>
        private DataTable foodFeelTable = null;

        /// <summary>
        /// Private, so instances come only through Instance; Power must be set before the first
        /// Instance read to take effect.
        /// </summary>
        private UCFoodFeel()
        {
            InitializeComponent();

            // When Power is true, every button-list action and both group buttons are switched
            // off, and the two image buttons get their "off" images. Changing Power later does not
            // affect an instance already built.
            if (Power)
            {
                //操作权限
                talsavelBtnList1.OKEnabled = false;
                talsavelBtnList1.CancelEnabled = false;
                talsavelBtnList1.AddEnabled = false;
                talsavelBtnList1.DelEnabled = false;
                talsavelBtnList1.EditEnabled = false;
                talsavelBtnList1.PrintEnabled = false;
                btn_OK.Enabled = false;
                btn_OK.Image = Resources.btn_add2_off;
                btn_del.Enabled = false;
                btn_del.Image = Resources.btn_delete2_off;
            }
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 操作管理员
        /// </summary>
        public static bool Power { get => cp; set => cp = value; }
        /// <summary>
        /// Lazily creates the control on first read. Assigning null makes the next read build a new
        /// one, which runs InitializeComponent and the Power check again.
        /// </summary>
        public static UCFoodFeel Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCFoodFeel();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void UCFoodFeel_Load(object sender, EventArgs e)
        {
            // Replaces the designer page size of 100 with the configured PageSize value before the
            // first page is loaded.
            talsavelPager1.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            //绑定口味组
            tv_FoodFeelGroupBind();
            //非空判断
            if (tv_FoodFeelGroup.Nodes.Count > 0)
            {
                // With no groups, txt_FoodFeelGroup stays empty and PageDataLoad runs with an
                // empty group filter.
                TreeNode node = tv_FoodFeelGroup.Nodes[0];
                string str = node.Text;
                // Node text has the form "<number><name>", and the name is the slice after the
                // first "><" up to the last ">". For "<A1><Spicy>", IndexOf("><") is 3, so the
                // slice starts at 5; LastIndexOf(">") is 10, so the length is 5 and the result is
                // "Spicy".
                int begainPoint = str.IndexOf("><") + 2;
                int length = str.LastIndexOf(">") - begainPoint;
                txt_FoodFeelGroup.Text = str.Substring(begainPoint, length);
                txt_FoodFeelGroup.Tag = node.Tag.ToString();
            }
            PageDataLoad();
        }

        /// <summary>
        /// 绑定口味组
        /// </summary>
        private void tv_FoodFeelGroupBind()
        {
            // Rebuilds the tree from scratch on every call, so previously held TreeNode references
            // become detached.
            tv_FoodFeelGroup.Nodes.Clear();
            IList<FoodFeelGroup> list = foodFeelGroupBLL.GetAllItems();
            for (int i = 0; i < list.Count; i++)
            {
                TreeNode node = new TreeNode();
                // The group id travels in Tag; every handler reads it back with ToString.
                node.Tag = list[i].FoodFeelGroup_id;
                node.Text = "<" + list[i].FeelGroupNO + "><" + list[i].FeelGroupName + ">";
                // A checked box mirrors IsRevoked == 1, which this screen labels as enabled.
                node.Checked = list[i].IsRevoked == 1 ? true : false;
                tv_FoodFeelGroup.Nodes.Add(node);
            }
            tv_FoodFeelGroup.ExpandAll();
        }

        /// <summary>
        /// Selecting a node makes it the current group only if its box is checked. Selecting an
        /// unchecked node shows a warning and keeps the previous group and grid page.
        /// </summary>
        private void tv_FoodFeelGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            string str = node.Text;
            int begainPoint = str.IndexOf("><") + 2;
            int length = str.LastIndexOf(">") - begainPoint;
            if (node.Checked)
            {
                // Same "<number><name>" slicing as in UCFood_FeelLoad, giving the name between the
                // last pair of angle brackets.
                txt_FoodFeelGroup.Text = str.Substring(begainPoint, length);
                txt_FoodFeelGroup.Tag = node.Tag.ToString();
                PageDataLoad();
            }
            else
            {
                BaseManager.ControlWarning(tv_FoodFeelGroup, "请勾选启用后\n\r再选定绑定列表！");
            }
        }

        /// <summary>
        /// Persists a group's enabled state when its checkbox changes, but refuses to disable a
        /// group that some food still references.
        /// </summary>
        private void tv_FoodFeelGroup_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode nextNode = e.Node;

            //口味组信息
            FoodFeelGroup model = new FoodFeelGroup();
            model.FoodFeelGroup_id = nextNode.Tag.ToString();
            // Reloads the stored group so that EditObj below writes its other fields unchanged and
            // only IsRevoked follows the checkbox.
            model = foodFeelGroupBLL.GetSingleItem(model);
            model.IsRevoked = nextNode.Checked ? 1 : 0;

            //菜品信息
            Food foodModel = new Food();
            // The group id is wrapped in single quotes before being passed to the food lookup.
            foodModel.FeelGroup = "'" + model.FoodFeelGroup_id + "'";
            string ss = new FoodBLL().GetSingleItem(4, foodModel).Food_id;
            // A non-null Food_id means a food record matched the group. Blocking happens only when
            // the box was unchecked, so enabling is always allowed.
            if (ss != null && model.IsRevoked == 0)
            {
                //菜品使用场合
                BaseManager.ControlInfo(btn_del, "此口味类别被菜品使用无法停用！");
                // Re-checking the node raises AfterCheck again with an action other than ByMouse.
                // That second pass saves IsRevoked = 1 but skips the reload and tooltip.
                nextNode.Checked = true;
                return;
            }

            // The save runs for every check change, including keyboard and programmatic ones. The
            // page reload, tree rebuild and tooltip happen only for mouse clicks.
            if (foodFeelGroupBLL.EditObj(model).Equals("ok") && e.Action.ToString().Equals("ByMouse"))
            {
                PageDataLoad();
                tv_FoodFeelGroupBind();
                // After the rebind, nextNode is detached from the tree, but it still holds the
                // checked state the user set.
                if (nextNode.Checked)
                {
                    BaseManager.SetToolTipInfo("已启用！", "提示", ToolTipIcon.Info,
                                              this, true, tv_FoodFeelGroup.Left + 10,
                                              tv_FoodFeelGroup.Top + btn_OK.Height,
                                              SubmitShowTime);
                }
                else
                {
                    BaseManager.SetToolTipInfo("已停用！", "提示", ToolTipIcon.Info,
                                              this, true, tv_FoodFeelGroup.Left + 10,
                                              tv_FoodFeelGroup.Top + btn_OK.Height,
                                              SubmitShowTime);
                }
            }
        }

        #region CRUD操作

        /// <summary>
        /// 添加口味组
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The empty checks compare the raw text, while the length and character checks below
            // use the trimmed text; the first failing check warns on its control and stops.
            if (txt_FeelGroupNO.Text.Equals(""))
            {
                //口味类别编号不能为空
                BaseManager.ControlWarning(txt_FeelGroupNO, "口味类别编号不能为空！");
                return;
            }
            else if (txt_FeelGroupName.Text.Equals(""))
            {
                //口味类别名称不能为空
                BaseManager.ControlWarning(txt_FeelGroupName, "口味类别名称不能为空！");
                return;
            }
            if (ValidateHelper.GetStringLength(txt_FeelGroupNO.Text.Trim()) > 10)
            {
                //口味编号不能超10个英文字母或5个汉字
                BaseManager.ControlWarning(txt_FeelGroupNO, "口味类别编号不能超过:\n\r10个英文字母或5个汉字！");
                return;
            }
            else if (ValidateHelper.GetStringLength(txt_FeelGroupName.Text.Trim()) > 20)
            {
                //口味名称不能超20个英文字母或10个汉字
                BaseManager.ControlWarning(txt_FeelGroupName, "口味类别名称不能超过:\n\r20个英文字母或10个汉字！");
                return;
            }
            else if (Strings.IsSqlFilter(txt_FeelGroupNO.Text.Trim()))
            {
                //口味编号存在特殊字符
                BaseManager.ControlWarning(txt_FeelGroupNO, "口味类别编号中包含特殊字符！");
                return;
            }
            else if (Strings.IsSqlFilter(txt_FeelGroupName.Text.Trim()))
            {
                //口味名称存在特殊字符
                BaseManager.ControlWarning(txt_FeelGroupName, "口味类别名称中包含特殊字符！");
                return;
            }
            // The model takes the number and name as typed; only the checks above trim them.
            FoodFeelGroup model = new FoodFeelGroup();
            model.FeelGroupNO = txt_FeelGroupNO.Text;
            model.FeelGroupName = txt_FeelGroupName.Text;
            // The left panel's yes/no radio sets the new group's enabled flag, with yes checked by
            // default in the designer.
            model.IsRevoked = rdo_IsRevoked_yes.Checked ? 1 : 0;
            model.StationID = BaseManager.StationID;

            // A non-null id from the lookup means an existing group conflicts with this number or
            // name, so nothing is inserted.
            if (foodFeelGroupBLL.GetSingleItem(1, model).FoodFeelGroup_id != null)
            {
                BaseManager.ControlWarning(btn_OK, "口味组编号与名称不能重复！");
                return;
            }
            try
            {
                // A fresh id is fetched only after the duplicate check passes. AddObj reports
                // success by returning "ok".
                model.FoodFeelGroup_id = BaseManager.GetTabCurrentID("FoodFeelGroup");
                if (foodFeelGroupBLL.AddObj(model).Equals("ok"))
                {
                    //添加成功
                    PageDataLoad();
                    tv_FoodFeelGroupBind();
                    // Only the text boxes directly inside the left panel are cleared; the radio
                    // buttons keep their state.
                    ClearControls(GBox_Left);

                    UCFood.Instance = null;
                    BaseManager.SetToolTipInfo("添加成功！", "提示", ToolTipIcon.Info,
                                               this, true, btn_OK.Left + 10,
                                               btn_OK.Top + btn_OK.Height,
                                               SubmitShowTime);
                }
                else
                {
                    BaseManager.SetToolTipInfo("添加失败！", "提示", ToolTipIcon.Info,
                                               this, false, btn_OK.Left + 20,
                                               btn_OK.Top + btn_OK.Height + 10,
                                               SubmitShowTime);
                    //添加失败
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
            finally
            {
                // The finally block logs an add action whether AddObj succeeded, failed or threw.
                // The early returns above happen before the try and are not logged.
                LogActionHelper.AddAction("口味类别", "", "添加", "", "");
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            // Deletes the selected tree group after confirmation, unless a food still references
            // it.
            if (tv_FoodFeelGroup.SelectedNode != null)
            {
                DialogResult result = TalsavelMsgBox.Show(null, "你确定要删除选择的节点吗？", "提示信息",
                    TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    // Same quoted-id food lookup as in AfterCheck; a non-null Food_id blocks the
                    // delete.
                    Food foodModel = new Food();
                    foodModel.FeelGroup = "'" + tv_FoodFeelGroup.SelectedNode.Tag.ToString() + "'";
                    string ss = new FoodBLL().GetSingleItem(4, foodModel).Food_id;
                    if (ss != null)
                    {
                        //菜品使用场合
                        BaseManager.ControlInfo(btn_del, "此口味类别被菜品使用无法删除！");
                        return;
                    }
                    else
                    {
                        FoodFeel model = new FoodFeel();
                        model.FoodFeelGroup_id = tv_FoodFeelGroup.SelectedNode.Tag.ToString();
                        // Flavours of the group are deleted one by one, each with its own quoted
                        // id, before the group itself is removed.
                        IList<FoodFeel> list = foodFeelBLL.GetAllItems(1, model);
                        for (int i = 0; i < list.Count; i++)
                        {
                            foodFeelBLL.DelObjs("'" + list[i].FoodFeel_id + "'");
                        }
                        foodFeelGroupBLL.DelObjs("'" + tv_FoodFeelGroup.SelectedNode.Tag.ToString() + "'");
                        // If the deleted group was the current one, its Tag is still used as the
                        // filter, so the page comes back empty because its flavours were deleted
                        // above.
                        PageDataLoad();
                        tv_FoodFeelGroupBind();
                        UCFood.Instance = null;
                        BaseManager.SetToolTipInfo("删除成功", "提示", ToolTipIcon.Info,
                                                    this, true, btn_del.Left + 5,
                                                    btn_del.Top + btn_del.Height,
                                                    VerificationShowTime);
                    }
                }
            }
            else
            {
                BaseManager.SetToolTipInfo("请选择删除节点", "提示", ToolTipIcon.Info,
                                                    this, true, btn_del.Left + 5,
                                                    btn_del.Top + btn_del.Height,
                                                    VerificationShowTime);
            }
        }

        /// <summary>
        /// 添加初始化
        /// </summary>
        private void talsavelBtnList1_Add_Click(object sender, EventArgs e)
        {
            // Prepares the middle panel for a new flavour. Clearing txt_FeelName and txt_FeelNO
            // fires their TextChanged handlers, which reset the code and sort boxes too.
            BaseManager.ControlInfo(talsavelBtnList1.btn_Add, "请在信息列表中填入信息。\n\r点击确定进行添加。");
            ClearControls(GBox_Middle);
            if (tv_FoodFeelGroup.Nodes.Count > 0)
            {
                string str = string.Empty;
                // The new flavour goes into the selected group, or into the first group when
                // nothing is selected; the node's checked state is not tested here.
                if (tv_FoodFeelGroup.SelectedNode != null)
                {
                    str = tv_FoodFeelGroup.SelectedNode.Text;
                    txt_FoodFeelGroup.Tag = tv_FoodFeelGroup.SelectedNode.Tag;
                }
                else
                {
                    str = tv_FoodFeelGroup.Nodes[0].Text;
                    txt_FoodFeelGroup.Tag = tv_FoodFeelGroup.Nodes[0].Tag;
                }
                int begainPoint = str.IndexOf("><") + 2;
                int length = str.LastIndexOf(">") - begainPoint;
                txt_FoodFeelGroup.Text = str.Substring(begainPoint, length);
            }
            if (cbo_CalcType.Items.Count > 0)
            {
                // Defaults the calculation method to the first list item, "+".
                cbo_CalcType.SelectedIndex = 0;
            }
            rdo_FoodFeelYes.Checked = true;
            GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void talsavelBtnList1_Cancel_Click(object sender, EventArgs e)
        {
            // Discards panel edits by rebinding the first grid row, and re-enables the tree that
            // Edit disabled.
            FirstRow();
            tv_FoodFeelGroup.Enabled = true;
            GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void talsavelBtnList1_Del_Click(object sender, EventArgs e)
        {
            // Deletes every selected grid row's flavour in one DelObjs call after confirmation.
            if (dgv_FoodFeel.Rows.Count < 1)
            {
                BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "列表为空！");
                return;
            }
            //选择行数
            int count = dgv_FoodFeel.SelectedRows.Count;
            string foodfeel_id = "";

            if (count > 0)
            {
                //遍历数据库中所有对象
                try
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Cells[0] is the hidden FoodFeel_id column. For two rows with ids 5 and 7
                        // the list becomes "'5','7',", and the trailing comma is cut off below to
                        // give "'5','7'".
                        foodfeel_id += "'" + dgv_FoodFeel.SelectedRows[i].Cells[0].Value.ToString() + "',";
                    }

                    DialogResult result = TalsavelMsgBox.Show(null, "你确定要删除选择的列吗？", "提示信息",
                                 TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                    if (result == DialogResult.OK)
                    {
                        foodfeel_id = foodfeel_id.Substring(0, foodfeel_id.Length - 1);
                        foodFeelBLL.DelObjs(foodfeel_id);
                        PageDataLoad();
                        FirstRow();
                        UCFood.Instance = null;
                        BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "删除成功！");
                        GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                        return;
                    }
                }
                catch (Exception exc)
                {
                    LogErrorHelper.Add(exc);
                }
                finally
                {
                    // The finally runs on every path through the try, including when the user
                    // cancels, so a delete action is logged then too.
                    LogActionHelper.AddAction("菜品口味", "", "删除", "", "");
                }
            }
            else
            {
                BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "请选择需要删除的列！");
            }
        }

        /// <summary>
        /// 修改初始化
        /// </summary>
        private void talsavelBtnList1_Edit_Click(object sender, EventArgs e)
        {
            // Locks the tree so the current group cannot change while a flavour is being edited;
            // Cancel and a successful update unlock it.
            BaseManager.ControlInfo(talsavelBtnList1.btn_Edit, "请在信息列表中修改信息。\n\r点击确定进行修改。");
            tv_FoodFeelGroup.Enabled = false;
            GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void talsavelBtnList1_OK_Click(object sender, EventArgs e)
        {
            // Builds one model from the panel and then either inserts it or updates the selected
            // row; a failed validation does nothing beyond its warning.
            if (ValidateControl())
            {
                FoodFeel model = new FoodFeel();
                model.FeelNO = txt_FeelNO.Text.Trim();
                model.FeelName = txt_FeelName.Text.Trim();
                // The code box may have been filled by the name handler beyond its 10-character
                // MaxLength, so it is cut to the first 10 characters here.
                model.FeelCode = txt_FeelCode.Text.Trim().Length > 10 ? txt_FeelCode.Text.Trim().Substring(0, 10) : txt_FeelCode.Text.Trim();
                model.FoodFeelGroup_id = txt_FoodFeelGroup.Tag.ToString();
                model.CalcType = cbo_CalcType.Text.Trim();
                model.CalcAmt = txt_CalcAmt.Text.Trim();
                model.IsRevoked = rdo_FoodFeelYes.Checked ? 1 : 0;
                // An empty sort box stores 0. Otherwise ValidateControl has already limited it to
                // four digits, so "012" becomes 12.
                model.Sort = txt_FFSort.Text.Trim().Equals("") ? 0 : Convert.ToInt32(txt_FFSort.Text.Trim());
                model.Brief = txt_FFBrief.Text.Trim();
                model.StationID = BaseManager.StationID;
                //添加
                if (talsavelBtnList1.AddEnabled)
                {
                    try
                    {
                        // A non-null id from the lookup means another flavour has the same number
                        // or name.
                        if (foodFeelBLL.GetSingleItem(1, model).FoodFeel_id != null)
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "口味编号与名称不能重复！");
                            return;
                        }
                        model.FoodFeel_id = BaseManager.GetTabCurrentID("FoodFeel");
                        if (foodFeelBLL.AddObj(model).Equals("ok"))
                        {
                            talsavelBtnList1.EditEnabled = true;
                            talsavelBtnList1.AddEnabled = true;
                            talsavelBtnList1.DelEnabled = true;
                            talsavelBtnList1.OKEnabled = false;
                            talsavelBtnList1.CancelEnabled = false;
                            PageDataLoad();
                            FirstRow();
                            UCFood.Instance = null;
                            GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "添加成功！");
                        }
                        else
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "添加失败！");
                        }
                        // Returning inside the try still runs the finally, so every add attempt
                        // that gets past validation is logged.
                        return;
                    }
                    catch (Exception ex)
                    {
                        LogErrorHelper.Add(ex);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("菜品口味", "", "添加", "", "");
                    }
                }
                //修改
                else if (talsavelBtnList1.EditEnabled)
                {
                    try
                    {
                        // An update needs exactly one selected row. With none selected, i stays -1
                        // and the else branch below reports it.
                        if (dgv_FoodFeel.SelectedRows.Count > 1)
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "请选择一行进行修改！");
                            return;
                        }
                        int i = dgv_FoodFeel.SelectedRows.Count > 0 ? dgv_FoodFeel.SelectedRows[0].Index : -1;
                        if (dgv_FoodFeel.SelectedRows.Count > 0)
                        {
                            // The row's stored id is put on the model before the duplicate lookup,
                            // so the update lookup can tell this record apart from a real
                            // conflict.
                            model.FoodFeel_id = dgv_FoodFeel.Rows[i].Cells["FoodFeel_id"].Value.ToString();
                            if (foodFeelBLL.GetSingleItem(2, model).FoodFeel_id != null)
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "口味编号与名称不能重复！");
                                return;
                            }
                            if (foodFeelBLL.EditObj(model).Equals("ok"))
                            {
                                PageDataLoad();
                                // The reload resets the grid selection, so row i is selected again
                                // to keep the panel on the edited position.
                                if (dgv_FoodFeel.SelectedRows.Count > 0)
                                {
                                    this.dgv_FoodFeel.ClearSelection();
                                    dgv_FoodFeel.Rows[i].Selected = true;
                                }
                                talsavelBtnList1.EditEnabled = true;
                                talsavelBtnList1.AddEnabled = true;
                                talsavelBtnList1.DelEnabled = true;
                                talsavelBtnList1.OKEnabled = false;
                                talsavelBtnList1.CancelEnabled = false;
                                tv_FoodFeelGroup.Enabled = true;
                                UCFood.Instance = null;
                                GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "修改成功！");
                            }
                            else
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "修改失败！");
                            }
                            return;
                        }
                        else
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "请选择修改信息！");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogErrorHelper.Add(ex);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("菜品口味", "", "更新", "", "");
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 验证信息
        /// </summary>
        private bool ValidateControl()
        {
            // The first failing check warns on its control and returns false; true means every
            // field passed.
            if (txt_FeelNO.Text.Equals(""))
            {
                //口味编号不能为空
                BaseManager.ControlWarning(txt_FeelNO, "口味编号不能为空！");
                return false;
            }
            else if (txt_FeelName.Text.Equals(""))
            {
                //口味名称不能为空
                BaseManager.ControlWarning(txt_FeelName, "口味名称不能为空！");
                return false;
            }
            else if (txt_FoodFeelGroup.Text.Equals(""))
            {
                //口味所属类别不能为空
                BaseManager.ControlWarning(txt_FoodFeelGroup, "请选择口味类别！");
                return false;
            }
            // The number box has MaxLength 3, so together with this check a typed number is
            // exactly three characters.
            if (txt_FeelNO.Text.Length < 3)
            {
                //口味编号必须为三位
                BaseManager.ControlWarning(txt_FeelNO, "口味编号必须为三位！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txt_FeelName.Text.Trim()) > 20)
            {
                //口味名称不能超20个英文字母或10个汉字
                BaseManager.ControlWarning(txt_FeelName, "口味名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txt_FFBrief.Text.Trim()) > 50)
            {
                //口味备注长度不能超过50
                BaseManager.ControlWarning(txt_FFBrief, "口味备注不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            else if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNumOrDouble, txt_CalcAmt.Text) && txt_CalcAmt.Text != string.Empty)
            {
                //计算金额是数字金额
                BaseManager.ControlWarning(txt_CalcAmt, "计算金额必须为数字金额！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txt_FFSort.Text.Trim()) > 4 ||
                !(ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_FFSort.Text.Trim())) && txt_FFSort.Text.Trim() != string.Empty)
            {
                //排序必须为数字
                BaseManager.ControlWarning(txt_FFSort, "排序必须为4位内的数字！");
                return false;
            }
            else if (Strings.IsSqlFilter(txt_FeelNO.Text.Trim()))
            {
                //口味编号存在特殊字符
                BaseManager.ControlWarning(txt_FeelNO, "口味编号中包含特殊字符！");
                return false;
            }
            else if (Strings.IsSqlFilter(txt_FeelName.Text.Trim()))
            {
                //口味名称存在特殊字符
                BaseManager.ControlWarning(txt_FeelName, "口味名称中包含特殊字符！");
                return false;
            }
            else if (Strings.IsSqlFilter(txt_FFBrief.Text.Trim()))
            {
                //口味备注存在特殊字符
                BaseManager.ControlWarning(txt_FFBrief, "口味备注中包含特殊字符！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 清除所有文本框
        /// </summary>
        private void ClearControls(TalsavelGBox talsavelGBox)
        {
            // Visits only direct children, so text boxes inside nested group boxes, combo boxes
            // and radio buttons keep their values.
            foreach (Control control in talsavelGBox.Controls)
            {
                if (control is TalsavelTxt)
                    ((TextBox)control).Text = string.Empty;
            }
        }

        /// <summary>
        /// 根据口味名称查找助记符
        /// </summary>
        private void txt_FeelName_TextChanged(object sender, EventArgs e)
        {
            // Each edit of the name regenerates the code box from the trimmed name.
            txt_FeelCode.Text = BaseManager.GetChineseSpallShort(txt_FeelName.Text.Trim());
        }

        /// <summary>
        /// 选择绑定对象
        /// </summary>
        private void dgv_FoodUnit_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first selected row is shown in the panel; the bounds check stops BindDetail
            // being called with an out-of-range index.
            if (dgv_FoodFeel.SelectedRows.Count > 0)
            {
                int i = dgv_FoodFeel.SelectedRows[0].Index;
                if (i < dgv_FoodFeel.Rows.Count && i >= 0)
                {
                    BindDetail(i);
                }
            }
        }

        #region 操作Dgv

        /// <summary>
        /// 数据列表第一行
        /// </summary>
        private void FirstRow()
        {
            // Selects row 0 and copies it into the panel; with an empty grid the panel keeps its
            // current contents.
            if (dgv_FoodFeel.Rows.Count > 0)
            {
                this.dgv_FoodFeel.ClearSelection();
                dgv_FoodFeel.Rows[0].Selected = true;
                BindDetail(0);
            }
        }

        /// <summary>
        /// 数据列表最后一行
        /// </summary>
        private void LastRow()
        {
            if (dgv_FoodFeel.Rows.Count > 0)
            {
                this.dgv_FoodFeel.ClearSelection();
                int i = dgv_FoodFeel.Rows.Count - 1;
                dgv_FoodFeel.Rows[i].Selected = true;
                BindDetail(i);
            }
        }

        /// <summary>
        /// 绑定详情
        /// </summary>
        private void BindDetail(int count)
        {
            // Copies a grid row into the panel by column name. FeelName is set before FeelCode, so
            // the stored code overwrites the one regenerated by the name handler. FeelNO is set
            // before FFSort, so the stored sort wins over the number handler.
            DataGridViewRow dgvr = dgv_FoodFeel.Rows[count];
            txt_FeelNO.Text = dgvr.Cells["FeelNO"].Value.ToString();
            txt_FeelName.Text = dgvr.Cells["FeelName"].Value.ToString();
            txt_FeelCode.Text = dgvr.Cells["FeelCode"].Value.ToString();
            txt_FoodFeelGroup.Tag = dgvr.Cells["FoodFeelGroup_id"].Value.ToString();
            txt_FoodFeelGroup.Text = dgvr.Cells["FoodFeelGroupTxt"].Value.ToString();
            cbo_CalcType.Text = dgvr.Cells["CalcType"].Value.ToString();
            txt_CalcAmt.Text = dgvr.Cells["CalcAmt"].Value.ToString();
            // The enabled flag is compared as the text "1", so any other stored value selects
            // "no".
            rdo_FoodFeelYes.Checked = dgvr.Cells["IsRevoked"].Value.ToString().Equals("1") ? true : false;
            rdo_FoodFeelNo.Checked = !rdo_FoodFeelYes.Checked ? true : false;
            txt_FFSort.Text = dgvr.Cells["sort"].Value.ToString();
            txt_FFBrief.Text = dgvr.Cells["Brief"].Value.ToString();

        }

        #endregion

        #region 分页处理
        /// <summary>
        /// 分页
        /// </summary>
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            // The pager has already changed its PageIndex, so reloading with the same group filter
            // shows the new page.
            PageDataLoad();
        }

        /// <summary>
        /// 加载分页数据
        /// </summary>
        private void PageDataLoad()
        {
            // Filters by the current group's id only when the group box shows a name; otherwise an
            // empty filter is passed.
            int count = 0;
            string foodfeelgroup_id = string.Empty;
            if (txt_FoodFeelGroup.Text != string.Empty)
            {
                foodfeelgroup_id = txt_FoodFeelGroup.Tag.ToString();
            }
            // Fetches one page of PageSize rows at PageIndex, and the total match count comes back
            // through count.
            foodFeelTable = foodFeelBLL.GetPageList(talsavelPager1.PageSize, talsavelPager1.PageIndex,
                foodfeelgroup_id, out count).Tables[0];
            // Adds the column that the grid's FoodFeelGroupTxt column binds to by
            // DataPropertyName, then fills it with each row's group name.
            foodFeelTable.Columns.Add("FoodFeelGroupTxt");
            for (int i = 0; i < foodFeelTable.Rows.Count; i++)
            {
                DataRow row = foodFeelTable.Rows[i];
                FoodFeelGroup where = new FoodFeelGroup();
                where.FoodFeelGroup_id = Convert.ToString(foodFeelTable.Rows[i]["FoodFeelGroup_id"]);
                if (where.FoodFeelGroup_id != null)
                {
                    where = foodFeelGroupBLL.GetSingleItem(where);
                    foodFeelTable.Rows[i]["FoodFeelGroupTxt"] = where.FeelGroupName;
                }
            }
            dgv_FoodFeel.DataSource = foodFeelTable;
            // Passes the total record count so the pager can draw its page controls.
            talsavelPager1.DrawControl(count);
        }

        #endregion



        /// <summary>
        /// While the OK button is enabled and the number parses as an integer, the sort box copies
        /// the number's text, for example "012". Any other state clears the sort box.
        /// </summary>
        private void txt_FeelNO_TextChanged(object sender, EventArgs e)
        {
            int a;
            if (talsavelBtnList1.btn_OK.Enabled && int.TryParse(txt_FeelNO.Text.Trim(), out a))
            {
                //排序赋值
                txt_FFSort.Text = txt_FeelNO.Text.Trim();
            }
            else
            {
                txt_FFSort.Text = "";
            }
        }

    }
}
