/*
 * Moves the currently selected table's open order to another table. On load the disabled old-table
 * box shows the table name taken from UCDefault, and the OK button is switched on or off by the
 * role check. OK validates the target number, looks up the target table and the current order,
 * asks for confirmation, and runs one SQL batch through ordersBLL.Edit. If the target is empty,
 * the batch moves the orders there. If it is open, the batch merges the current order into the
 * target's order. After a successful batch, the code prints a slip, writes a log entry and calls
 * ReturnToUCDefault, which every close path goes through.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmTurnTable : Form
    {
        #region 构造函数
        /// <summary>
        /// Turns on user painting, double buffering and transparent back-colour support; the
        /// designer places transparent image buttons and labels over a stretched background image.
        /// </summary>
        public FrmTurnTable()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable
                                | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }
        #endregion

        #region 字段
        //窗体自动大小
        BaseClass.AutomaticSize automaticSizeMain = new BaseClass.AutomaticSize();
        /// <summary>
        /// tablesBLL finds the target table by its number; ordersBLL loads orders and runs the
        /// update batches.
        /// </summary>
        BLL.TablesBLL tablesBLL = new BLL.TablesBLL();
        BLL.OrdersBLL ordersBLL = new BLL.OrdersBLL();
        #endregion

        private void FrmTurnTable_Load(object sender, EventArgs e)
        {
            // The designer never sets btn_OK.Tag, so the Equals call below depends on setRole
            // assigning it; a null Tag would throw here.
            FrmSale.Instance.setRole(new object[] { btn_OK }, "TalsavelImgBtn", "FrmTurnTable");
            // Only when the role allows it does OK become the AcceptButton, so Enter triggers it;
            // otherwise the button only gets the "off" image.
            if (btn_OK.Tag.Equals("true"))
            {
                this.AcceptButton = btn_OK;
                btn_OK.Image = Properties.Resources.btn0_ok;
            }
            else
                btn_OK.Image = Properties.Resources.btn0_ok_off;

            string currTableType = UCDefault.Instance.currentTableType;
            // Keeps the text after the last '-': "Hall-A05" gives "A05". With no '-' LastIndexOf
            // is -1, so the whole string is used.
            txt_OldTable.Text = currTableType.Substring(currTableType.LastIndexOf('-') + 1);

           
            // The keypad handler is attached on each Load, and only when KeyPadShow is "1".
            if (BaseClass.BaseManager.KeyPadShow == "1")
            {
                this.txt_NewTable.Click += BaseClass.BaseManager.TalsavelTxt_KeyPadDownRight;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControl())
                {
                    string currTableType = UCDefault.Instance.currentTableType;
                    string currTableName = currTableType.Substring(currTableType.LastIndexOf('-') + 1);
                    string currTableID = UCDefault.Instance.currentTableId;
                    string orderID = UCDefault.Instance.orderID;
                    string[] sql;

                    //判断新的桌号是否已经开台，如果没有开台进入转桌 开台，如果已开台进入拼房
                    Model.Tables newTableM = new Model.Tables();
                    newTableM.TableNO = txt_NewTable.Text.Trim();
                    // A target number that matches no table comes back with a null Tables_id,
                    // which the next check turns into a warning.
                    newTableM = tablesBLL.GetSingleItem((int)TALSAVEL.Cater.BaseClass.EnumHelper.GetSingleItemType.TableNo, newTableM);

                    //检查目标桌台是否存在
                    if (newTableM.Tables_id == null)
                    {
                        BaseClass.BaseManager.ControlWarning(txt_NewTable, "目标房台不存在！");
                        return;
                    }

                    DialogResult dr;
                    Model.Orders ordersM= new Model.Orders();
                    ordersM.Orders_id = orderID;
                    // The current order is reloaded so its PeopleNum and Orders_id are available
                    // to the merge SQL and the print job.
                    ordersM = ordersBLL.GetSingleItem((int)TALSAVEL.Cater.BaseClass.EnumHelper.GetSingleItemType.OrderID, ordersM);

                    // Only the empty-table state leads to a move; every other state of the target
                    // is treated as open and leads to a merge.
                    if (newTableM.TableState_id == TALSAVEL.Cater.BaseClass.BaseManager.GetWholeID(TALSAVEL.Cater.BaseClass.EnumHelper.TabState.emptyTable))
                    { //转桌
                        dr = ControlTALSAVEL.TalsavelMsgBox.Show(null, "此房台为空台，是否开台？", "提示信息", ControlTALSAVEL.TalsavelMsgBoxIcon.Question, ControlTALSAVEL.TalsavelMsgBoxButtons.OKCancel);
                        if (dr == DialogResult.OK)
                        {
                            // The first statement repoints every unpaid order (IsPayOff = 0) of
                            // the current table and appends to its history columns. ifnull(...,'')
                            // is needed because concatenating with NULL yields NULL and would drop
                            // the new entry. The second and third statements free the old table,
                            // resetting TableInt1, and mark the new table open.
                            sql = new string[] {
                            "update Orders set TableID = '"+ SqlEscape(newTableM.Tables_id)+ "',OldTableID = ifnull(OldTableID,'') || '"+ SqlEscape(currTableID.Replace(TALSAVEL.Cater.BaseClass.BaseManager.StationID,""))+ ",',TurnDescribe = ifnull(TurnDescribe,'') || '"+ SqlEscape(currTableName)+ "桌转台,' where  TableID = '"+ SqlEscape(currTableID)+ "' and IsPayOff = 0 ",
                            "update Tables set TableState_id = '"+ TALSAVEL.Cater.BaseClass.BaseManager.GetWholeID(TALSAVEL.Cater.BaseClass.EnumHelper.TabState.emptyTable)+ "',TableInt1=0 where Tables_id = '"+ SqlEscape(currTableID)+ @"'",
                            "update Tables set TableState_id = '"+ TALSAVEL.Cater.BaseClass.BaseManager.GetWholeID(TALSAVEL.Cater.BaseClass.EnumHelper.TabState.openTable)+ @"' where Tables_id = '"+ SqlEscape(newTableM.Tables_id)+ @"'"
                                    };
                            // Print and log run only when Edit returns "ok"; any other result
                            // leaves the form open with no message.
                            if (ordersBLL.Edit(sql).Equals("ok"))
                            {
                                //打印转台单
                                BaseClass.PrintJobHelper.PrintJob("", TALSAVEL.Cater.BaseClass.EnumHelper.PrintType.turnTable, ordersM.Orders_id, 0, currTableName + "," + newTableM.TableNO);

                                //记录日志
                                BaseClass.LogActionHelper.AddAction("转台", "", "", orderID, currTableName + "桌 转 " + newTableM.TableNO + "桌");
                                DialogResult = dr;
                                ReturnToUCDefault(this.txt_NewTable.Text.Trim());
                            }
                        }
                    } 
                    else
                    {//拼桌
                        dr = ControlTALSAVEL.TalsavelMsgBox.Show(null, "此房台已开台，是否拼台？", "提示信息", ControlTALSAVEL.TalsavelMsgBoxIcon.Question, ControlTALSAVEL.TalsavelMsgBoxButtons.OKCancel);
                        if (dr == DialogResult.OK)
                        {
                            //查询出目标桌台的订单ID 
                            Model.Orders smallTableOrder = new Model.Orders();
                            smallTableOrder.TableID = newTableM.Tables_id;
                            // The target table's own order is found by its TableID; its Orders_id
                            // becomes the merge destination.
                            smallTableOrder = ordersBLL.GetSingleItem((int)BaseClass.EnumHelper.GetSingleItemType.TableID, smallTableOrder);

                            // The whole order table is loaded and filtered in memory. The id is
                            // escaped because DataTable.Select expressions also use quoted
                            // literals.
                            System.Data.DataTable dt = (new BLL.OrdersBLL()).GetAllItems(null);
                            System.Data.DataRow[] d = dt.Select("Orders_id='" + SqlEscape(smallTableOrder.Orders_id) + "'");
                            // Merged items are tagged as the next add round after the target
                            // table's current order; e.g. AddNum 2 gives 3. With no such
                            // row the tag is 0.
                            int addNum = d.Length > 0 ? System.Convert.ToInt32(d[0]["AddNum"]) + 1 : 0;

                            // The source order is closed as paid with zero amounts and OrderType
                            // 3, and linked to the target through GoOrderID. The target gets the
                            // source id in SourceOrderID and adds its PeopleNum. All food rows
                            // move to the target order under the new AddNum. The old table is
                            // freed; the target table's state is left unchanged because it is
                            // already open.
                            sql = new string[] {
                            "update Orders set CheckOutTime = '"+ System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +"',CheckOutEmpNo='"+SqlEscape(BaseClass.BaseManager.UserID)+"',CheckOutEmpName='"+SqlEscape(BaseClass.BaseManager.UserName)+"',GoOrderID = '"+ SqlEscape(smallTableOrder.Orders_id.Replace(TALSAVEL.Cater.BaseClass.BaseManager.StationID,""))+ ",',OrderType = 3,TurnDescribe = ifnull(TurnDescribe,'') || '被拼台,',IsPayOff=1,TotalAmount=0,Oddment=0,FactAmount=0,InvoiceAmount=0 where  Orders_id = '"+ SqlEscape(orderID)+ "'",
                            "update Orders set SourceOrderID = ifnull(SourceOrderID,'')||  '"+ SqlEscape(orderID.Replace(TALSAVEL.Cater.BaseClass.BaseManager.StationID,""))+",',PeopleNum= PeopleNum + "+ordersM.PeopleNum + ",TurnDescribe = ifnull(TurnDescribe,'') || '"+ SqlEscape(currTableName)+ "桌拼台,' where  Orders_id = '"+ SqlEscape(smallTableOrder.Orders_id)+ "'",
                            "update OrderFood set OrderID = '"+ SqlEscape(smallTableOrder.Orders_id) +"',OldOrderID = ifnull(OldOrderID,'') || '拼"+ SqlEscape(orderID.Replace(TALSAVEL.Cater.BaseClass.BaseManager.StationID,"")) +",' , AddNum = "+addNum+" where OrderID = '"+ SqlEscape(orderID) + @"'",
                            "update Tables set TableState_id = '"+ TALSAVEL.Cater.BaseClass.BaseManager.GetWholeID(TALSAVEL.Cater.BaseClass.EnumHelper.TabState.emptyTable)+ "',TableInt1=0 where Tables_id = '"+ SqlEscape(currTableID)+ @"'"
                            };

                            // Unlike the move branch, this print uses the target order's id, since
                            // the items now belong to it.
                            if (ordersBLL.Edit(sql).Equals("ok"))
                            {
                                //打印转台单
                                BaseClass.PrintJobHelper.PrintJob("", TALSAVEL.Cater.BaseClass.EnumHelper.PrintType.turnTable, smallTableOrder.Orders_id, 0, currTableName + "," + newTableM.TableNO);

                                //记录日志
                                BaseClass.LogActionHelper.AddAction("拼台", "", "", orderID, currTableName + "桌(" + orderID + ") 拼 " + newTableM.TableNO + "桌(" + smallTableOrder.Orders_id + ")");

                                DialogResult = dr;
                                ReturnToUCDefault(this.txt_NewTable.Text.Trim());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TALSAVEL.Cater.BaseClass.LogErrorHelper.Add(ex);
                // Any failure is logged and shown. The form stays open, and the batch is not
                // retried.
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel and the close button pass an empty table number; a successful transfer passes
            // the target number instead.
            ReturnToUCDefault("");
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            ReturnToUCDefault("");
        }

        /// <summary>
        /// 检查文本框是否正确
        /// </summary>
        /// <returns>布尔值</returns>
        private bool ValidateControl()
        {
            // The checks run in this order: empty input, same as the current table (both compared
            // trimmed), then the IsValidNum pattern, which is tested on the raw, untrimmed text.
            if (txt_NewTable.Text.Trim().Equals(""))
            {
                BaseClass.BaseManager.ControlWarning(txt_NewTable, "目标房台不能为空！");
                return false;
            }
            if (txt_NewTable.Text.Trim().Equals(txt_OldTable.Text.Trim()))
            {
                BaseClass.BaseManager.ControlWarning(txt_NewTable, "目标房台不能为当前房台！");
                return false;
            }

            if (!BaseClass.ValidateHelper.RegexValidate(BaseClass.ValidateHelper.IsValidNum, this.txt_NewTable.Text))
            {
                BaseClass.BaseManager.ControlWarning(txt_NewTable, "目标房台中包含特殊字符！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string SqlEscape(string value)
        {
            // Doubles single quotes so the value stays inside its quoted SQL literal: "A'1"
            // becomes "A''1". Null passes through and concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 关闭当前窗体、重载已开台UCDefault的房台布局、如果转到新桌台会进入新的桌台
        /// </summary>
        /// <param name="tableNo">当前房台号</param>
        private void ReturnToUCDefault(string tableNo)
        {
            // The form closes first. The layout is then reloaded so it shows the state written by
            // the batch, and only after that is the given table entered.
            this.Close();
            UCDefault.Instance.RefreshTables();
            UCDefault.Instance.Btn_TablesEnter(tableNo);
        }
    }
}
