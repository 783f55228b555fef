using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using Xunit;

namespace TALSAVEL.Tests
{
    /// <summary>The master-data screens, opened from the menu, add, edit and delete rows through their own buttons.</summary>
    public class MasterDataTests
    {
        [Fact]
        public void AreaAddEditDelete()
        {
            Ui.Login();
            var s = Ui.Open("UCArea");
            Ui.Btn(s, "BtnAreaList", "Add");
            Ui.Type(s, "txt_AreaName", "华东");
            Ui.F<Control>(s, "txt_AreaParent").Tag = "00";
            Ui.Type(s, "txtSort", "1");
            Ui.Btn(s, "BtnAreaList", "OK");
            Assert.Equal("01", Ui.Q("select Sys_Area_id from Sys_Area where AreaName='华东'"));

            Ui.Row(s, "dgv_AreaList", "Sys_Area_id", "01");
            Ui.Btn(s, "BtnAreaList", "Edit");
            Ui.Type(s, "txt_AreaName", "华南");
            Ui.Btn(s, "BtnAreaList", "OK");
            Assert.Equal("华南", Ui.Q("select AreaName from Sys_Area where Sys_Area_id='01'"));

            Ui.Row(s, "dgv_AreaList", "Sys_Area_id", "01");
            Ui.Answer(Ui.Ok);
            Ui.Btn(s, "BtnAreaList", "Del");
            Assert.Equal(0, Ui.N("select count(*) from Sys_Area where Sys_Area_id='01'"));
        }

        [Fact]
        public void BillCauseAddEditDelete()
        {
            Ui.Login();
            var s = Ui.Open("UCBillCause");
            Ui.Btn(s, "BtnListBillCause", "Add");
            Ui.Type(s, "TxtBillCauseNo", "01");
            Ui.Type(s, "TxtBillCauseName", "上菜太慢");
            Ui.Type(s, "txtSort", "1");
            Ui.Btn(s, "BtnListBillCause", "OK");
            string id = (string)Ui.Q("select BillCause_id from BillCause where CauseName='上菜太慢'");
            Assert.Equal("S100001", id);

            Ui.Row(s, "DgvBillCauseList", "BillCause_id", id);
            Ui.Btn(s, "BtnListBillCause", "Edit");
            Ui.Type(s, "TxtBillCauseName", "客人取消");
            Ui.Btn(s, "BtnListBillCause", "OK");
            Assert.Equal("客人取消", Ui.Q("select CauseName from BillCause"));

            Ui.Answer(Ui.Ok);
            Ui.Btn(s, "BtnListBillCause", "Del");
            Assert.Equal(0, Ui.N("select count(*) from BillCause"));
        }

        [Fact]
        public void DeptTypeInUseStaysAndIsDeletedOnceFree()
        {
            Ui.Login();
            var t = Ui.Open("UCDeptType");
            Ui.Btn(t, "BtnDeptTypeList", "Add");
            Ui.Type(t, "txtDeptName", "厨房");
            Ui.Type(t, "txtSort", "1");
            Ui.Btn(t, "BtnDeptTypeList", "OK");
            Assert.Equal(1, Ui.N("select count(*) from Sys_DeptType where DeptTypeName='厨房'"));

            var d = Ui.Open("UCDept");
            Ui.Btn(d, "BtnDeptTypeList", "Add");
            Ui.Type(d, "txtDeptNo", "01");
            Ui.Type(d, "txtDeptName", "热菜部");
            Ui.F<ComboBox>(d, "cboDeptType").SelectedIndex = 1;
            Ui.Type(d, "txtSort", "1");
            Ui.Btn(d, "BtnDeptTypeList", "OK");
            Assert.Equal(1, Ui.N("select count(*) from Sys_Dept d join Sys_DeptType t using(Sys_DeptType_id) where DeptName='热菜部'"));

            t = Ui.Open("UCDeptType");
            Ui.Btn(t, "BtnDeptTypeList", "Del");
            Assert.Equal(1, Ui.N("select count(*) from Sys_DeptType"));

            d = Ui.Open("UCDept");
            Ui.Answer(Ui.Ok);
            Ui.Btn(d, "BtnDeptTypeList", "Del");
            t = Ui.Open("UCDeptType");
            Ui.Answer(Ui.Ok);
            Ui.Btn(t, "BtnDeptTypeList", "Del");
            Assert.Equal(0, Ui.N("select count(*) from Sys_Dept") + Ui.N("select count(*) from Sys_DeptType"));
        }

