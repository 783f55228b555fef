/*
 * Drives the payment part of the order-closing screen: typed amounts, discount entry, rounding,
 * change, and the step from the order grid to the dish-note dialog or cancel screen. Each payment
 * or discount edit recomputes the shared fields `_currentPrice`, `otherPay` and `IsUseQD`. It also
 * rewrites the total, rounding, change and remaining labels, all worked out from `_totalPrice`.
 * The Enter key moves focus through the payment boxes, then the discount box, then the rounding
 * box. Once `CountResult` finds that the payments cover the displayed total, focus goes to the
 * change box, where Enter starts `Btn_Statement_Click`.
 */
using System;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Model;


namespace TALSAVEL.Cater.UI
{
    public partial class UCOrderClose : UserControl
    {
        #region 输入框录入
        /// <summary>
        /// Only a click on column 0 of an existing row opens the note dialog; header clicks
        /// (RowIndex -1) and clicks on other columns do nothing.
        /// </summary>
        private void Dgv_OrderFoodList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Dgv_OrderFoodList.SelectedRows.Count > 0)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 0)
                    {
                        // The dialog is filled from the clicked row's OrderFood_id, FoodNO,
                        // FoodName and Describe cells by column name, and `.Value.ToString()`
                        // throws if any of those cells is null.
                        DialogResult dr = new FrmFoodDescribe()
                        {
                            OrderFood_id = Dgv_OrderFoodList.Rows[e.RowIndex].Cells["OrderFood_id"].Value.ToString(),
                            FoodNo = Dgv_OrderFoodList.Rows[e.RowIndex].Cells["FoodNO"].Value.ToString(),
                            FoodName = Dgv_OrderFoodList.Rows[e.RowIndex].Cells["FoodName"].Value.ToString(),
                            FoodDescribe = Dgv_OrderFoodList.Rows[e.RowIndex].Cells["Describe"].Value.ToString()

                        }.ShowDialog(this);
                        if (dr == DialogResult.OK)
                        {
                            // When the dialog returns OK, the grid is not edited in place: the
                            // whole list is fetched again for this OrderId and fast-mode flag and
                            // rebound, and then BindRemarkAndPrice runs against the new list.
                            OrderFood Order = new OrderFood();
                            Order.OrderID = OrderId;
                            Order.OrderFoodStr1 = BaseManager.IsCaterFast;
                            orderFoodList = new OrderFoodBLL().GetAllItems(2, Order);
                            Dgv_OrderFoodList.DataSource = orderFoodList;
                            BindRemarkAndPrice();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same work as PNL_MouseDown, so a payment panel is prepared on either event.
        /// </summary>
        private void PNL_Click(object sender, EventArgs e)
        {
            TalsavelPayModePnl pnl = (TalsavelPayModePnl)sender;
            pnl.Txt_PayMode.SelectAll();
            // A payment box whose Tag starts with "1" clears the discount state: `_currentPrice`
            // goes to 0, the discount goes back to 100, and the total is rounded again from the
            // undiscounted `_totalPrice`.
            if (pnl.Txt_PayMode.Tag.ToString().Substring(0, 1).Equals("1"))
            {
                _currentPrice = 0d;
                PMP_GoZero.TextRemark = "0";
                PMP_DoubleGoZero.TextRemark = ".00";
                PMP_DisCount.Txt_PayMode.Text = "100";
                // With IsClosingToZero == 1 the total drops to whole units, for example 123.47
                // becomes "123.00". Otherwise the text is cut after the first decimal and a "0" is
                // added, for example "123.47" becomes "123.4" + "0" = "123.40".
                PMP_Total.TextRemark = IsClosingToZero == 1 ? Math.Truncate(_totalPrice).ToString("0.00") : _totalPrice.ToString("0.00").Substring(0, _totalPrice.ToString("0.00").IndexOf('.') + 2) + "0";
                // The amount dropped by the line above is shown as the rounding remainder, for
                // example 123.47 - 123 = ".47", or 123.47 - 123.4 = ".07".
                PMP_DoubleGoZero.TextRemark = IsClosingToZero == 1 ? (_totalPrice - Math.Truncate(_totalPrice)).ToString(".00") : (_totalPrice - double.Parse(_totalPrice.ToString("0.00").Substring(0, _totalPrice.ToString("0.00").IndexOf('.') + 2))).ToString(".00");
            }
        }

        /// <summary>
        /// Does the same work as PNL_Click, including the Tag "1" reset.
        /// </summary>
        private void PNL_MouseDown(object sender, MouseEventArgs e)
        {
            TalsavelPayModePnl pnl = (TalsavelPayModePnl)sender;
            pnl.Txt_PayMode.SelectAll();
            if (pnl.Txt_PayMode.Tag.ToString().Substring(0, 1).Equals("1"))
            {
                _currentPrice = 0d;
                PMP_GoZero.TextRemark = "0";
                PMP_DoubleGoZero.TextRemark = ".00";
                PMP_DisCount.Txt_PayMode.Text = "100";
                PMP_Total.TextRemark = IsClosingToZero == 1 ? Math.Truncate(_totalPrice).ToString("0.00") : _totalPrice.ToString("0.00").Substring(0, _totalPrice.ToString("0.00").IndexOf('.') + 2) + "0";
                PMP_DoubleGoZero.TextRemark = IsClosingToZero == 1 ? (_totalPrice - Math.Truncate(_totalPrice)).ToString(".00") : (_totalPrice - double.Parse(_totalPrice.ToString("0.00").Substring(0, _totalPrice.ToString("0.00").IndexOf('.') + 2))).ToString(".00");
            }
        }

        /// <summary>
        /// 支付文本改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_PayMode_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // IsInputDoubleNum checks the text and returns its value; change and rounding are
            // reset to 0 on each edit because they depend on the amounts.
            double total = IsInputDoubleNum(txt, "请输入数字金额！");
            PMP_SeekZero.TextRemark = "0";
            PMP_GoZero.TextRemark = "0";

            // The same sender is cast to TalsavelTxt here, so this handler must only be attached
            // to TalsavelTxt boxes.
            TalsavelTxt talsavelTxt = (TalsavelTxt)sender;
            // Only the payment box whose empty-text tip contains "签单" controls the note panel: a
            // positive amount shows PMP_OrderBriefQD and sets IsUseQD, while zero or empty hides
            // it.
            if (talsavelTxt.EmptyTextTip.IndexOf("签单") >= 0)
            {
                if (total > 0)
                {
                    PMP_OrderBriefQD.Visible = true;
                    IsUseQD = true;
                }
                else
                {
                    PMP_OrderBriefQD.Visible = false;
                    IsUseQD = false;
                }
            }

            // Remaining = displayed (rounded) total minus the sum of every payment box, for
            // example 100.00 - 60 = "40.00".
            PMP_Remain.TextRemark = (Convert.ToDouble(PMP_Total.TextRemark.Trim()) - CountPrice(false)).ToString("0.00");
        }

        /// <summary>
        /// 支付键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_PayMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // KeyChar 13 is Enter. If the payments already cover the total, CountResult moves
            // focus to the change box itself, so nothing more happens here.
            if (e.KeyChar == 13)
            {
                if (!CountResult())
                {
                    for (int i = 0; i < billPayKindRowList.Length; i++)
                    {
                        #region 结账方式排序
                        // Only the last character of the current box's name is read as a number,
                        // so "Txt_PayMode_3" leads to "Txt_PayMode_4"; the naming relies on
                        // single-digit suffixes.
                        string nextTxtName = "Txt_PayMode_" + (Convert.ToInt32(txt.Name.Substring(txt.Name.Length - 1)) + 1);
                        if (pnlPayModeList[i].Txt_PayMode.Name.Equals(nextTxtName))
                        {
                            pnlPayModeList[i].Txt_PayMode.SelectAll();
                            pnlPayModeList[i].Txt_PayMode.Focus();
                            // Moving into a Tag "1" box applies the same discount reset and
                            // rounding as clicking it.
                            if (pnlPayModeList[i].Txt_PayMode.Tag.ToString().Substring(0, 1).Equals("1"))
                            {
                                _currentPrice = 0d;
                                PMP_GoZero.TextRemark = "0";
                                PMP_DoubleGoZero.TextRemark = ".00";
                                PMP_DisCount.Txt_PayMode.Text = "100";
                                PMP_Total.TextRemark = IsClosingToZero == 1 ? Math.Truncate(_totalPrice).ToString("0.00") : _totalPrice.ToString("0.00").Substring(0, _totalPrice.ToString("0.00").IndexOf('.') + 2) + "0";
                                PMP_DoubleGoZero.TextRemark = IsClosingToZero == 1 ? (_totalPrice - Math.Truncate(_totalPrice)).ToString(".00") : (_totalPrice - double.Parse(_totalPrice.ToString("0.00").Substring(0, _totalPrice.ToString("0.00").IndexOf('.') + 2))).ToString(".00");
                            }
                            // Returning after focusing the next box skips the fallback below,
                            // which only runs when no box with the next name exists.
                            return;
                        }
                        #endregion
                    }
                    //所有支付方式录入完成 跳折扣
                    PMP_DisCount.Txt_PayMode.SelectAll();
                    PMP_DisCount.Txt_PayMode.Focus();
                }
            }
        }

        /// <summary>
        /// 折扣文本框单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_DisCount_Click(object sender, EventArgs e)
        {
            //显示键盘
            if (BaseManager.KeyPadShow == "1")
            {
                // The on-screen keypad opens only when the global KeyPadShow setting is "1".
                BaseManager.TalsavelTxt_KeyPadDownLeft(sender, e);
            }
            TalsavelTxt talsavelTxt = (TalsavelTxt)sender;
            talsavelTxt.SelectAll();
        }

        /// <summary>
        /// 折扣文本改变事件
        /// 金额改变后自定输入实收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_DisCount_TextChanged(object sender, EventArgs e)
        {
            PMP_GoZero.TextRemark = "0";
            PMP_DoubleGoZero.TextRemark = ".00";
            PMP_DiscountPrice.TextRemark = "0";
            TalsavelTxt txt = (TalsavelTxt)sender;
            int txtint = IsInputNum(txt, "请输入0-100数字！");
            // IsInputNum returns the typed integer, and it becomes a rate, so 90 gives per = 0.9.
            double per = Convert.ToDouble(txtint) / 100;

            //判断打折是否符合要求
            if (sys_Employee.DiscAllPercent == 0 && per < 1)
            {
                // An employee with DiscAllPercent 0 may not enter any value below 100, and the box
                // is forced back to "100".
                BaseManager.ControlInfo(PMP_DisCount.Txt_PayMode, "对不起您无打折权限!");
                PMP_DisCount.Txt_PayMode.Text = "100";
                PMP_DisCount.Txt_PayMode.SelectAll();
            }
            else if (IsZeroToHundred(txt, txtint, "折扣率必须为1-100"))//判断折扣率
            {
                // Inside this branch the value has passed IsZeroToHundred.
                if (txtint == 0)
                {
                    PMP_DiscountPrice.TextRemark = "0";
                }
                // A value of 100, or one below the employee's DiscAllPercent floor, means no
                // discount: the undiscounted total is restored and rounded again.
                if (sys_Employee.DiscAllPercent > Convert.ToInt32(PMP_DisCount.TextRemark) || Convert.ToInt32(PMP_DisCount.TextRemark) == 100)
                {
                    _currentPrice = _totalPrice;
                    PMP_Total.TextRemark = IsClosingToZero == 1 ? Math.Truncate(_currentPrice).ToString("0.00") : _currentPrice.ToString("0.00").Substring(0, _currentPrice.ToString("0.00").IndexOf('.') + 2) + "0";
                    PMP_DoubleGoZero.TextRemark = IsClosingToZero == 1 ? (_currentPrice - Math.Truncate(_currentPrice)).ToString(".00") : (_currentPrice - double.Parse(_currentPrice.ToString("0.00").Substring(0, _currentPrice.ToString("0.00").IndexOf('.') + 2))).ToString(".00");
                    PMP_SeekZero.TextRemark = "0";
                    // This resets only once enough digits have been typed. With DiscAllPercent 80
                    // the limit is 1 character: "8" stays so typing can go on, but "75" is reset
                    // to 100.
                    if (PMP_DisCount.TextRemark.Length > sys_Employee.DiscAllPercent.ToString().Length - 1)
                    {
                        PMP_DiscountPrice.TextRemark = "0.00";
                        PMP_DisCount.TextRemark = "100";
                        PMP_DisCount.Txt_PayMode.SelectAll();
                    }
                }
                else
                {
                    // The discountable base is `_disCount`, or `_notDisCount + _disCount` when
                    // Chk_AllDisCount is checked, minus the Tag "1" payments. That base times (1 -
                    // per) is the discount amount.
                    double txt1 = CountPrice(true);//有折扣金额
                    // For example, base 200, Tag "1" payments 50, rate 90 gives (200 - 50) * 0.1 =
                    // 15.
                    double txt2 = (((Chk_AllDisCount.Checked ? _notDisCount + _disCount : _disCount) - txt1)) * (1 - per);
                    // A discount amount above the employee's MaxDiscAmt is refused with a message
                    // and not applied.
                    if (txt2 > sys_Employee.MaxDiscAmt)
                    {
                        BaseManager.ControlInfo(PMP_DiscountPrice.Txt_PayMode, "您最高折扣金额为:" + sys_Employee.MaxDiscAmt);
                        if (PMP_DisCount.TextRemark.Length > sys_Employee.DiscAllPercent.ToString().Length - 1)
                        {
                            PMP_DiscountPrice.TextRemark = "0.00";
                            PMP_DisCount.TextRemark = "100";
                            PMP_DisCount.Txt_PayMode.SelectAll();
                        }
                    }
                    else//折扣金额范围
                    {
                        if (txt2 > 0)
                        {
                            PMP_DiscountPrice.TextRemark = txt2.ToString("0.00");
                        }
                        else
                        {
                            // A zero or negative amount means the Tag "1" payments already use up
                            // the base. Any rate below 100 is then refused, and the method returns
                            // without changing the total.
                            if (per < 1)
                            {
                                BaseManager.ControlInfo(PMP_DisCount.Txt_PayMode, "您现有支付状态无法折扣！");
                                PMP_DiscountPrice.TextRemark = "0.00";
                                PMP_DisCount.TextRemark = "100";
                                PMP_DisCount.Txt_PayMode.SelectAll();
                            }
                            return;
                        }

                        // The discounted total is rounded with the same rules as the undiscounted
                        // one, and the remaining amount is recomputed against it.
                        _currentPrice = _totalPrice - txt2;
                        PMP_Total.TextRemark = IsClosingToZero == 1 ? Math.Truncate(_currentPrice).ToString("0.00") : _currentPrice.ToString("0.00").Substring(0, _currentPrice.ToString("0.00").IndexOf('.') + 2) + "0";
                        PMP_DoubleGoZero.TextRemark = IsClosingToZero == 1 ? (_currentPrice - Math.Truncate(_currentPrice)).ToString(".00") : (_currentPrice - double.Parse(_currentPrice.ToString("0.00").Substring(0, _currentPrice.ToString("0.00").IndexOf('.') + 2))).ToString(".00");
                        PMP_SeekZero.TextRemark = "0";
                        PMP_Remain.TextRemark = (Convert.ToDouble(PMP_Total.TextRemark.Trim()) - CountPrice(false)).ToString("0.00");
                    }
                }
            }
        }

        /// <summary>
        /// 重置折扣
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chk_AllDisCount_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the discount base makes any earlier discount amount invalid, so the rate
            // and amount go back to no discount.
            PMP_DiscountPrice.TextRemark = "0";
            PMP_DisCount.TextRemark = "100";
            PMP_DisCount.Txt_PayMode.SelectAll();
        }

        /// <summary>
        /// 折扣监听键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_DisCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the discount box moves focus to the rounding box, unless CountResult has
            // already moved it to the change box.
            if (e.KeyChar == 13)
            {
                if (!CountResult())
                {
                    PMP_GoZero.Txt_PayMode.SelectAll();
                    PMP_GoZero.Txt_PayMode.Focus();
                }
            }
        }
        #endregion

        #region 结账检测
        /// <summary>
        /// 统计支付金额
        /// </summary>
        /// <param name="discount">是否折扣</param>
        /// <returns></returns>
        private double CountPrice(bool discount)
        {
            // Sums the payment boxes, indexed over billPayKindRowList.Length, so pnlPayModeList
            // must have at least that many panels.
            double _payPrice = 0d;
            for (int i = 0; i < billPayKindRowList.Length; i++)
            {
                if (!pnlPayModeList[i].Txt_PayMode.Text.Equals(string.Empty))
                {
                    if (pnlPayModeList[i].Txt_PayMode.Text.Equals("."))
                    {
                        pnlPayModeList[i].Txt_PayMode.Text = "0";
                    }
                    if (discount)
                    {
                        // With discount true only the Tag "1" boxes are added, and that partial
                        // sum is what the discount and change logic subtract.
                        if (pnlPayModeList[i].Txt_PayMode.Tag.ToString().Substring(0, 1).Equals("1"))
                        {
                            _payPrice += Convert.ToDouble(pnlPayModeList[i].Txt_PayMode.Text);
                        }
                    }
                    else
                        _payPrice += Convert.ToDouble(pnlPayModeList[i].Txt_PayMode.Text);
                }
            }
            return _payPrice;
        }

        /// <summary>
        /// 应收应找金额检测
        /// </summary>
        private bool CountResult()
        {
            // The local `_totalPrice` hides the field and holds the displayed rounded total, not
            // the raw order total.
            double _payPriceGoZero = CountPrice(false);
            double _payPriceDiscount = CountPrice(true);
            double _totalPrice = Convert.ToDouble(PMP_Total.TextRemark.Trim());
            // Returns false, with no labels changed, while all payments together are below the
            // total.
            if (_payPriceGoZero >= _totalPrice)
            {
                if (_payPriceDiscount <= _totalPrice)
                {
                    // Change = all payments - total. For example, total 100 and cash 120 gives
                    // "20.00"; otherPay is then the total minus the Tag "1" payments.
                    PMP_SeekZero.TextRemark = (_payPriceGoZero - _totalPrice).ToString("0.00");
                    otherPay = _totalPrice - _payPriceDiscount;
                    // otherPay is reduced further by YKAmount when CardDiscount is set, and by any
                    // positive gap between ZFBTotalAmount and ZFBReceiptAmount.
                    if (CardDiscount)
                    {
                        otherPay -= YKAmount;//如果是打折的卡那么刨去卡金额
                    }
                    if (ZFBTotalAmount - ZFBReceiptAmount > 0)
                    {
                        otherPay -= ZFBTotalAmount - ZFBReceiptAmount;//如果是支付宝结账 那么刨去支付宝结账金额
                    }
                }
                // When the Tag "1" payments alone reach the total, only the other payments count
                // as change and the value above is overwritten. For example, Tag "1" 110 plus cash
                // 20 against 100 gives "20.00", not "30.00".
                if (_payPriceGoZero - _payPriceDiscount > 0 && _payPriceDiscount >= _totalPrice)
                {
                    PMP_SeekZero.TextRemark = (_payPriceGoZero - _payPriceDiscount).ToString("0.00");
                }
                // Focus goes to the change box, where pressing Enter can settle the bill.
                PMP_SeekZero.Txt_PayMode.Focus();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 应收应找键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_SeekZero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Settlement starts from the keyboard only while the statement button's Tag equals
                // the string "true".
                if (Btn_Statement.Tag.Equals("true"))
                {
                    Btn_Statement_Click(null, null);
                }
            }
        }
        #endregion

        #region 菜品操作

        /// <summary>
        /// 退菜事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_CFoodCancel_Click(object sender, EventArgs e)
        {
            // The cancel screen opens only when the grid has rows; otherwise a message is shown
            // next to the button.
            if (Dgv_OrderFoodList.Rows.Count > 0)
            {
                // The new UCCancelFood is stored on UCDefault.Instance. It gets the table id and
                // type, table number and order id, plus "UCOrderClose" as ReturnUc, before FrmSale
                // loads it.
                UCDefault.Instance.ucf = new UCCancelFood();
                UCDefault.Instance.ucf.CloseParameterList = new string[] { TabId, TabType };
                UCDefault.Instance.ucf.TabNo = TabNo;
                UCDefault.Instance.ucf.OrderId = OrderId;
                UCDefault.Instance.ucf.ReturnUc = "UCOrderClose";
                FrmSale.LoadNewControl(UCDefault.Instance.ucf);
            }
            else
            { BaseManager.ControlInfo(Btn_CFoodCancel, "列表中无菜品！"); }
        }

        #endregion
    }
}
