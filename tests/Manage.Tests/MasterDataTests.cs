/*
 * Each test starts from Ui.Login, which restores the settings file, rebuilds the database, runs
 * any seed SQL it is given and builds FormMain. The test then opens a back-office screen through
 * its menu entry and drives the screen's private fields and button list by reflection. Finally it
 * queries the database through TestDb to see what the screen wrote. Ui.Open searches the menu
 * FormMain builds, so Login must run before it in every test. Deletes go through Ui.Del, which
 * arms a timer to confirm the modal question before the click; otherwise the click would block on
 * the open dialog.
 */
using System;
using System.Linq;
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
            // The parent is handed over through the field's Tag, not its text. It is set after Add
            // and before OK, so the save reads it; the test then expects the new row under parent
            // "00" to get id "01".
            Ui.F<Control>(s, "txt_AreaParent").Tag = "00";
            Ui.Type(s, "txt_AreaName", "华东", "txtSort", "1");
            Ui.Btn(s, "BtnAreaList", "OK");
            Assert.Equal("01", TestDb.Value("select Sys_Area_id from Sys_Area where AreaName='华东'"));

            // Edit and Del act on the grid's selected row, so the row holding id "01" is selected
            // first. It is selected again after the edit has been saved.
            Ui.Row(s, "dgv_AreaList", "Sys_Area_id", "01");
            Ui.Save(s, "BtnAreaList", "Edit", "txt_AreaName", "华南");
            Assert.Equal("华南", TestDb.Value("select AreaName from Sys_Area where Sys_Area_id='01'"));
            Ui.Row(s, "dgv_AreaList", "Sys_Area_id", "01");
            Ui.Del(s, "BtnAreaList");
            Assert.Equal(0, Ui.N("select count(*) from Sys_Area where Sys_Area_id='01'"));
        }

        /// <summary>
        /// Ui.Save wraps Add, the typed fields and OK in one call. The new id is not predicted; it
        /// is read back by name and then used to find the grid row for the edit and the delete.
        /// </summary>
        [Fact]
        public void BillCauseAddEditDelete()
        {
            Ui.Login();
            var s = Ui.Open("UCBillCause");
            Ui.Save(s, "BtnListBillCause", "Add", "TxtBillCauseNo", "09", "TxtBillCauseName", "催菜", "txtSort", "9");
            string id = (string)TestDb.Value("select BillCause_id from BillCause where CauseName='催菜'");
            Ui.Row(s, "DgvBillCauseList", "BillCause_id", id);
            Ui.Save(s, "BtnListBillCause", "Edit", "TxtBillCauseName", "客人取消");
            Assert.Equal("客人取消", TestDb.Value("select CauseName from BillCause where BillCause_id='" + id + "'"));
            Ui.Row(s, "DgvBillCauseList", "BillCause_id", id);
            Ui.Del(s, "BtnListBillCause");
            Assert.Equal(0, Ui.N("select count(*) from BillCause where BillCause_id='" + id + "'"));
        }

        /// <summary>
        /// Builds a department type, then a department that uses it. It checks that deleting the
        /// type is refused while the department exists, and that the delete succeeds once the
        /// department is gone.
        /// </summary>
        [Fact]
        public void DeptTypeInUseStaysAndIsDeletedOnceFree()
        {
            Ui.Login();
            var t = Ui.Open("UCDeptType");
            Ui.Btn(t, "BtnDeptTypeList", "Add");
            Ui.F<RadioButton>(t, "rdoYes").Checked = true;
            Ui.Type(t, "txtDeptName", "厨房", "txtSort", "1");
            Ui.Btn(t, "BtnDeptTypeList", "OK");
            // The department screen's button list carries the same field name, BtnDeptTypeList, as
            // the type screen's list.
            var d = Ui.Open("UCDept");
            Ui.Btn(d, "BtnDeptTypeList", "Add");
            Ui.Pick(d, "cboDeptType", 1);
            Ui.Type(d, "txtDeptNo", "01", "txtDeptName", "热菜部", "txtSort", "1");
            Ui.Btn(d, "BtnDeptTypeList", "OK");
            Assert.Equal(1, Ui.N("select count(*) from Sys_Dept join Sys_DeptType using(Sys_DeptType_id) where DeptTypeName='厨房'"));

            // Ui.Btn is used rather than Ui.Del, so no confirmation is queued. No row is selected
            // explicitly here or below; each table holds a single row, and the freshly opened
            // screen acts on it.
            Ui.Btn(Ui.Open("UCDeptType"), "BtnDeptTypeList", "Del");   // in use: refused before asking
            Assert.Equal(1, Ui.N("select count(*) from Sys_DeptType"));
            Ui.Del(Ui.Open("UCDept"), "BtnDeptTypeList");
            Ui.Del(Ui.Open("UCDeptType"), "BtnDeptTypeList");
            Assert.Equal(0, Ui.N("select count(*) from Sys_DeptType"));
        }

        [Fact]
        public void DeptAndTablesOpenedWithRowsShowTheirTypes()
        {
            // The seeded department points at type id 1, the type inserted just before it. On
            // open, the combo must already show that type's name before anything is clicked.
            Ui.Login("1", "insert into Sys_DeptType(DeptTypeName) values('厨房');insert into Sys_Dept(DeptNo,DeptName,Sys_DeptType_id) values('01','热菜部',1)");
            var d = Ui.Open("UCDept");
            Assert.Equal("厨房", Ui.F<ComboBox>(d, "cboDeptType").Text);
            Ui.Save(d, "BtnDeptTypeList", "Edit", "txtDeptName", "凉菜部");
            Assert.Equal("凉菜部", TestDb.Value("select DeptName from Sys_Dept"));
            // This kind name is not seeded by this test, so it comes from the database that
            // TestDb.Reset builds.
            Assert.Equal("大厅", Ui.F<ComboBox>(Ui.Open("UCTables"), "cboTableKind").Text);
        }

        [Fact]
        public void EmployeeAddWithRoleAndPasswordReset()
        {
            // A department is seeded so that index 1 of cbo_Dept has something to pick.
            Ui.Login("1", "insert into Sys_Dept(DeptNo,DeptName,Sys_DeptType_id) values('01','前厅',0)");
            var s = Ui.Open("UCEmployee");
            Ui.Btn(s, "talsavelBtnList1", "Add");
            Ui.Pick(s, "cbo_Dept", 1);
            // The first role in the list is chosen and moved with btn_RoleIdsSO. The saved RoleIds
            // is expected to be "1".
            Ui.F<ListBox>(s, "lbo_RoleIds").SelectedIndex = 0;
            Ui.Click(s, "btn_RoleIdsSO");
            Ui.Type(s, "txt_EmpNo", "1001", "txt_EmpName", "张三");
            Ui.Btn(s, "talsavelBtnList1", "OK");
            Assert.Equal("1", TestDb.Value("select RoleIds from Sys_Employee where EmpNo='1001'"));

            // TestDb.Value runs the update; its result is ignored. The password is changed to 'x'
            // first, so the final assert proves the reset actually rewrote it.
            TestDb.Value("update Sys_Employee set EmpPwd='x' where EmpNo='1001'");
            Ui.Row(s, "dgv_Employee", "EmpNo", "1001");
            // The reset asks for confirmation, so the answer is queued before the click. The click
            // would otherwise block on the modal box.
            Ui.Answer(Ui.Ok);
            Ui.Click(s, "btn_ResetPwd");
            Assert.Equal(BaseManager.Encrypt("123456"), TestDb.Value("select EmpPwd from Sys_Employee where EmpNo='1001'"));
        }

        [Fact]
        public void EmployeeListLeavesOutOnlyHoldersOfRoleSix()
        {
            // The two seeded employees have RoleIds '16' and '1,6'. Only the second is left out,
            // so role 6 must be matched as a whole entry of the comma list, not as the digit
            // inside 16.
            Ui.Login("1", "insert into Sys_Employee(Sys_Employee_id,EmpNo,EmpName,RoleIds,StationID) values('S100009','1016','李四','16','S1'),('S100010','1006','王五','1,6','S1')");
            DataGridView g = Ui.F<DataGridView>(Ui.Open("UCEmployee"), "dgv_Employee");
            var nos = g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["EmpNo"].Value)).ToList();
            Assert.Contains("1016", nos);
            Assert.DoesNotContain("1006", nos);
        }

        [Fact]
        public void ChangeOwnPassword()
        {
            Ui.Login();
            var s = Ui.Open("UCChgPwd");
            // "admin" is the old password of the logged-in admin user in the reset database. The
            // new password and its confirmation match.
            Ui.Type(s, "txt_OPwd", "admin", "txt_NPwd", "8888", "txt_OKPwd", "8888");
            Ui.Click(s, "IBtn_Update");
            Assert.Equal(BaseManager.Encrypt("8888"), TestDb.Value("select EmpPwd from Sys_Employee where EmpNo='admin'"));
        }

        [Fact]
        public void WorkTimeAddAndDelete()
        {
            Ui.Login();
            var s = Ui.Open("UCWorkTime");
            Ui.Btn(s, "BtnListSys_WorkTime", "Add");
            // The shift runs from 06:00 to 10:00 today. Both pickers are set after Add and before
            // OK.
            Ui.F<DateTimePicker>(s, "dtpSTime").Value = DateTime.Today.AddHours(6);
            Ui.F<DateTimePicker>(s, "dtpETime").Value = DateTime.Today.AddHours(10);
            Ui.Type(s, "TxtSys_WorkTimeName", "早市");
            Ui.Btn(s, "BtnListSys_WorkTime", "OK");
            string id = (string)TestDb.Value("select Sys_WorkTime_id from Sys_WorkTime where WorkTimeName='早市'");
            Ui.Row(s, "DgvSys_WorkTimeList", "Sys_WorkTime_id", id);
            Ui.Del(s, "BtnListSys_WorkTime");
            // Three rows remain after the new shift is deleted, so the reset database holds three
            // shifts of its own.
            Assert.Equal(3, Ui.N("select count(*) from Sys_WorkTime"));
        }

        [Fact]
        public void TableKindThenTablesAddedByNumberRange()
        {
            Ui.Login();
            Ui.Save(Ui.Open("UCTableKind"), "BtnListTableKind", "Add", "TxtTableKindNo", "03", "TxtTableKindName", "雅座", "txtSort", "1");
            var s = Ui.Open("UCTables");
            Ui.Btn(s, "BtnListTables", "Add");
            ComboBox kinds = Ui.F<ComboBox>(s, "cboTableKind");
            // The kind just added is found by its exact name, because its position in the combo is
            // not fixed.
            kinds.SelectedIndex = kinds.FindStringExact("雅座");
            Ui.Pick(s, "cboTableFloor", 1);
            Ui.Pick(s, "cboTableState", 1);
            // txtMin 1 and txtMax 12 ask for a range of tables. The assert below expects 12 rows,
            // the largest numbered "012", so range numbers are written with three digits.
            Ui.Type(s, "TxtTablesNo", "001", "TxtTablesName", "001", "TxtPersonNum", "4", "txtMin", "1", "txtMax", "12");
            Ui.Btn(s, "BtnListTables", "OK");
            const string kind = " from Tables join TableKind using(TableKind_id) where KindName='雅座'";
            Assert.Equal(12, Ui.N("select count(*)" + kind));
            Assert.Equal("012", TestDb.Value("select max(TableNO)" + kind));
        }

        [Fact]
        public void RangeAddSkipsTableNumbersThatExist()
        {
            Ui.Login();
            var s = Ui.Open("UCTables");
            // The first pass adds tables 1 and 2, the second asks for 1 to 3.
            foreach (string max in new[] { "2", "3" })
            {
                Ui.Btn(s, "BtnListTables", "Add");
                Ui.Pick(s, "cboTableKind", 1);
                Ui.Pick(s, "cboTableFloor", 1);
                Ui.Pick(s, "cboTableState", 1);
                Ui.Type(s, "TxtTablesNo", "300", "TxtTablesName", "300", "TxtPersonNum", "4", "txtMin", "1", "txtMax", max);
                Ui.Btn(s, "BtnListTables", "OK");
            }
            // Rows come back as "TableNO|count". Each of 001 to 003 appearing once means the
            // second pass added only 003 and skipped the two that existed. The '00%' filter keeps
            // out a row numbered with the typed 300.
            Assert.Equal(new[] { "001|1", "002|1", "003|1" }, TestDb.Rows("select TableNO,count(*) from Tables where TableNO like '00%' group by TableNO"));
        }

        [Fact]
        public void FoodKindAddEditDeleteThenOfferedForANewDish()
        {
            Ui.Login("1", "insert into Sys_Dept(DeptNo,DeptName,Sys_DeptType_id) values('01','热菜部',0)");
            // Opening UCFood before any category exists checks that the list it shows at the end
            // reflects the categories as they are when it is reopened.
            Ui.Open("UCFood");   // opened before the categories exist
            var s = Ui.Open("UCFoodKind");
            // OK without a name saves nothing. The form stays in add mode, so the next steps fill
            // in the rest and press OK again without a fresh Add.
            Ui.Save(s, "BtnListFoodKind", "Add", "TxtFoodKindNo", "01");   // no name: refused
            Assert.Equal(0, Ui.N("select count(*) from FoodKind"));
            Ui.Pick(s, "cboDept", 1);
            Ui.F<CheckBox>(s, "chkCanChgQty").Checked = true;
            Ui.Type(s, "TxtFoodKindName", "热菜");
            Ui.Btn(s, "BtnListFoodKind", "OK");
            Assert.Equal(1, Ui.N("select count(*) from FoodKind join Sys_Dept using(Sys_Dept_id) where KindName='热菜' and CanChgQty=1"));
            Ui.Save(s, "BtnListFoodKind", "Add", "TxtFoodKindNo", "02", "TxtFoodKindName", "凉菜");
            string id = (string)TestDb.Value("select FoodKind_id from FoodKind where KindName='凉菜'");
            Ui.Row(s, "DgvFoodKindList", "FoodKind_id", id);
            Ui.Save(s, "BtnListFoodKind", "Edit", "TxtFoodKindName", "冷菜");
            Assert.Equal("冷菜", TestDb.Value("select KindName from FoodKind where FoodKind_id='" + id + "'"));
            Ui.Row(s, "DgvFoodKindList", "FoodKind_id", id);
            Ui.Del(s, "BtnListFoodKind");
            Assert.Equal(0, Ui.N("select count(*) from FoodKind where FoodKind_id='" + id + "'"));

            // After 冷菜 is deleted, only the placeholder and 热菜 remain, so the count is 2 and 热菜
            // sits at index 1.
            ComboBox kinds = Ui.F<ComboBox>(Ui.Open("UCFood"), "cbo_FoodKind");   // 请选择, 热菜
            Assert.Equal(2, kinds.Items.Count);
            Assert.Equal(1, kinds.FindStringExact("热菜"));
        }

        [Fact]
        public void FoodFeelGroupAndFeelAdd()
        {
            Ui.Login();
            var s = Ui.Open("UCFoodFeel");
            Ui.Type(s, "txt_FeelGroupNO", "01", "txt_FeelGroupName", "辣度");
            // The feel group is saved with the screen's own OK button, not the button list. Its
            // tree node is then selected, so the feel added next belongs to it.
            Ui.Click(s, "btn_OK");
            TreeView tv = Ui.F<TreeView>(s, "tv_FoodFeelGroup");
            tv.SelectedNode = tv.Nodes[0];
            Ui.Save(s, "talsavelBtnList1", "Add", "txt_FeelNO", "001", "txt_FeelName", "微辣");
            Assert.Equal(1, Ui.N("select count(*) from FoodFeel join FoodFeelGroup using(FoodFeelGroup_id) where FeelName='微辣' and FeelGroupName='辣度'"));
        }

        [Fact]
        public void FoodFeelSavedWithABlankSortGetsZero()
        {
            Ui.Login("1", "insert into FoodFeelGroup(FoodFeelGroup_id,FeelGroupNO,FeelGroupName,StationID,IsRevoked) values('S100001','01','辣度','S1',1)");
            var s = Ui.Open("UCFoodFeel");
            TreeView tv = Ui.F<TreeView>(s, "tv_FoodFeelGroup");
            tv.SelectedNode = tv.Nodes[0];
            // The sort field holds only a space, and the saved Sort is expected to be 0.
            Ui.Save(s, "talsavelBtnList1", "Add", "txt_FeelNO", "001", "txt_FeelName", "微辣", "txt_FFSort", " ");
            Assert.Equal(0, Ui.N("select Sort from FoodFeel where FeelName='微辣'"));
        }

        [Fact]
        public void WifiPalmAddAndPagerReachesPageTwo()
        {
            Ui.Login("1", "insert into WifiHost(HostName,StationID) values('基站','S1')");
            // The page size is set before the screen opens. The next Ui.Login writes the settings
            // file back, so the change does not reach other tests.
            XmlHelper.SetXmlValue("PageSize", "2");
            var s = Ui.Open("UCWifiPalm");
            // Only the palm number is typed: 01, 02 and 03.
            for (int i = 1; i <= 3; i++) Ui.Save(s, "talsavelBtnList1", "Add", "Txt_PalmNO", "0" + i);
            Assert.Equal(3, Ui.N("select count(*) from WifiPalm"));
            // With three rows and two to a page, the second page holds one row.
            Ui.Click(Ui.F<Control>(s, "talsavelPager1"), "btn_Next");
            Assert.Equal(1, Ui.F<DataGridView>(s, "dgv_PalmList").Rows.Count);
        }

        [Fact]
        public void OtherIncomeIsAnOrderOfTypeFive()
        {
            Ui.Login();
            // Other income is saved as an Orders row with OrderType 5 and a payment row in
            // OrderPayWay; both are checked below.
            Ui.Save(Ui.Open("UCOtherIncome"), "BtnListOrders", "Add", "txtTotalAmount", "66", "TxtRemark", "场地费");
            Assert.Equal(66.0, TestDb.Value("select TotalAmount from Orders where OrderType=5"));
            Assert.Equal("00QXT00011", TestDb.Value("select BillPayKind_id from OrderPayWay"));
        }

        [Fact]
        public void MenuEntryAddedUnderAGroup()
        {
            Ui.Login();
            var s = Ui.Open("UCMenu");
            // The parent group is given through the field's Tag as a long, while its text holds
            // only the group's display name. The saved Mparent is 3.
            Ui.F<Control>(s, "txt_Mparent").Tag = 3L;
            Ui.Save(s, "talsavelBtnList1", "Add", "txt_Mname", "菜品套餐", "txt_Murl", "UCFoodCombo", "txt_Mparent", "房台菜品");
            Assert.Equal(3, Ui.N("select Mparent from Sys_Menu where Murl='UCFoodCombo'"));
        }

        [Fact]
        public void StationWhoseAreaIsNotListedStillLoads()
        {
            // The station's area is moved to '99', an id no Sys_Area row has. The screen must
            // still load and show the telephone number.
            Ui.Login("1", "update Sys_Station set Sys_Area_id='99',Telephone='0571'");
            var s = Ui.Open("UCStation");
            Assert.Equal("0571", Ui.F<Control>(s, "txtTelephone").Text);
        }

        [Fact]
        public void NewBranchFromFrmAddStationThenStationSaved()
        {
            Ui.Login("1", "insert into Sys_Area values('01','浙江',1,0,1,'00'),('0101','杭州',1,1,1,'01')");
            var s = Ui.Open("UCStation");
            // FrmAddStation is modal, so its steps are queued before Btn_AddStation is clicked.
            // Index 2 is the child area 0101 under 浙江, as the combo comment lists, and the new
            // station's id is expected to start with that area id.
            Ui.Answer(f =>
            {
                Ui.Pick(f, "cboArea", 2);   // 请选择区域, 浙江, » 杭州
                Ui.Type(f, "txtStationName", "西湖店");
                Ui.Click(f, "ImgBtn_AddStation");
            });
            Ui.Click(s, "Btn_AddStation");
            string id = (string)TestDb.Value("select Sys_Station_id from Sys_StationAll where StationName='西湖店'");
            Assert.StartsWith("0101", id);

            // The same area and the new station are picked on the main screen before its telephone
            // is saved. Saving also writes the station id into the settings file's StationID.
            Ui.Pick(s, "cboArea", 2);
            Ui.Pick(s, "cboStation", 1);
            Ui.Type(s, "txtTelephone", "0571");
            Ui.Btn(s, "BtnListRole", "OK");
            Assert.Equal("0571", TestDb.Value("select Telephone from Sys_Station where Sys_Station_id='" + id + "'"));
            Assert.Equal(id, XmlHelper.GetXmlValue("StationID"));
        }
    }
}
