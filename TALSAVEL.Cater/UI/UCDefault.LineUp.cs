/*
 * Runs the diner queue side of this user control: it issues numbered tickets per queue type and
 * calls or re-calls them. AddCallBtns builds one call button per LineTable, each showing the next
 * waiting number and how many are waiting. A call marks the LineUser as called, uploads the table,
 * speaks the number and then rebuilds the grid and buttons for that type. The take panel lists the
 * types as radio buttons and has an on-screen keypad that sends synthesized keystrokes to the
 * focused text box. Pnl_OK_Click saves a new ticket and queues one print job per cached printer,
 * reading the chosen type from the field cr.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using System.Collections.Generic;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.UI
{
    public partial class UCDefault : UserControl
    {
        #region 事件函数
        /// <summary>
        /// Rebuilds the call panel from scratch, one button per LineTable stacked 6px apart, so
        /// calling it again after any call or new ticket refreshes every number and count.
        /// </summary>
        private void AddCallBtns()
        { 
            IList<LineTable> list = new LineTableBLL().GetAllItems();

            // left is both the x offset and the margin taken off the width twice, so each button
            // has 12px on either side.
            int left = 12, top = 6;
            Pnl_Call.Controls.Clear();
            // The panel starts 18px narrower than its container and is widened only when the
            // buttons overflow and scrolling turns on.
            Pnl_Call.Width = Pnl_LineUpCall.Width - 18;
            for (int i = 0; i < list.Count; i++)
            {
                LineTable table = list[i];
                TalsavelLineUpCallBtn btn = new TalsavelLineUpCallBtn();
                btn.Location = new Point(left, top);
                btn.Width = Pnl_LineUpCall.Width - 18 - left * 2;
                btn.Btn_CallNo.Click += Btn_CallNo_Click;
                btn.Btn_AgainNo.Click += Btn_AgainNo_Click;
                LineUser user = new LineUser();
                user.Type = table.Type;
                // CreateTime carries a SQL condition rather than a time: it limits the lookup to
                // records created between the configured OrderDaySTime and OrderDayETime.
                user.CreateTime = "(datetime(CreateTime) >=datetime('" + XmlHelper.GetXmlValue("OrderDaySTime") + "') AND datetime(CreateTime) <= datetime('" + XmlHelper.GetXmlValue("OrderDayETime") + "'))";
                user = lineUserBLL.GetSingleItem(1, user);
                // The waiting count is the table's highest serial minus the next serial plus one;
                // for example, a highest serial of 12 and a next serial of 9 gives 4. A SerialID
                // of 0 shows 0.
                btn.Btn_PersonNo.Text = (user.SerialID == 0 ? 0 : table.SerialID - user.SerialID + 1) + "人";
                // A number is the type letter followed by a three-digit zero-padded serial; for
                // example, type A with serial 9 gives A009.
                btn.CallNo = string.IsNullOrEmpty(user.LineUser_id) ? "暂无" : "下一位号码：" + user.Type + user.SerialID.ToString().PadLeft(3, '0') + "号";
                // The tag packs the record id and the number, and Btn_CallNo_Click splits it on
                // the comma.
                btn.Btn_CallNo.Tag = user.LineUser_id + "," + user.Type + user.SerialID.ToString().PadLeft(3, '0');
                btn.MaxN0 = "最大的号码：" + table.Type + table.SerialID.ToString().PadLeft(3, '0') + "号";
                // The recall target is the last issued number when numbers exist but nobody is
                // waiting, otherwise the one before the next; for example, a next number of A009
                // gives A008. An empty Type with SerialID 0 gives "0-1", because
                // "-1".PadLeft(3,'0') is "0-1", and a next number of A001 gives A000.
                // Btn_AgainNo_Click refuses both.
                btn.Btn_AgainNo.Tag = (table.SerialID != 0 && btn.CallNo.Equals("暂无")) ? table.Type + table.SerialID.ToString().PadLeft(3, '0') : user.Type + (user.SerialID - 1).ToString().PadLeft(3, '0');
                Pnl_Call.Controls.Add(btn);
                top += btn.Height + 6;
                // Once the stack passes the panel height, the panel takes the full container width
                // and scrolls; the width check makes the widening happen at most once per rebuild.
                if (top > Pnl_Call.Height)
                {
                    if (Pnl_Call.Width == Pnl_LineUpCall.Width - 18)
                    {
                        Pnl_Call.Width = Pnl_LineUpCall.Width;
                    }
                    Pnl_Call.AutoScroll = true;
                }
            }
        }

        void Btn_CallNo_Click(object sender, EventArgs e)
        {

            TalsavelBtn btn = (TalsavelBtn)sender;
            string[] tag = btn.Tag.ToString().Split(',');
            // A bare "000" means the tag had no type letter and serial 0, so there is nothing to
            // call.
            if (tag[1].Equals("000"))
            {
                BaseManager.ControlInfo(btn, "暂无可叫号码！");
                return;
            }
            // Passing the record id makes CallNum mark that ticket as called.
            CallNum(tag[0], tag[1]);
        }

        void Btn_AgainNo_Click(object sender, EventArgs e)
        {
            TalsavelBtn btn = (TalsavelBtn)sender;
            // Refuses the two forms AddCallBtns produces when no earlier number exists: "0-1", and
            // a type letter followed by 000.
            if (btn.Tag.ToString().Equals("0-1") || btn.Tag.ToString().Substring(1).Equals("000"))
            {
                BaseManager.ControlInfo(btn, "暂无重叫号码！");
                return;
            }
            // An empty id makes CallNum skip the database update and only announce the number
            // again.
            CallNum(string.Empty, btn.Tag.ToString());
           
        }

        /// <summary>
        /// When an id is given, the ticket is set to State 1 and saved before PlayMusic rebuilds
        /// the buttons, so the refreshed display reads the updated record.
        /// </summary>
        private void CallNum(string userId,string callNo)
        {
            if (!string.IsNullOrEmpty(userId))
            {
                LineUser user = new LineUser();
                user.LineUser_id = userId;
                // The record is reloaded by id so the edit writes its other fields back unchanged.
                user = lineUserBLL.GetSingleItem(user);
                user.State = 1;
                // CreateTime is rewritten in the same yyyy-MM-dd HH:mm:ss form that Pnl_OK_Click
                // stores, which the datetime() conditions compare against.
                user.CreateTime = Convert.ToDateTime(user.CreateTime).ToString("yyyy-MM-dd HH:mm:ss");
                lineUserBLL.EditObj(user);
            }
            BaseManager.UpLoadTables("LineUser", 1);

            PlayMusic(callNo);
        }

        /// <summary>
        /// Speaks only if the speech engine is initialised, but always switches to that type's tab,
        /// rebinds its grid and rebuilds the call buttons.
        /// </summary>
        private void PlayMusic(string callNo)
        { 
            if (bInitialed)
            {
                string ConvertStr = "请  " + callNo + "  " + XmlHelper.GetXmlValue("CallMsg");
                // Stopping first cuts off any announcement still playing, so calls do not overlap.
                Jtts.jTTS_Stop();
                int ret = Jtts.jTTS_Play(ConvertStr, 0);
                // A non-zero result is treated as a failure, and the user is asked to call again.
                if (ret != 0)
                {
                    TalsavelMsgBox.Show(null, "请重新叫号！", "提示信息", TalsavelMsgBoxIcon.Information, TalsavelMsgBoxButtons.OK);
                }
            }
            // The first character of callNo is the type letter; for example, A009 selects
            // tabPageTemp_A.
            TabPageMain.SelectTab("tabPageTemp_" + callNo.Substring(0, 1));
            BindDgv(callNo.Substring(0, 1));
            AddCallBtns();
        }

        /// <summary>
        /// 取号事件
        /// </summary>
        private void IBtn_ShowTakePnl_Click(object sender, EventArgs e)
        {
            // The button text doubles as the panel state: ">" means the take panel is closed.
            if (IBtn_ShowTakePnl.Text.Equals(">"))
            {
                // Only one side panel is shown at a time, so an open call panel is collapsed
                // first.
                if (IBtn_ShowCallPnl.Text.Equals("<"))
                {
                    IBtn_ShowCallPnl.Text = ">";
                    Pnl_LineUpCall.Width = 0;
                }

                BindGBoX_Rdo();
                txt_Phone.Focus();
                IBtn_ShowTakePnl.Text = "<";
                Pnl_LineUpTake.Width = 230;
                Pnl_LineUpTake.Height = 608;
                Pnl_LineUpTake.BringToFront();
                // cr starts on the first radio, which BindGBoX_Rdo has just checked; an empty type
                // list would throw here.
                cr = Pnl_RdoList.Controls[0] as TalsavelRdo;

                // isClick is cleared after the first opening so the keypad handlers are attached
                // once; attaching them again would make one tap type the key several times.
                if (isClick)
                {
                    cpl0.MouseDown += KeyMouseDown;
                    cpl1.MouseDown += KeyMouseDown;
                    cpl2.MouseDown += KeyMouseDown;
                    cpl3.MouseDown += KeyMouseDown;
                    cpl4.MouseDown += KeyMouseDown;
                    cpl5.MouseDown += KeyMouseDown;
                    cpl6.MouseDown += KeyMouseDown;
                    cpl7.MouseDown += KeyMouseDown;
                    cpl8.MouseDown += KeyMouseDown;
                    cpl9.MouseDown += KeyMouseDown;
                    cplDel.MouseDown += KeyMouseDown;
                    cplEtr.MouseDown += KeyMouseDown;

                    cpl0.MouseLeave += KeyMouseLeave;
                    cpl1.MouseLeave += KeyMouseLeave;
                    cpl2.MouseLeave += KeyMouseLeave;
                    cpl3.MouseLeave += KeyMouseLeave;
                    cpl4.MouseLeave += KeyMouseLeave;
                    cpl5.MouseLeave += KeyMouseLeave;
                    cpl6.MouseLeave += KeyMouseLeave;
                    cpl7.MouseLeave += KeyMouseLeave;
                    cpl8.MouseLeave += KeyMouseLeave;
                    cpl9.MouseLeave += KeyMouseLeave;
                    cplDel.MouseLeave += KeyMouseLeave;
                    cplEtr.MouseLeave += KeyMouseLeave;

                    cpl0.MouseUp += KeyMouseUp;
                    cpl1.MouseUp += KeyMouseUp;
                    cpl2.MouseUp += KeyMouseUp;
                    cpl3.MouseUp += KeyMouseUp;
                    cpl4.MouseUp += KeyMouseUp;
                    cpl5.MouseUp += KeyMouseUp;
                    cpl6.MouseUp += KeyMouseUp;
                    cpl7.MouseUp += KeyMouseUp;
                    cpl8.MouseUp += KeyMouseUp;
                    cpl9.MouseUp += KeyMouseUp;
                    cplDel.MouseUp += KeyMouseUp;
                    cplEtr.MouseUp += KeyMouseUp;

                    isClick = false;
                }

                AddCallBtns();
            }
            else
            {
                // Closing hides the panel by giving it zero width and discards the half-entered
                // phone number and head count.
                IBtn_ShowTakePnl.Text = ">";
                Pnl_LineUpTake.Width = 0;
                txt_Phone.Text = string.Empty;
                txt_Num.Text = string.Empty;
            }
        }

        /// <summary>
        /// 绑定宴请号码
        /// </summary>
        private void BindGBoX_Rdo()
        {
            // Builds one radio per LineTable, 28px apart, with the first one checked so a type is
            // always preselected.
            Pnl_RdoList.Controls.Clear();
            IList<LineTable> list = new LineTableBLL().GetAllItems();
            int left = 18, top = 6;
            for (int i = 0; i < list.Count; i++)
            {
                TalsavelRdo rdo = new TalsavelRdo();
                LineTable lineTable = list[i];
                if (i == 0)
                {
                    rdo.Checked = true;
                }
                rdo.Name = "Rdo_" + i;
                // Pnl_OK_Click splits this tag: the id selects the serial counter and the type
                // becomes the ticket letter.
                rdo.Tag = lineTable.LineTable_id + "," + lineTable.Type;
                rdo.Text = lineTable.LineTable_Name;
                rdo.Height = 28;
                rdo.Width = Pnl_RdoList.Width - left * 2;
                rdo.ForeColor = ColorTranslator.FromHtml("#275d0a");
                rdo.Location = new Point(left, top);
                rdo.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                rdo.CheckedChanged += new System.EventHandler(this.Rdo_CheckedChanged);
                Pnl_RdoList.Controls.Add(rdo);
                top += rdo.Height;
            }
        }

        /// <summary>
        /// 取号键按鼠标键响应动作样式
        /// </summary>
        private void KeyMouseDown(object sender, MouseEventArgs e)
        {
            // The sunken border gives pressed feedback; KeyMouseLeave and KeyMouseUp flatten it
            // again.
            TalsavelPnl czrbtn = (TalsavelPnl)sender;
            czrbtn.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// 取号键按鼠标键响应动作样式
        /// </summary>
        private void KeyMouseLeave(object sender, EventArgs e)
        {
            TalsavelPnl czrpnl = (TalsavelPnl)sender;
            czrpnl.BorderStyle = BorderStyle.None;
        }

        private void pbxLogin_MouseUp(object sender, MouseEventArgs e)
        {
            TalsavelPnl talsavelBtnCTl = (TalsavelPnl)sender;
            talsavelBtnCTl.BorderStyle = BorderStyle.None;
        }

        private void pbxEscap_MouseUp(object sender, MouseEventArgs e)
        {
            TalsavelPnl talsavelBtnCTl = (TalsavelPnl)sender;
            talsavelBtnCTl.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// 取号键按鼠标键响应动作样式
        /// </summary>
        private void KeyMouseUp(object sender, EventArgs e)
        {
            TalsavelPnl czrpnl = (TalsavelPnl)sender;
            czrpnl.BorderStyle = BorderStyle.None;

            // Keypad panels are named cpl plus a key name, so dropping three characters gives "7"
            // from cpl7 or "Del" from cplDel, which becomes DEL after upper-casing.
            string btnText = czrpnl.Name.Trim().Substring(3);
            // A press and a release are synthesized, so the key reaches the focused text box, and
            // Enter triggers the txt_Phone or txt_Num KeyUp handlers like a real key.
            KeyPress(ConvertToKeyByte(btnText.ToUpper()));
        }

        /// <summary>
        /// 按键映射
        /// </summary>
        public byte ConvertToKeyByte(string keystring)
        {
            char[] cs = keystring.ToCharArray();
            if (cs.Length == 1)
            {
                if (cs[0] >= '0' && cs[0] <= '9')
                    return Convert.ToByte(48 + Convert.ToByte(cs[0]) - 48);
                if (cs[0] >= 'A' && cs[0] <= 'Z')
                    return Convert.ToByte(65 + Convert.ToByte(cs[0]) - 65);
            }
            else
            {
                // Matching is exact and case-sensitive, which is why KeyMouseUp upper-cases the
                // name first.
                if (keystring.Equals("ETR"))
                    return 13;
                else if (keystring.Equals("MINUS"))
                    return 0x6D;
                else if (keystring.Equals("SPACE"))
                    return 32;
                else if (keystring.Equals("DOT"))
                    return 0x6E;
                else if (keystring.Equals("DEL"))
                    return 0x08;
                else if (keystring.Equals("CAPITAL"))
                    return 0x14;
                else if (keystring.Equals("ARROWL"))
                    return 0x25;
                else if (keystring.Equals("ARROWR"))
                    return 0x27;
            }
            return 0x00;
        }

        public void KeyDown(Keys key)
        {
            KeyDown(ParseKey(key));
        }

        public void KeyUp(Keys key)
        {
            KeyUp(ParseKey(key));
        }

        public void KeyPress(Keys key)
        {
            KeyDown(key);
            KeyUp(key);
        }

        /// <summary>
        /// Press and release pass the same key to keybd_event and differ only in the flags
        /// argument: 0 here and 2 in KeyUp.
        /// </summary>
        public void KeyDown(byte key)
        {
            keybd_event(key, 0, 0, 0);
        }

        public void KeyUp(byte key)
        {
            keybd_event(key, 0, 2, 0);
        }

        public void KeyPress(byte key)
        {
            KeyDown(key);
            KeyUp(key);
        }

        /// <summary>
        /// Keys.Alt, Control and Shift are modifier flags above the low byte, so a plain byte cast
        /// would give 0; they are mapped to explicit codes instead. All other keys keep their low 8
        /// bits.
        /// </summary>
        byte ParseKey(Keys key)
        {
            switch (key)
            {
                case Keys.Alt:
                    return 0x12;
                case Keys.Control:
                    return 0x11;
                case Keys.Shift:
                    return 0x10;
            }
            return (byte)key;
        }

        private void Rdo_CheckedChanged(object sender, EventArgs e)
        {
            // cr is the radio that Pnl_OK_Click reads the type tag and name from.
            cr = (TalsavelRdo)sender;
        }

        private void txt_Phone_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves on to the head count only once the phone box holds non-blank text;
            // Escape resets the form.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txt_Phone.Text.Trim() != "")
                {
                    txt_Num.Focus();
                }
            }
            else if (e.KeyCode.Equals(Keys.Escape))
            {
                Pnl_Cancel_Click(null, null);
            }
        }

        private void txt_Num_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter on an empty count keeps focus here, and with a value it cycles back to the
            // phone box; only Pnl_OK_Click submits.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txt_Num.Text.Trim() == "")
                {
                    txt_Num.Focus();
                }
                else
                {
                    txt_Phone.Focus();
                }
            }
            else if (e.KeyCode.Equals(Keys.Escape))
            {
                Pnl_Cancel_Click(null, null);
            }
        }

        private void Pnl_MouseDown(object sender, MouseEventArgs e)
        {
            TalsavelPnl czrbtn = (TalsavelPnl)sender;
            czrbtn.BorderStyle = BorderStyle.Fixed3D;
        }

        private void Pnl_MouseUp(object sender, MouseEventArgs e)
        {
            TalsavelPnl czrbtn = (TalsavelPnl)sender;
            czrbtn.BorderStyle = BorderStyle.None;
        }


        /// <summary>
        /// Resets the take form: the first type is reselected, both boxes are cleared and focus
        /// returns to the phone box. Key handlers and Pnl_OK_Click call it with null arguments.
        /// </summary>
        private void Pnl_Cancel_Click(object sender, EventArgs e)
        {
            if (Pnl_RdoList.Controls.Count > 0)
            {
                // This local hides the field, but checking it still raises Rdo_CheckedChanged,
                // which updates the field cr.
                TalsavelRdo cr = Pnl_RdoList.Controls[0] as TalsavelRdo;
                cr.Checked = true;
            }
            txt_Phone.Text = string.Empty;
            txt_Num.Text = string.Empty;
            txt_Phone.Focus();
        }

        /// <summary>
        /// Nothing is saved, and the form is not reset, when the cached printer list is missing or
        /// its first string is empty.
        /// </summary>
        private void Pnl_OK_Click(object sender, EventArgs e)
        {
            if (ValidateControl())
            {
                string[] str = CacheHelper.GetCache<string[]>("printIDStr");
                if (str != null)
                {
                    if (!string.IsNullOrEmpty(str[0]))
                    {
                        string[] id = cr.Tag.ToString().Split(',');
                        LineUser user = new LineUser();
                        user.LineUser_id = BaseManager.GetTabCurrentID("lineuser");
                        user.Phone = txt_Phone.Text;
                        // This relies on ValidateControl having required a non-empty numeric
                        // count.
                        user.PeopleNum = Convert.ToInt32(txt_Num.Text);
                        user.LineTable_Name = cr.Text;
                        user.SerialID = new LineTableBLL().GetTableMaxOrder(id[0]);
                        user.Type = id[1];
                        user.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // State 0 is what the waiting-count query below matches; CallNum later
                        // sets it to 1.
                        user.State = 0;
                        user.StationID = BaseManager.StationID;
                        user.IsUpload = 0;
                        // Print jobs follow only a save that returned "ok".
                        if (lineUserBLL.AddObj(user).Equals("ok"))
                        {
                            string NO = user.Type + user.SerialID.ToString().PadLeft(3, '0');
					        try
                            {
                                // The cached string ends with a separator, so its last character
                                // is dropped before splitting on commas; each entry starts with a
                                // printer id before a colon. For example, "3:..,5:..," yields
                                // printers 3 and 5.
                                string[] ids = str[0].Substring(0, str[0].Length - 1).Split(',');
                                string sql = string.Empty;
                                for (int i = 0; i < ids.Length; i++)
                                {
                                    int printId = Convert.ToInt32(ids[i].Split(':')[0]);
                                    string phone = txt_Phone.Text;
                                    string num = txt_Num.Text;
                                    string serialID = NO;
                                    // Counts this type's State 0 tickets created since
                                    // OrderDaySTime; the new ticket is already saved, so one is
                                    // subtracted below.
                                    string waitCount = lineUserBLL.GetCount("datetime(CreateTime) >=datetime('"+XmlHelper.GetXmlValue("OrderDaySTime")+"') and State=0 and Type='" + user.Type + "'") + "";
                                    string lineTable_Name = cr.Text;
                                    // The remark holds the phone, head count, ticket number,
                                    // adjusted waiting count and type name, joined by commas.
                                    string remark = phone + "," + num + "," + serialID + "," + (Convert.ToInt32(waitCount) - 1) + "," + lineTable_Name;
                                    // Single quotes are doubled so the remark stays inside its SQL
                                    // string literal.
                                    remark = remark.Replace("'", "''");

                                    // The inserts are concatenated into one batch of
                                    // semicolon-separated statements and run once through
                                    // PrinterJobBLL.Edit.
                                    sql += "insert into PrinterJob(Printer_id,PrintType,OrderID,OrderFoodIDs,AddNum,Remark) values (" + printId + "," + (int)EnumHelper.PrintType.takeNo + ",'','',0,'" + remark + "');";
                                    
                                }
                                if (!string.IsNullOrEmpty(sql))
                                {
                                    PrinterJobBLL printerBLL = new PrinterJobBLL();
                                    printerBLL.Edit(sql);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure here is only written to the console, and the saved
                                // ticket stays without print jobs.
                                Console.Write(ex);
                            }

                        }
                        // The form is reset after every attempt that passed the cache check,
                        // whether or not the save succeeded.
                        Pnl_Cancel_Click(null, null);

                        
                    }
                }
            }

        }

        /// <summary>
        /// Stops at the first failing check and shows its warning on that box. The phone is
        /// optional but, if given, needs at least 11 characters; the head count is required and
        /// must match IsValidNum.
        /// </summary>
        private bool ValidateControl()
        {
            if (!txt_Phone.Text.Equals("") && txt_Phone.Text.Length < 11)
            {
                BaseManager.ControlWarning(txt_Phone, "手机号码输入错误！");
                return false;
            }
            else if (txt_Num.Text.Equals(""))
            {
                BaseManager.ControlWarning(txt_Num, "就餐人数不能为空！");
                return false;
            }
            else if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, txt_Num.Text) && txt_Num.Text != string.Empty)
            {
                BaseManager.ControlWarning(txt_Num, "就餐人数必须为数字！");
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Releases the designer components only on explicit disposal, then lets the base class
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