        [Fact]
        public void EmployeeAddWithRoleAndPasswordReset()
        {
            Ui.Login();
            var s = Ui.Open("UCEmployee");
            Ui.Btn(s, "talsavelBtnList1", "Add");
            Ui.Type(s, "txt_EmpNo", "1001");
            Ui.Type(s, "txt_EmpName", "张三");
            ListBox roles = Ui.F<ListBox>(s, "lbo_RoleIds");
            roles.SelectedIndex = 0;
            Ui.Click(s, "btn_RoleIdsDO");
            Ui.Btn(s, "talsavelBtnList1", "OK");
            Assert.Equal("1", Ui.Q("select RoleIds from Sys_Employee where EmpNo='1001'"));
            Assert.Equal(BaseManager.Encrypt("123456"), Ui.Q("select EmpPwd from Sys_Employee where EmpNo='1001'"));

            Ui.Q("update Sys_Employee set EmpPwd='x' where EmpNo='1001'");
            Ui.Row(s, "dgv_Employee", "EmpNo", "1001");
            Ui.Answer(Ui.Ok);
            Ui.Click(s, "btn_ResetPwd");
            Assert.Equal(BaseManager.Encrypt("123456"), Ui.Q("select EmpPwd from Sys_Employee where EmpNo='1001'"));
        }

        [Fact]
        public void ChangeOwnPassword()
        {
            Ui.Login();
            var s = Ui.Open("UCChgPwd");
            Ui.Type(s, "txt_OPwd", "admin");
            Ui.Type(s, "txt_NPwd", "8888");
            Ui.Type(s, "txt_OKPwd", "8888");
            Ui.Click(s, "IBtn_Update");
            Assert.Equal(BaseManager.Encrypt("8888"), Ui.Q("select EmpPwd from Sys_Employee where EmpNo='admin'"));
        }

        [Fact]
        public void WorkTimeAddAndDelete()
        {
            Ui.Login();
            var s = Ui.Open("UCWorkTime");
            Ui.Btn(s, "BtnListSys_WorkTime", "Add");
            Ui.Type(s, "TxtSys_WorkTimeName", "早市");
            Ui.Btn(s, "BtnListSys_WorkTime", "OK");
            string id = (string)Ui.Q("select Sys_WorkTime_id from Sys_WorkTime where WorkTimeName='早市'");
            Assert.NotNull(id);

            Ui.Row(s, "DgvSys_WorkTimeList", "Sys_WorkTime_id", id);
            Ui.Answer(Ui.Ok);
            Ui.Btn(s, "BtnListSys_WorkTime", "Del");
            Assert.Equal(3, Ui.N("select count(*) from Sys_WorkTime"));
        }

        [Fact]
        public void TableKindThenTablesAddedByNumberRange()
        {
            Ui.Login("1", "insert into TableFloor(TableFloor_id,FloorNo,FloorName,StationID) values('S100001','1','一楼','S1')");
            var k = Ui.Open("UCTableKind");
            Ui.Btn(k, "BtnListTableKind", "Add");
            Ui.Type(k, "TxtTableKindNo", "01");
            Ui.Type(k, "TxtTableKindName", "大厅");
            Ui.Type(k, "txtSort", "1");
            Ui.Btn(k, "BtnListTableKind", "OK");
            Assert.Equal(1, Ui.N("select count(*) from TableKind where KindName='大厅'"));

            var s = Ui.Open("UCTables");
            Ui.Btn(s, "BtnListTables", "Add");
            Ui.Type(s, "TxtTablesNo", "001");
            Ui.Type(s, "TxtTablesName", "001");
            Ui.F<ComboBox>(s, "cboTableFloor").SelectedIndex = 1;
            Ui.F<ComboBox>(s, "cboTableKind").SelectedIndex = 1;
            Ui.F<ComboBox>(s, "cboTableState").SelectedIndex = 1;
            Ui.Type(s, "TxtPersonNum", "4");
            Ui.Type(s, "txtMin", "1");
            Ui.Type(s, "txtMax", "12");
            Ui.Btn(s, "BtnListTables", "OK");
            Assert.Equal(12, Ui.N("select count(*) from Tables t join TableKind k using(TableKind_id) where k.KindName='大厅'"));
            Assert.Equal("012", Ui.Q("select max(TableNO) from Tables"));
        }

