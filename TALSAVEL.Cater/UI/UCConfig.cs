/*
 * A settings panel that loads values from the XML config store into its controls, checks each edit
 * as it is typed, and writes everything back when saved. On Load, Power can disable the save and
 * script buttons, BindValue and BindCbo fill the controls, and users other than "admin" see fewer
 * fields. The TextChanged handlers replace bad input with "0" (or "" for the version box) and show
 * a notice. Btn_Ok_Click checks the IP and version, writes each field back, renames an area row in
 * the database and clears UCArea.Instance and UCFood.Instance. Btn_ExecuteSQL_Click splits the
 * typed script on semicolons and hands the pieces to a BLL Edit call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using System.Net;


namespace TALSAVEL.Cater.UI
{
    public partial class UCConfig : ControlTALSAVEL.TalsavelUC
    {
        /// <summary>
        /// Role data source, used only by BindCbo to fill both role drop-downs.
        /// </summary>
        BLL.Sys_RoleBLL sys_RoleBLL = new Sys_RoleBLL();

        public UCConfig()
        {
            InitializeComponent();
            
            this.Dock = DockStyle.Fill;            
        }

        /// <summary>
        /// Backing field for Power; false by default.
        /// </summary>
        private bool bu;

        /// <summary>
        /// Read only in UCConfig_Load, so it must be set before the control first loads. When true,
        /// the save and script buttons are disabled.
        /// </summary>
        public bool Power
        {
            get { return bu; }
            set { bu = value; }
        }

        #region 方法
        /// <summary>
        /// 绑定值
        /// </summary>
        private void BindValue()
        {
            // Setting Text fires the TextChanged checks wired in the designer. A stored value that
            // fails its check is therefore replaced, usually with "0", and a notice appears while
            // the panel loads.
            Txt_PageSize.Text = XmlHelper.GetXmlValue("PageSize");
            Txt_DefPwd.Text = XmlHelper.GetXmlValue("DefPwd");
            // FromHtml reads strings such as "#FF0000" as red. Tag keeps the raw stored string, so
            // Btn_Ok writes back the same text unless a colour button changes it.
            TxtTableStateColor_01.BackColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorFree"));
            TxtTableStateColor_01.Tag = XmlHelper.GetXmlValue("FoodColorFree");
            TxtTableStateColor_02.BackColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
            TxtTableStateColor_02.Tag = XmlHelper.GetXmlValue("FoodColorCancel");
            TxtTableStateColor_03.BackColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("DefaultPage"));
            TxtTableStateColor_03.Tag = XmlHelper.GetXmlValue("DefaultPage");
            txt_ComputerID.Text = XmlHelper.GetXmlValue("ComputerID");
            // The pickers show only HH:mm:ss, and Btn_Ok saves their Text in that form. A stored
            // "13:00:00" therefore parses to today's date at 13:00.
            dtpZSPrintTime.Value = Convert.ToDateTime(XmlHelper.GetXmlValue("ZSPrintTime"));
            dtpWSPrintTime.Value = Convert.ToDateTime(XmlHelper.GetXmlValue("WSPrintTime"));
            txt_OrderStartID.Text = XmlHelper.GetXmlValue("OrderStartID");
            txt_IdentityCode.Text = XmlHelper.GetXmlValue("IsIdentityCodePrint");
            txt_DrinkPrint.Text = XmlHelper.GetXmlValue("IsInventoryPrint");
            // The value holds three comma-separated flags, e.g. "0,1,0" gives RP1="0", RP2="1",
            // RP3="0". It needs at least three parts, or indexing [2] throws.
            string[] ReportPrint = XmlHelper.GetXmlValue("IsReportPrint").Split(',');
            txt_RP1.Text = ReportPrint[0];
            txt_RP2.Text = ReportPrint[1];
            txt_RP3.Text = ReportPrint[2];
            Txt_ServerIp.Text = XmlHelper.GetXmlValue("ServerIp");
            Txt_ServerPort.Text = XmlHelper.GetXmlValue("ServerPort");
            Txt_ConnectionOverTime.Text = XmlHelper.GetXmlValue("ConnectionOverTime");
            txt_ServerUrl.Text = XmlHelper.GetXmlValue("ServerUrl");
            Txt_TALSAVELUrl.Text = XmlHelper.GetXmlValue("TALSAVELUrl");
            txt_QXTPhone.Text = XmlHelper.GetXmlValue("QXTPhone");
            Txt_SupportPhone.Text = XmlHelper.GetXmlValue("SupportPhone");
            txt_ClientVersionNum.Text = XmlHelper.GetXmlValue("ClientVersionNum");
            txt_CompanyName.Text = XmlHelper.GetXmlValue("CompanyName");
            txt_LineUpTakeNum.Text = XmlHelper.GetXmlValue("LineUpTakeNum");
            txt_LineUpCallNum.Text = XmlHelper.GetXmlValue("LineUpCallNum");
            // A stored "A" shows as "0" and any other value as "1". Saving maps "0" back to "A"
            // and anything else to "B", so a stored "C" becomes "B" after a save.
            txt_OrderSource.Text = XmlHelper.GetXmlValue("OrderSource") == "A" ? "0" : "1";
            Txt_Tablet.Text = XmlHelper.GetXmlValue("Tablet");
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindCbo()
        {
            // The same model object is passed to both queries and is later reused only to hold the
            // parsed role IDs.
            Model.Sys_Role model = new Model.Sys_Role();
            IList<Model.Sys_Role> RoleList = sys_RoleBLL.GetAllItems(3, model);//库存下拉
            // Each box gets its own list. Binding one list object to both would give them one
            // shared CurrencyManager, and their selections would move together.
            IList<Model.Sys_Role> RoleList2 = sys_RoleBLL.GetAllItems(3, model);//下单下拉

            cboStockRole.DataSource = RoleList;
            this.cboStockRole.DisplayMember = "Rname";
            this.cboStockRole.ValueMember = "Sys_Role_id";

            cboSaleAmtRole.DataSource = RoleList2;
            this.cboSaleAmtRole.DisplayMember = "Rname";
            this.cboSaleAmtRole.ValueMember = "Sys_Role_id";

            // int.Parse throws if the stored value is empty or not a number. SelectedValue is
            // matched against each role's Sys_Role_id.
            model.Sys_Role_id = int.Parse(XmlHelper.GetXmlValue("FoodStockRoleIDs"));
            cboStockRole.SelectedValue = model.Sys_Role_id;

            model.Sys_Role_id = int.Parse(XmlHelper.GetXmlValue("FoodSaleAmtRoleIDs"));
            cboSaleAmtRole.SelectedValue = model.Sys_Role_id;
        }

        /// <summary>
        /// 验证整数输入
        /// </summary>
        private int IsInputNum(object sender, string showMsg)
        {
            // Sender must be an TalsavelTxt; any other control makes this cast throw.
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            // Returns the parsed number, or 0 when parsing fails. An empty box or "12a" both fail,
            // and the text is reset to "0". That reset fires TextChanged again, "0" then parses,
            // and the re-entry stops there.
            int num = 0;
            if (!int.TryParse(Txt.Text.Trim(), out num))
            {
                BaseManager.ControlInfo(Txt, showMsg);
                Txt.Text = "0";
                Txt.SelectAll();
                Txt.Focus();
            }
            return num;
        }

        /// <summary>
        /// 验证小数输入
        /// </summary>
        private bool IsInputDouble(object sender, string showMsg)
        {
            bool result = true;
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            try
            {
                double value = Convert.ToDouble(Txt.Text.Trim());
            }
            catch (Exception)
            {
                BaseManager.ControlInfo(Txt, showMsg);
                Txt.Text = "";
                result = false;
                Txt.SelectAll();
                Txt.Focus();
            }
            return result;
        }

        #endregion

        #region 事件
        private void UCConfig_Load(object sender, EventArgs e)
        {
            // The images are swapped to the "off" versions along with disabling, so the buttons
            // also look inactive.
            if (Power)
            {
                Btn_Ok.Enabled = false;
                Btn_Ok.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_update_off;

                Btn_ExecuteSQL.Enabled = false;
                Btn_ExecuteSQL.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_execute_off;
            }
            BindValue();
            BindCbo();

            // This is an exact, case-sensitive match. Other users lose the order, order-source and
            // report-flag fields and the server fields. Script execution is disabled for them
            // whatever Power is.
            if (BaseManager.UserID != "admin")
            {
                lblOrderStartID.Visible = false;
                txt_OrderStartID.Visible = false;

                lblOrderSource.Visible = false;
                txt_OrderSource.Visible = false;

                lblIsReportPrint.Visible = false;
                txt_RP1.Visible = false;
                txt_RP2.Visible = false;
                txt_RP3.Visible = false;

                Txt_ServerIp.Enabled = false;
                Txt_ServerPort.Enabled = false;
                Txt_ConnectionOverTime.Enabled = false;
                txt_ServerUrl.Enabled = false;
                txt_ClientVersionNum.Enabled = false;

                Btn_ExecuteSQL.Enabled = false;
                Btn_ExecuteSQL.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_execute_off;
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The emptiness test uses the untrimmed text, but the parse uses trimmed text. So
                // "   " reaches IPAddress.Parse as "" and throws. Any parse failure shows the
                // warning and aborts the whole save.
                if (!string.IsNullOrEmpty(Txt_ServerIp.Text))
                {
                    IPAddress ipaddress = IPAddress.Parse(Txt_ServerIp.Text.Trim());
                }
            }
            catch
            {
                BaseManager.ControlWarning(Txt_ServerIp,"服务器IP格式有误！");
                return;
            }

            // A blank version stops the save before any value is written.
            if (string.IsNullOrEmpty(txt_ClientVersionNum.Text.Trim()))
            {
                BaseManager.ControlWarning(txt_ClientVersionNum, "请输入客户端版本！");
            }
            else
            {
                XmlHelper.SetXmlValue("PageSize", Txt_PageSize.Text.Trim());
                XmlHelper.SetXmlValue("DefPwd", Txt_DefPwd.Text.Trim());

                // Tag is set in BindValue or by BtnEditColor_Click, so it holds a colour string by
                // the time the panel can be saved.
                XmlHelper.SetXmlValue("FoodColorFree", TxtTableStateColor_01.Tag.ToString());
                XmlHelper.SetXmlValue("FoodColorCancel", TxtTableStateColor_02.Tag.ToString());

                XmlHelper.SetXmlValue("DefaultPage", TxtTableStateColor_03.Tag.ToString());
                XmlHelper.SetXmlValue("ComputerID", txt_ComputerID.Text.Trim());


                // Text is in the pickers' HH:mm:ss form, e.g. "20:00:00", which BindValue parses
                // back on the next load.
                XmlHelper.SetXmlValue("ZSPrintTime", dtpZSPrintTime.Text.Trim());
                XmlHelper.SetXmlValue("WSPrintTime", dtpWSPrintTime.Text.Trim());
                XmlHelper.SetXmlValue("OrderStartID", txt_OrderStartID.Text.Trim());
                XmlHelper.SetXmlValue("IsInventoryPrint", txt_DrinkPrint.Text.Trim());
                XmlHelper.SetXmlValue("IsIdentityCodePrint", txt_IdentityCode.Text.Trim());

                // Rebuilds the "a,b,c" form that BindValue splits. Hidden flag boxes for non-admin
                // users still hold their loaded values, so those values are written back
                // unchanged.
                XmlHelper.SetXmlValue("IsReportPrint", txt_RP1.Text.Trim() + "," + txt_RP2.Text.Trim() + "," + txt_RP3.Text.Trim());

                XmlHelper.SetXmlValue("ServerIp", Txt_ServerIp.Text.Trim());
                XmlHelper.SetXmlValue("ServerPort", Txt_ServerPort.Text.Trim());
                XmlHelper.SetXmlValue("ConnectionOverTime", Txt_ConnectionOverTime.Text.Trim());
                XmlHelper.SetXmlValue("ServerUrl", txt_ServerUrl.Text.Trim());
                XmlHelper.SetXmlValue("TALSAVELUrl", Txt_TALSAVELUrl.Text.Trim());
                XmlHelper.SetXmlValue("QXTPhone", txt_QXTPhone.Text.Trim());
                XmlHelper.SetXmlValue("SupportPhone", Txt_SupportPhone.Text.Trim());
                XmlHelper.SetXmlValue("ClientVersionNum", txt_ClientVersionNum.Text.Trim());
                XmlHelper.SetXmlValue("CompanyName", txt_CompanyName.Text.Trim());

                BLL.Sys_StationAllBLL cangweiBLL = new Sys_StationAllBLL();
                // The company name is also written as the AreaName of the Sys_Area row with id
                // '00'. Each single quote is doubled so that a name like O'Neil stays one SQL
                // string literal.
                cangweiBLL.Edit(new object[] { "update Sys_Area set AreaName='" + txt_CompanyName.Text.Trim().Replace("'", "''") + "' where sys_area_id='00';" });

                // The cached area panel instance is cleared after its area name changes in the
                // database.
                UCArea.Instance = null;                

                // SelectedValue is null when the stored role is no longer listed and none was
                // picked; the stored role ID is then kept.
                XmlHelper.SetXmlValue("FoodStockRoleIDs", (cboStockRole.SelectedValue ?? XmlHelper.GetXmlValue("FoodStockRoleIDs")).ToString());
                XmlHelper.SetXmlValue("FoodSaleAmtRoleIDs", (cboSaleAmtRole.SelectedValue ?? XmlHelper.GetXmlValue("FoodSaleAmtRoleIDs")).ToString());

                XmlHelper.SetXmlValue("LineUpTakeNum", txt_LineUpTakeNum.Text.Trim());
                XmlHelper.SetXmlValue("LineUpCallNum", txt_LineUpCallNum.Text.Trim());

                // Inverse of the mapping in BindValue: "0" is saved as "A" and "1" as "B".
                XmlHelper.SetXmlValue("OrderSource", txt_OrderSource.Text == "0" ? "A" : "B");

                XmlHelper.SetXmlValue("Tablet", Txt_Tablet.Text.Trim());

                // The cached food panel instance is also cleared after the role and other settings
                // are saved.
                UCFood.Instance = null;

                BaseManager.ControlInfo(Btn_Ok, "设置成功！");
            }     
        }

        private void BtnEditColor_Click(object sender, EventArgs e)
        {
            // The designer wires only the three BtnEditColor buttons to this handler.
            ControlTALSAVEL.TalsavelImgBtn btn = (ControlTALSAVEL.TalsavelImgBtn)sender;

            ColorDialog color = new ColorDialog();

            if (color.ShowDialog() == DialogResult.OK)
            {
                // Alpha is dropped. For example, R=255, G=128, B=0 gives "#FF8000", the same form
                // that BindValue reads with FromHtml.
                string colorHex = string.Format("#{0:X2}{1:X2}{2:X2}", color.Color.R, color.Color.G, color.Color.B);
                // Each button is matched by its Name string, so a button renamed in the designer
                // would match none of the three branches.
                if (btn.Name.Equals("BtnEditColor_01"))
                {
                    TxtTableStateColor_01.BackColor = color.Color;
                    TxtTableStateColor_01.Tag = colorHex;
                }

                if (btn.Name.Equals("BtnEditColor_02"))
                {
                    TxtTableStateColor_02.BackColor = color.Color;
                    TxtTableStateColor_02.Tag = colorHex;
                }

                if (btn.Name.Equals("BtnEditColor_03"))
                {
                    TxtTableStateColor_03.BackColor = color.Color;
                    TxtTableStateColor_03.Tag = colorHex;
                }
            }
        }

        /// <summary>
        /// 执行SQL脚本
        /// </summary>
        private void Btn_ExecuteSQL_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty.
            if (txt_sql.Text.Trim() == "")
            {
                BaseManager.ControlWarning(txt_sql, "请输入要执行的脚本！");
                return;
            }
            try
            {
                BLL.SerialListBLL bll = new SerialListBLL();
                // Every ';' splits, so "a;b;" yields "a", "b" and "" as three pieces. Edit
                // receives every piece, including the empty one.
                string[] yuJu = txt_sql.Text.Trim().Split(';');
                // Edit takes an object[], with one element per split piece in script order.
                object[] yj = new object[yuJu.Length];
                for (int i = 0; i < yuJu.Length; i++)
                {
                    yj[i] = yuJu[i];
                }
                bll.Edit(yj);
                BaseManager.ControlInfo(Btn_ExecuteSQL, "脚本执行成功！");
            }
            catch (Exception ex)
            {
                // Any exception from Edit is logged and shown only as a general warning.
                LogErrorHelper.Add(ex);
                BaseManager.ControlWarning(Btn_ExecuteSQL, "脚本执行有误,请检查！");               
            }
        }

        private void Txt_PayDuty_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;

            int i = IsInputNum(Txt, "请输入数字！");

            if (i > 100)
            {
                BaseManager.ControlInfo(Txt, "税率必须为0-100之间！");
                Txt.Text = "0";
                Txt.SelectAll();
                return;
            }
        }

        private void txt_OrderStartID_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;

            int i = IsInputNum(Txt, "请输入数字！");
        }

        private void Txt_IsInputNum_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;

            int i = IsInputNum(Txt, "请输入数字！");
        }

        /// <summary>
        /// Only "0" or "1" is accepted, and the box holds one character. Anything else, including
        /// an emptied box, resets to "0", which then passes on the re-fired event.
        /// </summary>
        private void txt_RP1_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            if (Txt.Text.Trim() != "0" && Txt.Text.Trim() != "1")
            {
                BaseManager.ControlInfo(Txt, "报表打印情况值有误(0未打印/1已打印)！");
                Txt.Text = "0";
                return;
            }
        }

        /// <summary>
        /// Same 0/1 rule as txt_RP1, for the second report flag.
        /// </summary>
        private void txt_RP2_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            if (Txt.Text.Trim() != "0" && Txt.Text.Trim() != "1")
            {
                BaseManager.ControlInfo(Txt, "报表打印情况值有误(0未打印/1已打印)！");
                Txt.Text = "0";
                return;
            }
        }

        /// <summary>
        /// Same 0/1 rule as txt_RP1, for the third report flag.
        /// </summary>
        private void txt_RP3_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            if (Txt.Text.Trim() != "0" && Txt.Text.Trim() != "1")
            {
                BaseManager.ControlInfo(Txt, "报表打印情况值有误(0未打印/1已打印)！");
                Txt.Text = "0";
                return;
            }
        }
        /// <summary>
        /// Only "0" or "1" is accepted. Anything else, including an emptied box, resets to "0".
        /// </summary>
        private void txt_DrinkPrint_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            if (Txt.Text.Trim() != "0" && Txt.Text.Trim() != "1")
            {
                BaseManager.ControlInfo(Txt, "库存打印情况值有误(0不打印/1打印)！");
                Txt.Text = "0";
                return;
            }
        }


        /// <summary>
        /// Because IsInputDouble must parse the text as one number, a version like "1.2.3" is
        /// cleared.
        /// </summary>
        private void txt_ClientVersionNum_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;

            bool f = IsInputDouble(Txt, "版本信息输入有误！");
        }

        /// <summary>
        /// Only "0" or "1" is accepted. Anything else, including an emptied box, resets to "0".
        /// </summary>
        private void txt_LineUpTakeNum_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            if (Txt.Text.Trim() != "0" && Txt.Text.Trim() != "1")
            {
                BaseManager.ControlInfo(Txt, "取号功能值有误(0未启用/1启用)！");
                Txt.Text = "0";
                return;
            }
        }

        /// <summary>
        /// Same 0/1 rule as txt_LineUpTakeNum, for the call-number setting.
        /// </summary>
        private void txt_LineUpCallNum_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            if (Txt.Text.Trim() != "0" && Txt.Text.Trim() != "1")
            {
                BaseManager.ControlInfo(Txt, "叫号功能值有误(0未启用/1启用)！");
                Txt.Text = "0";
                return;
            }
        }

        /// <summary>
        /// Accepts "0" to "3", four states per the notice text. Anything else resets to "0".
        /// </summary>
        private void Txt_Tablet_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            if (Txt.Text.Trim() != "0" && Txt.Text.Trim() != "1" && Txt.Text.Trim() != "2" && Txt.Text.Trim() != "3")
            {
                BaseManager.ControlInfo(Txt, "是否使用平板值有误(0未启用/1启用Win/2启用IOS/3启用Win和IOS)！");
                Txt.Text = "0";
                return;
            }
        }

        /// <summary>
        /// Only "0" or "1" is accepted, and these map to "A" or "B" on save.
        /// </summary>
        private void txt_OrderSource_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            if (Txt.Text.Trim() != "0" && Txt.Text.Trim() != "1")
            {
                BaseManager.ControlInfo(Txt, "账单源值有误(0为标准/1非标准)！");
                Txt.Text = "0";
                return;
            }
        }

        /// <summary>
        /// Only "0" or "1" is accepted. Anything else, including an emptied box, resets to "0".
        /// </summary>
        private void txt_IdentityCode_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;
            if (Txt.Text.Trim() != "0" && Txt.Text.Trim() != "1")
            {
                BaseManager.ControlInfo(Txt, "团购验证码打印情况值有误(0不打印/1打印)！");
                Txt.Text = "0";
                return;
            }
        }
        #endregion

        /// <summary>
        /// Wired to txt_ComputerID, which accepts up to six characters and only integers; a
        /// non-number resets to "0" through IsInputNum.
        /// </summary>
        private void txt_IsFirstComputer_TextChanged(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt Txt = (ControlTALSAVEL.TalsavelTxt)sender;

            int i = IsInputNum(Txt, "请输入数字！");
        }
    }
}
