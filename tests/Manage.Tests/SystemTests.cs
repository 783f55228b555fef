/*
 * These tests drive the management screens through Ui: they log in, open a page by name, type into
 * and click named controls, and answer message boxes. Results are then read back from the XML
 * settings, from the database through TestDb, or from files under Ui.Dir.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.UI;
using Xunit;

namespace TALSAVEL.Tests
{
    /// <summary>Settings, the SQL box, database backup and restore, and the bill search.</summary>
    public class SystemTests
    {
        [Fact]
        public void ConfigSavesSettingsAndRunsItsSqlBox()
        {
            Ui.Login();
            var s = Ui.Open("UCConfig");
            // Type takes alternating control names and values.
            Ui.Type(s, "txt_CompanyName", "湘味馆", "Txt_DefPwd", "654321");
            Ui.Click(s, "Btn_Ok");
            Assert.Equal("654321", XmlHelper.GetXmlValue("DefPwd"));
            // The company name is stored as the AreaName of area '00', not in the XML settings.
            Assert.Equal("湘味馆", TestDb.Value("select AreaName from Sys_Area where Sys_Area_id='00'"));

            // a stock role that is no longer listed: the whole page is still saved, the role kept
            XmlHelper.SetXmlValue("FoodStockRoleIDs", "9");
            // The page is reopened so it loads the role id 9 written just above; saving must keep
            // that id even though no listed role matches it.
            s = Ui.Open("UCConfig");
            Ui.Type(s, "Txt_Tablet", "1");
            Ui.Click(s, "Btn_Ok");
            Assert.Equal("1", XmlHelper.GetXmlValue("Tablet"));
            Assert.Equal("9", XmlHelper.GetXmlValue("FoodStockRoleIDs"));

            // Both statements run in one go, and the update depends on the row that the insert
            // creates.
            Ui.Type(s, "txt_sql", "insert into TableFloor(TableFloor_id) values('F9');update TableFloor set FloorName='二楼' where TableFloor_id='F9'");
            Ui.Click(s, "Btn_ExecuteSQL");
            Assert.Equal("二楼", TestDb.Value("select FloorName from TableFloor where TableFloor_id='F9'"));
        }

        [Fact]
        public void BackupIsListedByItsNoteAndRestoredOverTheDatabase()
        {
            Ui.Login();
            string db = Ui.Dir + "SqliteData/Cater.db3", backups = Ui.Dir + "DBBackUP";
            Directory.CreateDirectory(Ui.Dir + "SqliteData");
            // The backup folder is emptied so that Single() finds only the backup made here.
            if (Directory.Exists(backups)) Directory.Delete(backups, true);
            // The database file only holds the text "before", so the test checks that restore
            // copies the bytes back.
            File.WriteAllText(db, "before");
            var s = Ui.Open("UCdbBackup");
            Ui.Click(s, "Btn_BackUp");
            Ui.Type(s, "Txt_Remark", "月结");
            Ui.Click(s, "Btn_OK");
            string file = Directory.GetFiles(backups).Single();
            Assert.EndsWith("月结.db3", file);

            File.WriteAllText(db, "after");
            Ui.Click(s, "Btn_Restore");
            ListBox list = Ui.F<ListBox>(s, "lbo_Files");
            // The list shows 14 digits followed by the note, without the .db3 extension.
            Assert.Matches(@"^\d{14}月结$", list.Text);
            list.SelectedIndex = 0;
            // Ahead of the restore, the static field frmStart of TALSAVEL.Cater.Program is set
            // through reflection to a new FrmStart.
            typeof(FormMain).Assembly.GetType("TALSAVEL.Cater.Program").GetField("frmStart").SetValue(null, new FrmStart());
            // This queues OK as the answer to the confirmation box that the restore raises.
            Ui.Answer(Ui.Ok);
            Ui.Click(s, "Btn_OK");   // then the program closes to restart through the updater
            Assert.Equal("before", File.ReadAllText(db));
        }

        [Fact]
        public void BillSearchOnTheOnlineSourceShowsTheBillsDishesAndPayKinds()
        {
            // The seed holds one paid bill in the B tables, with one dish and 50 paid with pay
            // kind K9 (挂账).
            Ui.Login("1", "insert into OrdersB(OrdersB_id,OrderTime,TableID,OrderType,IsPayOff,TotalAmount) values('S12401010001','2024-01-01 12:00','T1',1,1,50);"
                + "insert into OrderFoodB(OrderFoodB_id,OrderID,FoodNO,FoodName) values('S12401010001','S12401010001','101','宫保鸡丁');"
                + "insert into BillPayKind(BillPayKind_id,PayKindName) values('K9','挂账');"
                + "insert into OrderPayWayB(OrderID,BillPayKind_id,PayValue,StationID) values('S12401010001','K9',50,'S1')");
            // Setting OrderSource to B points the search at the B tables.
            XmlHelper.SetXmlValue("OrderSource", "B");
            var s = Ui.Open("UCSearchBill");
            Ui.Type(s, "dtpSTime", "2024-01-01 00:00", "dtpETime", "2024-01-02 00:00");
            Ui.Click(s, "btn_WhereSel");
            // Selecting the order row whose OrderFrom is B fills the dish and payment grids
            // checked below.
            Ui.Row(s, "Dgv_Order", "OrderFrom", "B");
            Assert.Equal(1, Ui.F<DataGridView>(s, "Dgv_OdrFood").Rows.Count);
            Assert.Equal("挂账", Ui.F<DataGridView>(s, "Dgv_PayWay").Rows[0].Cells["PayKindName"].Value);
        }
    }
}
