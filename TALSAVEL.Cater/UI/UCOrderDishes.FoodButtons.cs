/*
 * Drives the dish-ordering button grid: 36 fixed button panels are reused to show either one page
 * of dishes or one page of cooking-style ("feel") options for the chosen dish. Dish rows and feel
 * rows are read from cached DataTables, filtered into foodRowList or foodGroupRowList, and painted
 * by ModiFoodBtns or ModiFoodGroupBtns starting at the offset foodPage or foodFeedPage. When there
 * are more rows than buttons, the last two buttons become previous/next page buttons. Every click
 * first goes through BtnClickPub, which highlights the slot, stores its index in foodIndex and
 * moves the page offset. A single click selects a dish or toggles a feel into the remark fields; a
 * double click adds the dish, plus any set-meal components, to the temporary order table and
 * mirrors it to a second screen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.BLL;
using System.Data.OleDb;
using Microsoft.Win32;


namespace TALSAVEL.Cater.UI
{
    public partial class UCOrderDishes : UserControl
    {
        #region 菜品数量及折扣控制

        /// <summary>
        /// 菜品加载
        /// </summary>
        private void AddFoodBtns(string selCondition, bool isLike)
        {
            //初始化Btn只能一次性
            if (btnFoodListCount == 0)
            {
                // The panels are registered in slot order; each panel's Tag later holds its slot
                // index, which BtnClickPub uses to index btnFoodList, and the last two slots are
                // the ones reused as page buttons.
                btnFoodList.Add(IBtn_Food_1);
                btnFoodList.Add(IBtn_Food_2);
                btnFoodList.Add(IBtn_Food_3);
                btnFoodList.Add(IBtn_Food_4);
                btnFoodList.Add(IBtn_Food_5);
                btnFoodList.Add(IBtn_Food_6);
                btnFoodList.Add(IBtn_Food_7);
                btnFoodList.Add(IBtn_Food_8);
                btnFoodList.Add(IBtn_Food_9);
                btnFoodList.Add(IBtn_Food_10);
                btnFoodList.Add(IBtn_Food_11);
                btnFoodList.Add(IBtn_Food_12);
                btnFoodList.Add(IBtn_Food_13);
                btnFoodList.Add(IBtn_Food_14);
                btnFoodList.Add(IBtn_Food_15);
                btnFoodList.Add(IBtn_Food_16);
                btnFoodList.Add(IBtn_Food_17);
                btnFoodList.Add(IBtn_Food_18);
                btnFoodList.Add(IBtn_Food_19);
                btnFoodList.Add(IBtn_Food_20);
                btnFoodList.Add(IBtn_Food_21);
                btnFoodList.Add(IBtn_Food_22);
                btnFoodList.Add(IBtn_Food_23);
                btnFoodList.Add(IBtn_Food_24);
                btnFoodList.Add(IBtn_Food_25);
                btnFoodList.Add(IBtn_Food_26);
                btnFoodList.Add(IBtn_Food_27);
                btnFoodList.Add(IBtn_Food_28);
                btnFoodList.Add(IBtn_Food_29);
                btnFoodList.Add(IBtn_Food_30);
                btnFoodList.Add(IBtn_Food_31);
                btnFoodList.Add(IBtn_Food_32);
                btnFoodList.Add(IBtn_Food_33);
                btnFoodList.Add(IBtn_Food_34);
                btnFoodList.Add(IBtn_Food_35);
                btnFoodList.Add(IBtn_Food_36);
                // After this assignment btnFoodListCount is non-zero, so later calls skip this
                // block; running it again would add duplicate panels and wire each handler a
                // second time.
                btnFoodListCount = btnFoodList.Count;
                for (int i = 0; i < btnFoodListCount; i++)
                {
                    btnFoodList[i].Click += new EventHandler(Btn_Food_Click);
                    btnFoodList[i].DoubleClick +=new EventHandler(Btn_Food_DoubleClick);
                }
            }
            // The dish view is loaded through V_FoodBLL only when the cache has no "dtFoodView"
            // entry; after that, every search or kind change filters the same cached table in
            // memory.
            DataTable dt = CacheHelper.GetCache<DataTable>("dtFoodView");
            if (dt == null)
            {
                dt = new V_FoodBLL().GetAllItems(null);
                CacheHelper.Add("dtFoodView", dt);
            }
            if (!string.IsNullOrEmpty(selCondition) && !isLike)
            {
                // Single quotes are doubled so the value stays one string literal inside the
                // DataTable filter expression; this branch matches a dish kind exactly.
                string strFilter = "FoodKind_id='" + selCondition.Replace("'", "''") + "'";
                foodRowList = dt.Select(strFilter);
            }
            else if (!string.IsNullOrEmpty(selCondition) && isLike)
            {
                // Search mode matches the text anywhere inside either FoodNO or FoodCode; for
                // example "12" matches FoodNO "A125" and FoodCode "X12".
                string strFilter = "FoodNO like '%" + selCondition.Replace("'", "''") + "%' or FoodCode like '%" + selCondition.Replace("'", "''") + "%'";
                foodRowList = dt.Select(strFilter);
            }
            else
            {
                // An empty condition selects every cached dish, whatever isLike is.
                foodRowList = dt.Select();
            }
            // foodListCount has to be updated before ModiFoodBtns runs, because that method uses
            // it to decide on paging and on which slots to hide.
            foodListCount = foodRowList.Length;
            ModiFoodBtns();
        }

        /// <summary>
        /// 菜品滚动不刷新数据
        /// </summary>
        private void ModiFoodBtns()
        {
            // isFoodPaging is the number of slots taken by page buttons: 0 when all dishes fit in
            // the grid, 2 otherwise; BtnClickPub subtracts it to get the page step.
            isFoodPaging = 0;
            if (foodListCount > btnFoodListCount)
            {
                isFoodPaging = 2;
                // With 36 slots, indices 34 and 35 become the previous and next buttons; their
                // text is what the click handlers test to tell page buttons from dishes.
                int currentPrevIndex = btnFoodListCount - 2;
                int currentNextIndex = btnFoodListCount - 1;
                TalsavelBtnPnl currentPrevBtnpnl = btnFoodList[currentPrevIndex];
                TalsavelBtnPnl currentNextBtnpnl = btnFoodList[currentNextIndex];
                currentPrevBtnpnl.Visible = true;
                currentPrevBtnpnl.Tag = currentPrevIndex;
                currentPrevBtnpnl.PersonNo = "";
                currentPrevBtnpnl.TabKind = "";
                currentPrevBtnpnl.OpenTime = "";
                currentPrevBtnpnl.TabNo = "上一页";
                currentPrevBtnpnl.BackgroundImageLayout = ImageLayout.Stretch;
                currentNextBtnpnl.Visible = true;
                currentNextBtnpnl.Tag = currentNextIndex;
                currentNextBtnpnl.PersonNo = "";
                currentNextBtnpnl.TabKind = "";
                currentNextBtnpnl.OpenTime = "";
                currentNextBtnpnl.TabNo = "下一页";
                currentNextBtnpnl.BackgroundImageLayout = ImageLayout.Stretch;
                // Only Enabled changes between these branches; both branches set the same page
                // colour.
                if (foodPage > 0)
                {
                    currentPrevBtnpnl.Enabled = true;
                    currentPrevBtnpnl.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
                else
                {
                    currentPrevBtnpnl.Enabled = false;
                    currentPrevBtnpnl.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
                // The next button stays enabled while rows remain after this page. Example with 50
                // dishes and 34 content slots: at foodPage 0, 0+34 < 50, so it is enabled; at
                // foodPage 34, 68 >= 50, so it is disabled.
                if (foodPage + btnFoodListCount - isFoodPaging < foodListCount)
                {
                    currentNextBtnpnl.Enabled = true;
                    currentNextBtnpnl.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
                else
                {
                    currentNextBtnpnl.Enabled = false;
                    currentNextBtnpnl.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
            }
            // Only content slots are filled here, 34 when paging and 36 otherwise, so the page
            // buttons set up above are never overwritten.
            for (int i = 0; i < btnFoodListCount - isFoodPaging; i++)
            {
                TalsavelBtnPnl currentBtnpnl = btnFoodList[i];
                // Slots past the last row are hidden; for example, 50 dishes at foodPage 34 show
                // slots 0 to 15 and hide 16 to 33.
                if ((i + foodPage) > foodListCount - 1)
                {
                    currentBtnpnl.Visible = false;
                }
                else
                {
                    currentBtnpnl.Visible = true;
                    currentBtnpnl.BackgroundImageLayout = ImageLayout.Stretch;
                    currentBtnpnl.lbl_TabNo.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.World, ((byte)(134)));
                    // Tag keeps the slot index, not the row index; the row is found again as
                    // foodPage plus the slot.
                    currentBtnpnl.Tag = i;
                    int localFoodIndex=i+foodPage;
                    // Rows with a non-zero IsRevoked are drawn red and cannot be clicked, and the
                    // rest are blue and enabled.
                    currentBtnpnl.BackColor = Convert.ToInt32(foodRowList[localFoodIndex]["IsRevoked"]) == 0 ? Color.Blue : Color.Red;
                    currentBtnpnl.Enabled = (Convert.ToInt32(foodRowList[localFoodIndex]["IsRevoked"]) == 0 ? true : false);
                    // A line break is inserted before both ASCII and full-width opening
                    // parentheses so that a qualifier in the name wraps onto its own line on the
                    // button.
                    currentBtnpnl.TabNo = foodRowList[localFoodIndex]["FoodName"].ToString().Replace("(", "\r\n(").Replace("（", "\r\n（");
                    // The panel's generic label properties are reused for dish data: OpenTime
                    // holds the dish number, PersonNo the cost, TabKind the price, TabStateNo the
                    // dish id and TableId the picture path.
                    currentBtnpnl.OpenTime = foodRowList[localFoodIndex]["FoodNO"].ToString();
                    currentBtnpnl.PersonNo = foodRowList[localFoodIndex]["Cost"].ToString();
                    currentBtnpnl.TabKind = "￥" + foodRowList[localFoodIndex]["Price"].ToString();
                    currentBtnpnl.TabStateNo = foodRowList[localFoodIndex]["Food_id"].ToString();
                    currentBtnpnl.TableId = foodRowList[localFoodIndex]["ResUrl"].ToString();
                }
            }
        }

        /// <summary>
        /// 菜单按钮单击
        /// </summary>
        private void Btn_Food_Click(object sender, EventArgs e)
        {
            // BtnClickPub has already moved the page and redrawn the grid when a page button was
            // pressed, so nothing else is left to do for those.
            TalsavelBtnPnl senderBtn = BtnClickPub(sender, true);
            if (senderBtn.TabNo.Equals("上一页") || senderBtn.TabNo.Equals("下一页"))
            {
                return;
            }
            // A non-zero foodGroupListCount means the grid is currently showing feel buttons, so
            // the clicked slot is a cooking option for the dish chosen earlier.
            if (foodGroupListCount > 0)
            {
                // The feel row is the page offset plus the slot index that BtnClickPub stored in
                // foodIndex.
                currentFoodFeelIndex = foodFeedPage + foodIndex;
                string groupName = foodGroupRowList[currentFoodFeelIndex]["FeelName"].ToString();
                // A feel's group is the first character of its FeelNO; at most one feel per group
                // is kept in the remark.
                string groupNO = foodGroupRowList[currentFoodFeelIndex]["FeelNO"].ToString().Substring(0,1);
                //如果输入框中已经存在了此数据,需要先将他从数据中除去,再重新加入到最上面,最快只能这样做.
                int lastIdx = txt_FoodRemark.Tag.ToString().LastIndexOf(groupNO);
                // Three parallel lists are kept aligned: the Tag string holds one group character
                // per chosen feel, the remark text holds "name," per feel, and the label holds
                // "FeelNO,FeelName,CalcType,CalcAmt;" per feel, all newest first. So position
                // lastIdx in the Tag is also the index of the same feel in both split arrays.
                if(lastIdx != -1)
                {
                    char[] groupNOAll = txt_FoodRemark.Tag.ToString().ToArray();
                    string[] groupRemarkAll = txt_FoodRemark.Text.Split(',');
                    string[] groupfeelInfoAll = lblFoodFeel.Text.Split(';');
                    // Example: Tag "BA" and text "x,y,". A new feel in group A with name z gives
                    // lastIdx 1, so "A" and "y," are removed; the prepends below then give Tag
                    // "AB" and text "z,x,".
                    txt_FoodRemark.Tag = txt_FoodRemark.Tag.ToString().Replace(groupNOAll[lastIdx].ToString(), "");
                    txt_FoodRemark.Text = txt_FoodRemark.Text.Replace(groupRemarkAll[lastIdx].ToString() + ",", "");
                    lblFoodFeel.Text = lblFoodFeel.Text.Replace(groupfeelInfoAll[lastIdx].ToString() + ";", "");
                }
                // A new choice is always prepended to all three lists together, which keeps them
                // aligned by position for the lookup above.
                txt_FoodRemark.Tag = foodGroupRowList[currentFoodFeelIndex]["FeelNO"].ToString().Substring(0, 1) + txt_FoodRemark.Tag;
                txt_FoodRemark.Text = groupName + "," + txt_FoodRemark.Text;
                // The label entry keeps the number, name, calculation type and amount; commas
                // separate fields inside an entry and semicolons separate entries, which is why
                // the label is split on ';' and the remark on ','.
                lblFoodFeel.Text = foodGroupRowList[currentFoodFeelIndex]["FeelNO"].ToString() + "," + foodGroupRowList[currentFoodFeelIndex]["FeelName"].ToString() + "," + foodGroupRowList[currentFoodFeelIndex]["CalcType"].ToString() + "," +
                                   foodGroupRowList[currentFoodFeelIndex]["CalcAmt"].ToString() + ";" + lblFoodFeel.Text;
                txt_FoodRemark.Focus();
                isFoodFeed = true;
            }
            else
            {
                // The row index is computed from the current page and slot because the button
                // itself stores only the slot.
                currentFoodIndex = foodPage + foodIndex;
                // foodSel is false while the dish number box is written below, so
                // txt_FoodNo_TextChanged does not treat that write as a new search and rebuild the
                // grid.
                foodSel = false;
                isFoodFeed = false;
                BindFoodDetail(currentFoodIndex);
                txt_FoodRemark.Tag = "";
                txt_FoodRemark.Text = "";
                txt_UFoodRemark.Text = "";
                lblFoodFeel.Text = "";
                // foodNo is read after BindFoodDetail has run for the chosen row.
                txt_FoodNo.Text = foodNo;
                // A feel group other than "0" switches the grid to that group's feel buttons; the
                // dish highlight is cleared first because slot numbers will now refer to feels.
                if (!feelGroup.Equals("0"))
                {
                    if (oldFood != -1)
                    {
                        btnFoodList[oldFood].BackgroundImage = null;
                        oldFood = -1;
                        foodIndex = -1;
                    }
                    // isFoodFeed marks that the grid now shows feels; the feel branch above sets
                    // it as well.
                    isFoodFeed = true;
                    AddGroupBtns();
                }
                // Focus goes to the quantity box before foodSel is turned back on.
                txt_FoodNum.Focus();
                foodSel = true;
            }
            // Resets the temporary-list selection index to -1 after both single-click paths.
            foodTemporaryTableSelRow = -1;
        }

        /// <summary>
        /// 菜品按钮双击
        /// </summary>
        private void Btn_Food_DoubleClick(object sender,EventArgs e)
        {
            // Passing false leaves the highlight as it is, but page buttons are still handled
            // inside BtnClickPub.
            TalsavelBtnPnl senderBtn = BtnClickPub(sender, false);
            if (senderBtn.TabNo.Equals("上一页") || senderBtn.TabNo.Equals("下一页"))
            {
                return;
            }

            // Nothing is added unless ValidateOKControl returns true.
            if (ValidateOKControl()==true)
            {
                InitFoodTemporaryTable();
                // Rows of dtOrdersIDAddNum for the current table; only the first match is read,
                // and only when the order already has dishes and OrderId is set.
                DataRow[] foundAddNumRow = dtOrdersIDAddNum.Select("TableID='" + TabId + "'");
                int addNum = 0;
                if (orderFoodList != null && orderFoodList.Count > 0)//正常加菜流程,非换菜
                {
                    // The stored AddNum plus one is used as the round number for the new rows; a
                    // stored 2 gives 3. With no existing order id, the round is 0.
                    addNum = !string.IsNullOrEmpty(OrderId) ? Convert.ToInt32(foundAddNumRow[0]["AddNum"]) + 1 : 0;
                }
                DataRow _dr = foodTemporaryTable.NewRow();
                #region 加菜用辅助表
                // In feel mode the clicked button is a feel, so the dish comes from
                // currentFoodIndex saved at the last single click on a dish, and the feel's name
                // becomes the row remark.
                if (foodGroupListCount > 0)//做法时双击
                {
                    _dr["Clm_FoodNO"] = foodRowList[currentFoodIndex]["FoodNO"].ToString();
                    // The kind level indents the name by 0, 3 or 6 spaces; any other level leaves
                    // Clm_FoodName unset.
                    if (foodKindLevel == 0)
                    {
                        _dr["Clm_FoodName"] = foodRowList[currentFoodIndex]["FoodName"];
                    }
                    else if (foodKindLevel == 1)
                    {
                        _dr["Clm_FoodName"] = "   " + foodRowList[currentFoodIndex]["FoodName"];
                    }
                    else if (foodKindLevel == 2)
                    {
                        _dr["Clm_FoodName"] = "      " + foodRowList[currentFoodIndex]["FoodName"];
                    }
                    _dr["Clm_KindNo"] = foodRowList[currentFoodIndex]["KindNo"].ToString();
                    _dr["Clm_KindName"] = foodRowList[currentFoodIndex]["KindName"].ToString();
                    _dr["Clm_DisCount"] = Convert.ToInt32(foodRowList[currentFoodIndex]["DisCount"]);
                    _dr["Clm_CanDisCount"] = Convert.ToInt32(foodRowList[currentFoodIndex]["CanDisCount"]);
                    _dr["Clm_FoodNum"] = "1";
                    _dr["Clm_Price"] = Convert.ToSingle(foodRowList[currentFoodIndex]["Price"]).ToString("0.00");
                    _dr["Clm_Total"] = Convert.ToSingle(foodRowList[currentFoodIndex]["Price"]).ToString("0.00");
                    _dr["Clm_FoodUnit"] = foodRowList[currentFoodIndex]["FoodUnitName"];
                    _dr["Clm_Remark"] = senderBtn.TabNo.ToString();
                    _dr["Clm_AddNum"] = addNum;
                    _dr["Clm_CanChgQty"] = Convert.ToInt32(foodRowList[currentFoodIndex]["CanChgQty"]);
                    _dr["Clm_CanChgAmt"] = Convert.ToInt32(foodRowList[currentFoodIndex]["CanChgAmt"]);
                    _dr["Clm_presentUnitPrice"] = 0;
                    _dr["Clm_ProfitRate"] = foodRowList[currentFoodIndex]["ProfitRate"].ToString();
                    _dr["Clm_FoodFeel"] = "";
                    _dr["Clm_OrderFoodInt2"] = foodRowList[currentFoodIndex]["FoodInt2"];// 拒绝折扣
                    _dr["Clm_FoodPicture"] = foodRowList[currentFoodIndex]["ResUrl"];
                }
                else//正常双击
                {
                    // In normal mode the dish row is recomputed from the page offset and the
                    // clicked slot.
                    currentFoodIndex = foodPage + foodIndex;
                    _dr["Clm_FoodNO"] = foodRowList[currentFoodIndex]["FoodNO"].ToString();
                    if (foodKindLevel == 0)
                    {
                        _dr["Clm_FoodName"] = foodRowList[currentFoodIndex]["FoodName"];
                    }
                    else if (foodKindLevel == 1)
                    {
                        _dr["Clm_FoodName"] = "   " + foodRowList[currentFoodIndex]["FoodName"];
                    }
                    else if (foodKindLevel == 2)
                    {
                        _dr["Clm_FoodName"] = "      " + foodRowList[currentFoodIndex]["FoodName"];
                    }
                    _dr["Clm_KindNo"] = foodRowList[currentFoodIndex]["KindNo"].ToString();
                    _dr["Clm_KindName"] = foodRowList[currentFoodIndex]["KindName"].ToString();
                    _dr["Clm_DisCount"] = Convert.ToInt32(foodRowList[currentFoodIndex]["DisCount"]);
                    _dr["Clm_CanDisCount"] = Convert.ToInt32(foodRowList[currentFoodIndex]["CanDisCount"]);
                    _dr["Clm_FoodNum"] = "1";
                    _dr["Clm_Price"] = Convert.ToSingle(foodRowList[currentFoodIndex]["Price"]).ToString("0.00");
                    _dr["Clm_Total"] = Convert.ToSingle(foodRowList[currentFoodIndex]["Price"]).ToString("0.00");
                    _dr["Clm_FoodUnit"] = foodRowList[currentFoodIndex]["FoodUnitName"];
                    _dr["Clm_Remark"] = "";
                    _dr["Clm_AddNum"] = addNum;
                    _dr["Clm_CanChgQty"] = Convert.ToInt32(foodRowList[currentFoodIndex]["CanChgQty"]);
                    _dr["Clm_CanChgAmt"] = Convert.ToInt32(foodRowList[currentFoodIndex]["CanChgAmt"]);
                    _dr["Clm_presentUnitPrice"] = 0;
                    _dr["Clm_ProfitRate"] = foodRowList[currentFoodIndex]["ProfitRate"].ToString();
                    _dr["Clm_FoodFeel"] = "";
                    _dr["Clm_OrderFoodInt2"] = foodRowList[currentFoodIndex]["FoodInt2"];// 拒绝折扣
                    _dr["Clm_FoodPicture"] = foodRowList[currentFoodIndex]["ResUrl"];
                }
                #endregion
                // The dish row is added before its components, so set-meal component rows follow
                // it in the table.
                foodTemporaryTable.Rows.Add(_dr);
                #region 菜品为套餐
                // A kind name that contains "套餐" marks a set meal, whose component dishes are
                // added as extra rows.
                if (foodRowList[currentFoodIndex]["KindName"].ToString().IndexOf("套餐") >= 0)
                {
                    // Component rows are looked up by the parent dish number through rescourceBLL.
                    DataTable dtSelResource = rescourceBLL.GetAllItems(foodRowList[currentFoodIndex]["FoodNO"].ToString());
                    if (dtSelResource.Rows.Count > 0)
                    {
                        foreach (DataRow drSelResource in dtSelResource.Rows)
                        {
                            DataRow _drRes = foodTemporaryTable.NewRow();
                            _drRes["Clm_FoodNO"] = drSelResource["FoodNO"].ToString();
                            _drRes["Clm_FoodName"] = drSelResource["FoodName"].ToString();
                            _drRes["Clm_KindNo"] = foodRowList[currentFoodIndex]["KindNo"].ToString();
                            _drRes["Clm_KindName"] = foodRowList[currentFoodIndex]["KindName"].ToString();
                            _drRes["Clm_DisCount"] = drSelResource["DisCount"].ToString();
                            _drRes["Clm_CanDisCount"] = "0";
                            // The component quantity comes from ResSize, and its price and total
                            // are "0", so it adds nothing to the total computed below.
                            _drRes["Clm_FoodNum"] = drSelResource["ResSize"].ToString();
                            _drRes["Clm_Price"] = "0";
                            _drRes["Clm_Total"] = "0";
                            _drRes["Clm_FoodUnit"] = drSelResource["FoodUnitName"].ToString();
                            _drRes["Clm_Remark"] = "";
                            _drRes["Clm_AddNum"] = addNum;
                            _drRes["Clm_CanChgQty"] = 1;
                            _drRes["Clm_CanChgAmt"] = 0;
                            _drRes["Clm_presentUnitPrice"] = "0";
                            _drRes["Clm_ProfitRate"] = drSelResource["ProfitRate"].ToString();
                            _drRes["Clm_FoodFeel"] = "";
                            _drRes["Clm_OrderFoodInt2"] = "0";// 拒绝折扣                    
                            foodTemporaryTable.Rows.Add(_drRes);
                        }
                    }
                }
                #endregion
                Dgv_TemporaryFoodList.DataSource = foodTemporaryTable;
                // The grid sorts ascending on column 5 when IsCaterFast is "1" and on column 11
                // otherwise.
                Dgv_TemporaryFoodList.Sort(Dgv_TemporaryFoodList.Columns[BaseManager.IsCaterFast == "1" ? 5 : 11], ListSortDirection.Ascending); 

                // Before the temporary list is copied again, the second-screen table is cleared of
                // every row whose VS_ID is not '-1'; those '-1' rows are kept.
                if (Screen.AllScreens.Length > 1 && FrmSale.Instance.VSfoodTemporaryTable.Rows.Count > 0)
                { DataRow[] vsdrs = FrmSale.Instance.VSfoodTemporaryTable.Select("VS_ID <> '-1'");
                    // Delete only marks the rows; AcceptChanges below removes them from the table.
                    for (int i = vsdrs.Length; i > 0; i--)
                    {
                        vsdrs[i - 1].Delete();
                    }
                    FrmSale.Instance.VSfoodTemporaryTable.AcceptChanges();
                }
                // The total is rebuilt from every row of the temporary table, not only from the
                // rows just added, so it always matches the whole list.
                float totalPrice = 0;
                for (int i = 0; i < foodTemporaryTable.Rows.Count; i++)
                {
                    totalPrice += Convert.ToSingle(foodTemporaryTable.Rows[i]["Clm_Total"]);
                    // The second-screen copy is written only when more than one screen is
                    // attached, and the amount is formatted with two decimals.
                    if (Screen.AllScreens.Length > 1)
                    {
                        DataRow row = FrmSale.Instance.VSfoodTemporaryTable.NewRow();
                        row["VS_ID"] = foodTemporaryTable.Rows[i]["Clm_ID"];
                        row["VS_FoodName"] = foodTemporaryTable.Rows[i]["Clm_FoodName"];
                        row["VS_Quantity"] = foodTemporaryTable.Rows[i]["Clm_FoodNum"];
                        row["VS_FoodUnitName"] = foodTemporaryTable.Rows[i]["Clm_FoodUnit"];
                        row["VS_Amount"] = string.Format("{0:0.00}", foodTemporaryTable.Rows[i]["Clm_Total"]);
                        row["VS_Describe"] = foodTemporaryTable.Rows[i]["Clm_Remark"];
                        row["VS_KindNo"] = foodTemporaryTable.Rows[i]["Clm_KindNo"];
                        FrmSale.Instance.VSfoodTemporaryTable.Rows.Add(row);
                    }
                }
                lbl_TemporaryTotalPrice.Text = "总价：" + totalPrice.ToString("0.00");
                // Rows[0] always exists here because at least one row was just added to the bound
                // table.
                Dgv_TemporaryFoodList.Rows[0].Selected = false;
                if (Screen.AllScreens.Length > 1)
                {
                    // A new item on the second screen resets the discount, payable, received and
                    // change fields to empty before it is redrawn.
                    FrmSale.Instance.VSNewAmount = totalPrice.ToString("0.00");
                    FrmSale.Instance.VSDiscount = "";
                    FrmSale.Instance.VSPayable = "";
                    FrmSale.Instance.VSReceived = "";
                    FrmSale.Instance.VSChange = "";
                    FrmSale.Instance.ViceScreenBind();
                }

            }
        }

        #endregion
        #region 功能函数 按钮共用方法
        /// <summary>
        /// 按钮单击公共处理：设置选中状态并处理翻页
        /// </summary>
        TalsavelBtnPnl BtnClickPub(object sender, bool state)
        {
            //设置选中状态，先恢复上一个选中的颜色,再设置当前选中颜色
            #region 设置选中状态

            TalsavelBtnPnl senderBtn = (TalsavelBtnPnl)sender;
            // The Tag is the slot index that ModiFoodBtns or ModiFoodGroupBtns wrote, page buttons
            // included.
            foodIndex = Convert.ToInt32(senderBtn.Tag);
            // When state is true, the previously highlighted slot is cleared and the clicked one,
            // page buttons included, gets the selection image; oldFood tracks which slot carries
            // the image.
            if (state)
            {
                if (oldFood >= 0)
                {
                    btnFoodList[oldFood].BackgroundImage = null;
                }
                if (foodIndex >= 0)
                {
                    oldFood = foodIndex;
                    btnFoodList[oldFood].BackgroundImage = Properties.Resources.btn_salechoose;
                }
            }
            #endregion

            if (senderBtn.TabNo.Equals("上一页"))
            {
                // The page step is the number of content slots, for example 36 - 2 = 34 when
                // paging.
                foodPage -= (btnFoodListCount - isFoodPaging);
                // The feel offset moves by its own step and is clamped at 0. foodPage is shifted
                // in both modes, but it is clamped and redrawn only when dishes are shown.
                if (foodGroupListCount > 0)
                {
                    foodFeedPage -= (btnFoodListCount - isFoodFeedPaging);
                    if (foodFeedPage < 0)
                    {
                        foodFeedPage = 0;
                    }
                    ModiFoodGroupBtns();
                }
                else
                {
                    // Clamping at 0 makes previous from the first page a no-op redraw.
                    if (foodPage < 0)
                    {
                        foodPage = 0;
                    }
                    ModiFoodBtns();
                }
            }
            if (senderBtn.TabNo.Equals("下一页"))
            {
                // Next moves the offset by one page step; with 50 dishes, 0 becomes 34.
                foodPage += (btnFoodListCount - isFoodPaging);
                if (foodGroupListCount > 0)
                {
                    foodFeedPage += (btnFoodListCount - isFoodFeedPaging);
                    if (foodFeedPage > foodGroupListCount - 1)
                    {
                        foodFeedPage = foodGroupListCount - 1;
                    }
                    ModiFoodGroupBtns();
                }
                else
                {
                    // The offset is clamped to the last row index, so the next page always starts
                    // on an existing row.
                    if (foodPage > foodListCount - 1)
                    {
                        foodPage = foodListCount - 1;
                    }
                    ModiFoodBtns();
                }
            }
            return senderBtn;
        }

      
      
        #endregion

        #region 菜谱加载
        private void AddGroupBtns()
        {
            // Each new group starts from the first feel page.
            foodFeedPage = 0;
            DataTable dt = CacheHelper.GetCache<DataTable>("dtFoodFeelView");
            if (dt == null)
            {
                dt = new V_FoodFeelBLL().GetAllItems(null);
                CacheHelper.Add("dtFoodFeelView", dt);
            }
            // The feel view is cached like the dish view and is filtered by the group id of the
            // dish chosen last.
            string strFilter = "FoodFeelGroup_id='" + feelGroup + "'";
            foodGroupRowList = dt.Select(strFilter);
            foodGroupListCount = foodGroupRowList.Length;
            ModiFoodGroupBtns();
        }

        private void ModiFoodGroupBtns()
        {
            isFoodFeedPaging = 0;
            // This uses the same paging layout as ModiFoodBtns, but with foodFeedPage,
            // foodGroupListCount and isFoodFeedPaging, so both modes share the 36 panels and slots
            // 34 and 35.
            if (foodGroupListCount > btnFoodListCount)
            {
                isFoodFeedPaging = 2;
                int currentPrevIndex = btnFoodListCount - 2;
                int currentNextIndex = btnFoodListCount - 1;
                TalsavelBtnPnl currentPrevBtnpnl = btnFoodList[currentPrevIndex];
                TalsavelBtnPnl currentNextBtnpnl = btnFoodList[currentNextIndex];
                currentPrevBtnpnl.Visible = true;
                currentPrevBtnpnl.Tag = currentPrevIndex;
                currentPrevBtnpnl.PersonNo = "";
                currentPrevBtnpnl.TabKind = "";
                currentPrevBtnpnl.OpenTime = "";
                currentPrevBtnpnl.TabNo = "上一页";
                currentPrevBtnpnl.BackgroundImageLayout = ImageLayout.Stretch;
                currentNextBtnpnl.Visible = true;
                currentNextBtnpnl.Tag = currentNextIndex;
                currentNextBtnpnl.PersonNo = "";
                currentNextBtnpnl.TabKind = "";
                currentNextBtnpnl.OpenTime = "";
                currentNextBtnpnl.TabNo = "下一页";
                currentNextBtnpnl.BackgroundImageLayout = ImageLayout.Stretch;
                if (foodFeedPage > 0)
                {
                    currentPrevBtnpnl.Enabled = true;
                    currentPrevBtnpnl.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
                else
                {
                    currentPrevBtnpnl.Enabled = false;
                    currentPrevBtnpnl.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
                if ((foodFeedPage + btnFoodListCount - isFoodFeedPaging) < foodGroupListCount)
                {
                    currentNextBtnpnl.Enabled = true;
                    currentNextBtnpnl.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
                else
                {
                    currentNextBtnpnl.Enabled = false;
                    currentNextBtnpnl.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
            }
            for (int i = 0; i < btnFoodListCount - isFoodFeedPaging; i++)
            {
                TalsavelBtnPnl currentBtnpnl = btnFoodList[i];
                // Slots past the last feel row are hidden; with 10 feels, slots 10 to 35 are
                // hidden.
                if ((i + foodFeedPage) > foodGroupListCount - 1)
                {
                    currentBtnpnl.Visible = false;
                }
                else
                {
                    currentBtnpnl.Visible = true;
                    currentBtnpnl.BackgroundImageLayout = ImageLayout.Stretch;
                    currentBtnpnl.lbl_TabNo.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.World, ((byte)(134)));
                    // As with dishes, Tag is the slot, and Btn_Food_Click adds foodFeedPage to it
                    // to find the feel row.
                    currentBtnpnl.Tag = i;
                    int localFoodIndex = i + foodFeedPage;
                    currentBtnpnl.BackColor = Color.Green;
                    // Feel buttons are green and show only the feel name; the dish-specific labels
                    // are blanked so that no dish price or number is left over from dish mode.
                    currentBtnpnl.TabNo = foodGroupRowList[localFoodIndex]["FeelName"].ToString();
                    currentBtnpnl.TabStateNo = foodGroupRowList[localFoodIndex]["FoodFeel_id"].ToString();
                    currentBtnpnl.Enabled = (Convert.ToInt32(foodGroupRowList[localFoodIndex]["IsRevoked"]) == 0 ? false : true);
                    currentBtnpnl.TabKind = "";
                    currentBtnpnl.OpenTime = "";
                    currentBtnpnl.PersonNo = "";
                }
            }
        }
        #endregion
    
        #region 辅助方法

        private void txt_FoodNo_TextChanged(object sender, EventArgs e)
        {
            // The search runs only while foodSel is true, so the programmatic write in
            // Btn_Food_Click does not trigger it.
            if (foodSel)
            {
                txt_FoodRemark.Tag = "";
                txt_FoodRemark.Text = "";
                txt_UFoodRemark.Text = "";
                lblFoodFeel.Text = "";
                if (oldFood >= 0)
                {
                    btnFoodList[oldFood].BackgroundImage = null;
                }
                // The highlight moves to slot 0, because the result list always restarts at its
                // first page.
                oldFood = 0;
                foodIndex = 0;
                foodPage = 0;
                btnFoodList[oldFood].BackgroundImage = Properties.Resources.btn_salechoose;
                // The typed text is a fuzzy search on dish number or code; an empty box falls
                // through to the branch that shows all dishes.
                AddFoodBtns(txt_FoodNo.Text, true);
                // When there is at least one match, the first match is bound as the current dish;
                // with no match the detail area is left unchanged.
                if (foodRowList.Length > 0)
                {
                    BindFoodDetail(0);
                    // foodGroupListCount is reset to 0 so that the next button click is handled as
                    // a dish, not as a feel.
                    foodGroupListCount = 0;
                    txt_FoodRemark.Tag = "";
                    txt_FoodRemark.Text = "";
                    txt_UFoodRemark.Text = "";
                    lblFoodFeel.Text = "";
                }
            }
        }

        private void txt_FoodNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            TalsavelTxt txtFoodNum = (TalsavelTxt)sender;
            txtFoodNum.MaxLength = 6;
            // MaxLength is set before the key is applied. Once three characters are typed with no
            // '.' after the first position, the limit becomes 3: "123" refuses a fourth digit and
            // also a '.'. Text such as "1.25" keeps the limit of 6.
            if (txtFoodNum.Text.Length > 2)
            {
                if (txtFoodNum.Text.IndexOf('.') > 0)
                {
                    txtFoodNum.MaxLength = 6;
                }
                else
                {
                    txtFoodNum.MaxLength = 3;
                }
            }
            // Key filtering is left to InDoubleNumber after the length limit is set.
            InDoubleNumber(sender, e);
        }

        private void txt_FoodPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            InDoubleNumber(sender, e);
        }

        private void txt_FoodNum_TextChanged(object sender, EventArgs e)
        {
            // Both the quantity and the price box recompute the line total on every text change.
            CountTotalPrice();
        }

        private void txt_FoodPrice_TextChanged(object sender, EventArgs e)
        {
            CountTotalPrice();
        }
        #endregion
    }
}
