/*
 * Drives the front-desk sale screen against a freshly reset SQLite test database. Login restores
 * the settings, resets the database and the static session state, shows the sale form and keeps
 * its table board. Most handlers and fields are private, so the tests reach them by reflection
 * through F and Call. Call pumps the message loop after each invocation so that the screen's
 * updates land before the assertions. Modal dialogs opened by a handler are answered by Answer,
 * which is armed before the blocking call. Outcomes are read back from the database through S and
 * from the board's tiles and grids.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALSAVEL.Tests
{
    /// <summary>The front desk as after login with 前台: FrmSale on the table board (UCDefault) and what its buttons open.</summary>
    public class FrontTests
    {
        /// <summary>
        /// Reaches private as well as public instance members; F and Call look members up with it.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Trimming and then appending '/' leaves exactly one trailing '/' whether or not the base
        /// directory already ends with one.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
        static readonly string Config = Path.Combine(Dir, "Config", "BaseConfig.xml");
        /// <summary>
        /// The settings file as it was when the class loaded. Login writes it back so that values
        /// changed by one test do not carry into the next.
        /// </summary>
        static readonly string Settings = File.ReadAllText(Config);
        // an open order on table 102 (S100002) with two portions of one dish and one of another
        const string OpenOrder = "UPDATE Tables SET TableState_id='S100002' WHERE Tables_id='S100002';"
            + "INSERT INTO Orders(Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderType,IsPayOff,StationID) VALUES('S12401010001','2024-01-01 12:00:00','S100002',3,42,1,0,'S1');"
            + "INSERT INTO OrderFood(OrderFood_id,OrderID,AddNum,FoodNO,FoodName,Price,Quantity,Amount,OrderTime,OrderType,CancelAllNum,StationID) VALUES"
            + "('S12401010001','S12401010001',0,'F01','鱼香肉丝',20,2,40,'2024-01-01 12:00:00',1,0,'S1'),('S12401010002','S12401010001',0,'F02','米饭',2,1,2,'2024-01-01 12:00:00',1,0,'S1');"
            + "INSERT INTO PrinterFood VALUES(1,'F01');";

        /// <summary>
        /// The board of the sale form shown by the last Login; Tile, Select and most reflection
        /// calls act on it.
        /// </summary>
        UCDefault board;

        /// <summary>
        /// Runs once for the class: the root path is set first, then both logs are initialised.
        /// </summary>
        static FrontTests()
        {
            BaseManager.rootPath = Dir;          // the program folder ends with a separator, as when the program runs
            LogErrorHelper.InitLogError();
            LogActionHelper.InitLogAction();
        }

        /// <summary>Fresh settings and database (plus rows), user of these roles, one printer reported by the service, FrmSale shown.</summary>
        void Login(string sql = null, string roles = "1")
        {
            // Restoring the settings file first means the XmlHelper writes below start from the
            // original values.
            File.WriteAllText(Config, Settings);
            TestDb.Reset();
            if (sql != null) TestDb.Value(sql);
            XmlHelper.SetXmlValue("OrderDaySTime", DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"));   // the business day, as FrmStart sets it
            XmlHelper.SetXmlValue("OrderDayETime", DateTime.Now.AddHours(23).ToString("yyyy-MM-dd HH:mm:ss"));
            // The list is copied before disposing because disposal removes each form from
            // OpenForms. This drops the previous test's sale form and dialogs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            BaseManager.UserID = "admin";
            BaseManager.UserName = "管理员";
            BaseManager.UserRole = roles;
            BaseManager.StationID = "S1";
            BaseManager.IsCaterFast = "0";
            BaseManager.CompanyID = "C1";
            CacheHelper.Add("dtClientRoles", null);
            // The first string lists printer 1, enabled, as 前台, and the second is empty. The
            // cancel-ticket test replaces this entry with more printers.
            CacheHelper.Add("printIDStr", new[] { "1:true:前台,", "" });
            // Both singletons are cleared so that FrmSale.Instance builds a new form and board
            // instead of returning the previous test's.
            UCDefault.Instance = null;
            FrmSale.Instance = null;
            FrmSale.flag = true;
            FrmSale.Instance.Show();
            // DoEvents lets the form finish loading; after that, UCDefault.Instance is the board
            // it placed.
            Application.DoEvents();
            board = UCDefault.Instance;
        }

        static T F<T>(object o, string name)
        {
            // An unknown name makes GetField return null, so this line throws and the test fails
            // at the lookup.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            // With no arguments the handler gets (null, EventArgs.Empty), the usual sender and
            // event args. A leading null means a parameterless method, so nothing is passed.
            // Otherwise the arguments go through as given. DoEvents then runs whatever the call
            // posted.
            o.GetType().GetMethod(method, All).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args[0] == null ? null : args);
            Application.DoEvents();
        }

        TalsavelBtnPnl Tile(string no)
        {
            // Single requires exactly one visible tile with that number; hidden tiles are ignored.
            return F<Control>(board, "pnl_Tables").Controls.OfType<TalsavelBtnPnl>().Single(t => t.Visible && t.TabNo == no);
        }

        void Select(string no)
        {
            // The tile itself is passed as sender, as a click on it would pass it.
            Call(board, "Btn_Tables_Click", Tile(no), EventArgs.Empty);
        }

        static void Row(object o, string grid, int index)
        {
            DataGridView g = F<DataGridView>(o, grid);
            // Clearing first leaves the chosen row as the only selected one. The current cell is
            // the row's first visible cell, because a DataGridView throws when CurrentCell is set
            // to a hidden cell.
            g.ClearSelection();
            g.CurrentCell = g.Rows[index].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.Rows[index].Selected = true;
        }

        /// <summary>Answers the next modal dialogs in turn.</summary>
        static void Answer(params Action<Form>[] steps)
        {
            // Each tick takes the most recently opened visible modal form other than the one
            // answered last, so a dialog that is still closing is not answered twice.
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            Timer t = new Timer { Interval = 100 };
            Form last = null;
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x != last && x.Visible);
                if (f == null) return;
                last = f;
                // The timer is stopped before the final step runs, so a later tick cannot call
                // Dequeue on the empty queue.
                if (queue.Count <= 1) t.Stop();
                queue.Dequeue()(f);
            };
            t.Start();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;


        static string S(string sql)
        {
            // Convert.ToString turns a null or DBNull result into an empty string.
            return Convert.ToString(TestDb.Value(sql));
        }

        /// <summary>
        /// Six visible tiles appear in table order. The open order gives 102 a different colour
        /// from the empty 101, and the state panel counts the other five tables as empty.
        /// </summary>
        [Fact]
        public void BoardShowsATilePerTableColouredByItsState()
        {
            Login(OpenOrder);
            Assert.Same(board, FrmSale.Instance.Controls.Find("PnlBody", true)[0].Controls[0]);
            Assert.Equal(new[] { "101", "102", "103", "104", "201", "202" }, F<Control>(board, "pnl_Tables").Controls.OfType<TalsavelBtnPnl>().Where(t => t.Visible).Select(t => t.TabNo));
            Assert.Equal(0xFF00FF00, (uint)Tile("102").BackColor.ToArgb());
            Assert.Equal(0xFF4682B4, (uint)Tile("101").BackColor.ToArgb());
            Assert.Equal("空台:5", F<Control>(board, "pnl_TablesState").Controls.OfType<TalsavelTableStatePnl>().First().TableStateTxt);
        }

        /// <summary>
        /// The bill label shows the order id S12401010001 without its first two characters. The
        /// 42.00 here equals both the stored total and 40 + 2.
        /// </summary>
        [Fact]
        public void SelectingAnOpenTableListsItsDishesAndTheMenu()
        {
            Login(OpenOrder);
            Select("102");
            Assert.Equal(2, F<DataGridView>(board, "Dgv_FoodList").Rows.Count);
            Assert.Equal("账单号:2401010001", F<Control>(board, "lbl_OdrNo").Text);
            Assert.Equal("总价:42.00", F<Control>(board, "lbl_ListTotalPrice").Text);
            Assert.True(F<Control>(board, "GBox_BtnList").Visible);
            Assert.Equal("大厅-102", board.currentTableType);
        }

        /// <summary>
        /// The first answer fills the move dialog with 103 and clicks OK through BeginInvoke. The
        /// click then runs after the tick returns, and the second answer can confirm the next modal
        /// dialog. Afterwards the order points to 103's id, 102 is back to S100001, and 103 and its
        /// tile hold S100002.
        /// </summary>
        [Fact]
        public void TableMoveTakesTheOrderToTheEmptyTable()
        {
            Login(OpenOrder);
            Select("102");
            Answer(f => { F<Control>(f, "txt_NewTable").Text = "103"; f.BeginInvoke((Action)(() => Call(f, "btn_OK_Click"))); }, Ok);
            Call(board, "Btn_turn_Click");
            Assert.Equal("S100003", S("SELECT TableID FROM Orders WHERE Orders_id='S12401010001'"));
            Assert.Equal("S100001", S("SELECT TableState_id FROM Tables WHERE TableNO='102'"));
            Assert.Equal("S100002", S("SELECT TableState_id FROM Tables WHERE TableNO='103'"));
            Assert.Equal("S100002", Tile("103").TabStateNo);
        }

        /// <summary>
        /// The cancel screen replaces the board in PnlBody. There are three tries on the 2-portion
        /// dish. Cancelling 1 with no cause chosen changes nothing. Cancelling 3, more than the 2
        /// ordered, changes nothing. Cancelling 2 with a cause zeroes quantity and amount, records
        /// -2, the cause name and OrderType 0. The total drops from 42 to 2, a PrintType 4 slip
        /// names the dish, and the grid keeps only the other dish.
        /// </summary>
        [Fact]
        public void CancelDishNeedsACauseAndKeepsTheCancelledCount()
        {
            Login(OpenOrder);
            Select("102");
            Call(board, "Btn_FoodCancel_Click");
            UCCancelFood ucf = (UCCancelFood)FrmSale.Instance.Controls.Find("PnlBody", true)[0].Controls[0];
            Row(ucf, "Dgv_OrderFoodList", 0);
            F<Control>(ucf, "txt_CancelNum").Text = "1";
            Call(ucf, "btn_OK_Click");
            Assert.Equal("2", S("SELECT Quantity FROM OrderFood WHERE OrderFood_id='S12401010001'"));
            F<ComboBox>(ucf, "cbo_Cause").SelectedIndex = 1;
            F<Control>(ucf, "txt_CancelNum").Text = "3";
            Call(ucf, "btn_OK_Click");
            Assert.Equal("2", S("SELECT Quantity FROM OrderFood WHERE OrderFood_id='S12401010001'"));
            F<Control>(ucf, "txt_CancelNum").Text = "2";
            Call(ucf, "btn_OK_Click");
            Assert.Equal("0.0|0.0|-2.0|客人退菜|0", S("SELECT Quantity||'|'||Amount||'|'||CancelAllNum||'|'||CauseName||'|'||OrderType FROM OrderFood WHERE OrderFood_id='S12401010001'"));
            Assert.Equal("2", S("SELECT TotalAmount FROM Orders WHERE Orders_id='S12401010001'"));
            Assert.Equal("'S12401010001'", S("SELECT OrderFoodIDs FROM PrinterJob WHERE PrintType=4"));
            Assert.Equal(1, F<DataGridView>(ucf, "Dgv_OrderFoodList").Rows.Count);
        }

        [Fact]
        public void CancelTicketReachesEachPrinterOnceWithThreeFrontPrinters()
        {
            Login(OpenOrder);
            CacheHelper.Add("printIDStr", new[] { "1:true:前台,2:true:吧台,3:true:收银,", "4:true:厨房," });
            Select("102");
            Call(board, "Btn_FoodCancel_Click");
            UCCancelFood ucf = (UCCancelFood)FrmSale.Instance.Controls.Find("PnlBody", true)[0].Controls[0];
            Row(ucf, "Dgv_OrderFoodList", 0);
            F<ComboBox>(ucf, "cbo_Cause").SelectedIndex = 1;
            F<Control>(ucf, "txt_CancelNum").Text = "1";
            Call(ucf, "btn_OK_Click");
            Assert.Equal("1,2,3,4", S("SELECT group_concat(Printer_id) FROM (SELECT Printer_id FROM PrinterJob WHERE PrintType=4 ORDER BY Printer_id)"));
        }

        [Fact]
        public void MoveDishOpensTheTargetTableWithANewOrder()
        {
            Login(OpenOrder);
            Select("102");
            Call(board, "Btn_Single_Click");
            UCTurnFood utf = (UCTurnFood)FrmSale.Instance.Controls.Find("PnlBody", true)[0].Controls[0];
            Row(utf, "Dgv_OrderFoodList", 0);
            F<Control>(utf, "txt_NewTable").Text = "104";
            Call(utf, "btn_OK_Click");
            string order = S("SELECT Orders_id FROM Orders WHERE TableID='S100004' AND IsPayOff=0");
            Assert.Equal(order, S("SELECT OrderID FROM OrderFood WHERE OrderFood_id='S12401010001'"));
            Assert.Equal("S12401010001", S("SELECT OrderID FROM OrderFood WHERE OrderFood_id='S12401010002'"));
            Assert.Equal("S100002", S("SELECT TableState_id FROM Tables WHERE TableNO='104'"));
            Assert.Equal("102,104", S("SELECT Remark FROM PrinterJob WHERE PrintType=3"));
            Assert.Equal("2.0|40.0", S("SELECT group_concat(TotalAmount,'|') FROM (SELECT TotalAmount FROM Orders ORDER BY TableID)"));
            Select("104");
            Assert.Equal(1, F<DataGridView>(board, "Dgv_FoodList").Rows.Count);
        }

        [Fact]
        public void HurryPostsTheTableAndQueuesTheSlip()
        {
            Login(OpenOrder);
            Select("102");
            Call(board, "Btn_Consum_Click");
            Assert.Equal("S100004|1", S("SELECT TableState_id||'|'||TableInt1 FROM Tables WHERE TableNO='102'"));
            Assert.Equal(1L, TestDb.Value("SELECT count(*) FROM PrinterJob WHERE PrintType=1 AND OrderID='S12401010001'"));
        }

        [Fact]
        public void TakenNumbersCountUpAndCallingSeatsTheFirst()
        {
            Login();
            Call(board, "IBtn_ShowTakePnl_Click");
            foreach (string phone in new[] { "13800000001", "13800000002" })
            {
                F<Control>(board, "txt_Phone").Text = phone;
                F<Control>(board, "txt_Num").Text = "2";
                Call(board, "Pnl_OK_Click");
            }
            Assert.Equal("1,2", S("SELECT group_concat(SerialID) FROM (SELECT SerialID FROM LineUser WHERE Type='A' ORDER BY SerialID)"));
            Assert.Equal("13800000001,2,A001,0,小桌(1-4人)", S("SELECT Remark FROM PrinterJob WHERE PrintType=14 ORDER BY PrinterJob_id"));
            Call(board, "BindTabPage", (object)null);
            Call(board, "AddCallBtns", (object)null);
            TalsavelLineUpCallBtn call = F<Control>(board, "Pnl_Call").Controls.OfType<TalsavelLineUpCallBtn>().First();
            Assert.Equal("下一位号码：A001号", call.CallNo);
            Call(board, "Btn_CallNo_Click", call.Btn_CallNo, EventArgs.Empty);
            Assert.Equal("1|0", S("SELECT group_concat(State,'|') FROM (SELECT State FROM LineUser ORDER BY SerialID)"));
        }

        [Fact]
        public void ABookingIsPlacedOnAnEmptyTable()
        {
            // Removing the store means the server starts empty, so the grid shows exactly the one
            // booking posted.
            File.Delete(Path.Combine(Dir, "bookings.json"));
            BookingServer api = new BookingServer(Path.Combine(Dir, "bookings.json"));
            Login();
            string url = XmlHelper.GetXmlValue("APPIFUrl");
            api.Start(new Uri(url).GetLeftPart(UriPartial.Authority) + "/");
            try
            {
                BaseManager.PostRequest(url, "action=addbooking&stationid=S1&businessid=C1&bookingname=张三&phone=13800000001&eatdate=2024-01-01$18:00&peoplenum=5&foods=F01:鱼香肉丝:20:2", 30000, Encoding.UTF8, Encoding.UTF8);
                Call(board, "Btn_Booking_Click");
                FrmBooking booking = FrmBooking.Instance;
                Assert.Equal(1, F<DataGridView>(booking, "Dgv_BookingTable").Rows.Count);
                Row(booking, "Dgv_BookingTable", 0);
                Call(booking, "Dgv_BookingTable_SelectionChanged");
                Answer(f => Call(f, "btn_Cancel_Click"), f => { F<Control>(f, "txt_NewTable").Text = "104"; Call(f, "btn_OK_Click"); });
                Call(booking, "btn_Plac_Click");
                Assert.True(booking.Enabled);      // cancelling 落单 leaves the booking screen usable
                Call(booking, "btn_Plac_Click");
                Assert.Equal("5|40.0|1", S("SELECT PeopleNum||'|'||TotalAmount||'|'||count(*) FROM Orders WHERE TableID='S100004' AND IsPayOff=0"));
                Assert.Equal("鱼香肉丝|2.0|40.0", S("SELECT FoodName||'|'||Quantity||'|'||Amount FROM OrderFood"));
                Assert.Equal("S100002", S("SELECT TableState_id FROM Tables WHERE TableNO='104'"));
                Select("104");
                Assert.Equal(1, F<DataGridView>(board, "Dgv_FoodList").Rows.Count);
                Assert.Contains("\"bookingnum\":\"0\"", BaseManager.PostRequest(url, "action=selbookingnum&stationid=S1&businessid=C1&bookingstate=0", 30000, Encoding.UTF8, Encoding.UTF8));
            }
            finally
            {
                // The server is stopped even when an assertion fails.
                api.Stop();
            }
        }

        [Fact]
        public void MenuButtonsFollowTheRolesPowers()
        {
            Login("INSERT INTO Sale_Role_Power(Sys_Role_id,UCName,UCControlName) VALUES(2,'UCDefault','Btn_Point');", "2");
            Assert.Equal("true", F<Control>(board, "Btn_Point").Tag);
            Assert.False(F<Control>(board, "Btn_Inc").Enabled);
            Assert.Equal("false", F<Control>(board, "Btn_Inc").Tag);
        }

        [Fact]
        public void HandheldOrderMessageRefreshesTheBoardAndTheOpenOrder()
        {
            Login();
            // Because no rows were seeded, 102 is empty, and board.uod is the ordering screen
            // opened on it.
            Select("102");                      // an empty table: the till opens ordering on it
            UCOrderDishes uod = board.uod;
            TestDb.Value(OpenOrder);                       // meanwhile a handheld orders two dishes on 102
            // the print service posts 2000 with "1"+table number to the window titled FrmSaleName (stubs/winapi)
            UCOrderClose.PostMessage((int)UCOrderClose.FindWindow(null, XmlHelper.GetXmlValue("FrmSaleName")), 2000, 1102, 0);
            // The loop pumps messages up to 50 times, 100 ms apart, about 5 seconds, until the
            // ordering screen has taken an order id.
            for (int i = 0; i < 50 && uod.OrderId == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            Assert.Equal("S100002", Tile("102").TabStateNo);
            Assert.Equal(2, F<DataGridView>(board, "Dgv_FoodList").Rows.Count);
            // The id, the station number and the bill label must all come from the order that
            // OpenOrder wrote.
            Assert.Equal("S12401010001|1|账单号:2401010001", uod.OrderId + "|" + uod.addStationNum + "|" + uod.lbl_billNo.Text);
        }
    }
}