        [Fact]
        public void FoodFeelGroupAndFeelAdd()
        {
            Ui.Login();
            var s = Ui.Open("UCFoodFeel");
            Ui.Type(s, "txt_FeelGroupNO", "01");
            Ui.Type(s, "txt_FeelGroupName", "辣度");
            Ui.Click(s, "btn_OK");
            Assert.Equal(1, Ui.N("select count(*) from FoodFeelGroup where FeelGroupName='辣度'"));

            TreeView tv = Ui.F<TreeView>(s, "tv_FoodFeelGroup");
            tv.SelectedNode = tv.Nodes[0];
            Ui.Btn(s, "talsavelBtnList1", "Add");
            Ui.Type(s, "txt_FeelNO", "001");
            Ui.Type(s, "txt_FeelName", "微辣");
            Ui.Btn(s, "talsavelBtnList1", "OK");
            Assert.Equal(1, Ui.N("select count(*) from FoodFeel f join FoodFeelGroup g using(FoodFeelGroup_id) where FeelName='微辣' and FeelGroupName='辣度'"));
        }

        [Fact]
        public void WifiPalmAddAndPagerReachesPageTwo()
        {
            Ui.Login("1", "insert into WifiHost(HostName,StationID) values('基站','S1')");
            XmlHelper.SetXmlValue("PageSize", "2");
            var s = Ui.Open("UCWifiPalm");
            for (int i = 1; i <= 3; i++)
            {
                Ui.Btn(s, "talsavelBtnList1", "Add");
                Ui.Type(s, "Txt_PalmNO", "0" + i);
                Ui.F<ComboBox>(s, "CBox_WifiHost").SelectedIndex = 1;
                Ui.Btn(s, "talsavelBtnList1", "OK");
            }
            Assert.Equal(3, Ui.N("select count(*) from WifiPalm"));
            Ui.Click(Ui.F<Control>(s, "talsavelPager1"), "btn_Next");
            Assert.Equal(1, Ui.F<DataGridView>(s, "dgv_PalmList").Rows.Count);
        }

        [Fact]
        public void OtherIncomeIsAnOrderOfTypeFive()
        {
            Ui.Login();
            var s = Ui.Open("UCOtherIncome");
            Ui.Btn(s, "BtnListOrders", "Add");
            Ui.Type(s, "txtTotalAmount", "66");
            Ui.Type(s, "TxtRemark", "场地费");
            Ui.Btn(s, "BtnListOrders", "OK");
            Assert.Equal(66.0, Ui.Q("select TotalAmount from Orders where OrderType=5"));
            Assert.Equal("00QXT00011", Ui.Q("select BillPayKind_id from OrderPayWay"));
        }

        [Fact]
        public void MenuEntryAddedUnderAGroup()
        {
            Ui.Login();
            var s = Ui.Open("UCMenu");
            Ui.Btn(s, "talsavelBtnList1", "Add");
            Ui.Type(s, "txt_Mname", "菜品套餐");
            Ui.Type(s, "txt_Murl", "UCFoodCombo");
            Ui.Type(s, "txt_Mparent", "房台菜品");
            Ui.F<Control>(s, "txt_Mparent").Tag = 3L;
            Ui.Btn(s, "talsavelBtnList1", "OK");
            Assert.Equal(3, Ui.N("select Mparent from Sys_Menu where Murl='UCFoodCombo'"));
        }

        [Fact]
        public void NewBranchFromFrmAddStationThenStationSaved()
        {
            Ui.Login("1", "insert into Sys_Area values('01','浙江',1,0,1,'00'),('0101','杭州',1,1,1,'01')");
            var s = Ui.Open("UCStation");
            Ui.Answer(f =>
            {
                Ui.F<ComboBox>(f, "cboArea").SelectedIndex = 2;   // 请选择区域, 浙江, » 杭州
                Ui.Type(f, "txtStationName", "西湖店");
                Ui.Click(f, "ImgBtn_AddStation");
            });
            Ui.Click(s, "Btn_AddStation");
            string id = (string)Ui.Q("select Sys_Station_id from Sys_StationAll where StationName='西湖店'");
            Assert.StartsWith("0101", id);

            Ui.F<ComboBox>(s, "cboArea").SelectedIndex = 2;
            Ui.F<ComboBox>(s, "cboStation").SelectedIndex = 1;
            Ui.Type(s, "txtTelephone", "0571");
            Ui.Btn(s, "BtnListRole", "OK");
            Assert.Equal("0571", Ui.Q("select Telephone from Sys_Station where Sys_Station_id='" + id + "'"));
            Assert.Equal(id, XmlHelper.GetXmlValue("StationID"));
        }
    }
}
