/*
 * The constructor gives each test a fresh database seeded with Data, the session fields FrmLogin
 * would set, a business day around now and the printer list FrmSale expects. Screens are built
 * directly, hosted one at a time by Show, and driven by Call, which invokes their private handlers
 * by reflection and then pumps the message loop. F reads private fields, and OnDialog answers
 * modal dialogs from a timer. Assertions compare TestDb.Rows output, each row joined with "|".
 * Dispose fails a test if a handler threw on the UI thread while it ran.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.ModalFormSale;
using TALSAVEL.Cater.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALSAVEL.Tests
{
    /// <summary>Ordering (UCOrderDishes), checkout (UCOrderClose) and the bill list (UCOrderList) driven as the front desk does.</summary>
    public class OrderTests : IDisposable
    {
        /// <summary>
        /// Both public and non-public instance members are needed, because the handlers and fields
        /// the tests reach are private.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // 宫保鸡丁 with the feel 加辣 (+2 a portion), rice that takes no discount, beer; bar printer 1 and kitchen
        // printer 2 print them; a cashier who may give 20% and 100 off; waiter 小王 (tables, causes and the unit 份 are seeded).
        const string Data = "insert into FoodKind(FoodKind_id,KindNo,KindName,StationID,IsRevoked,Sort) values('S100001','01','热菜','S1',1,1),('S100002','02','酒水','S1',1,2);"
            + "insert into FoodFeelGroup(FoodFeelGroup_id,FeelGroupNO,FeelGroupName,StationID) values('S100001','01','口味','S1');"
            + "insert into FoodFeel(FoodFeel_id,FeelNO,FeelName,FoodFeelGroup_id,CalcType,CalcAmt,StationID,IsRevoked) values('S100001','11','加辣','S100001','+',2,'S1',1);"
            + "insert into Food(Food_id,FoodNO,FoodName,FoodKind_id,FoodUnit_id,Price,FeelGroup,CanDisCount,DisCount,IsRevoked) values"
            + "('S100001','1001','宫保鸡丁','S100001','S100001',28,'S100001',1,100,0),('S100002','1002','米饭','S100001','S100001',2,'0',0,100,0),('S100003','2001','啤酒','S100002','S100001',8,'0',1,100,0);"
            + "insert into PrinterFood(PrinterID,FoodID) values(1,'1001'),(1,'1002'),(1,'2001'),(2,'1001'),(2,'1002');"
            + "update Sys_Employee set DiscAllPercent=80,MaxDiscAmt=100,MaxOddment=5;"
            + "insert into Sys_Employee(Sys_Employee_id,EmpNo,EmpName,RoleIds,StationID,IsRevoked) values('S100009','101','小王','3','S1',1);";

        // an open bill on table 101: 宫保鸡丁 x2 (56, discountable) and rice x3 (6, not)
        const string Open = "insert into Orders(Orders_id,OrderTime,TableID,PeopleNum,StationID) values('S10001',datetime('now','localtime'),'S100001',2,'S1');"
            + "insert into OrderFood(OrderFood_id,OrderID,FoodNO,FoodName,KindNo,KindName,FoodUnitName,Price,Quantity,Amount,CanDisCount,OrderTime,OrderEmpName,Describe) values"
            + "('S1F1','S10001','1001','宫保鸡丁','01','热菜','份',28,2,56,1,datetime('now','localtime'),'管理员',''),('S1F2','S10001','1002','米饭','01','热菜','份',2,3,6,0,datetime('now','localtime'),'管理员','');"
            + "update Tables set TableState_id='S100002' where Tables_id='S100001';";

        /// <summary>
        /// The log helpers and the ThreadException handler are installed once per process. A static
        /// flag guards this, because each test builds a new instance and every constructor run
        /// would otherwise add another handler.
        /// </summary>
        static bool logging;
        /// <summary>
        /// uiError is static because the handler set up once writes to it. It is cleared for each
        /// test and checked in Dispose.
        /// </summary>
        static Exception uiError;
        Form host = new Form();

        public OrderTests()
        {
            // the program's folder ends with a separator; under Mono xunit's domain base does not
            BaseManager.rootPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            // The database is rebuilt and Data is applied before any screen exists, so every test
            // starts from the same dishes, printers and staff.
            TestDb.Reset();
            TestDb.Table(Data);
            if (!logging)
            {
                // as Program.Main does
                LogErrorHelper.InitLogError();
                LogActionHelper.InitLogAction();
                logging = true;
                // a screen's own handler that throws while the form runs fails the test
                Application.ThreadException += (s, e) => uiError = e.Exception;
            }
            uiError = null;
            // the session FrmLogin sets up after the licence check
            BaseManager.UserID = "admin";
            BaseManager.UserName = "管理员";
            BaseManager.UserRole = "1";
            BaseManager.StationID = "S1";
            // These flags are all off, the same string "0" assigned down the chain.
            BaseManager.IsCaterFast = BaseManager.IsTableNOYes = BaseManager.KeyPadShow = BaseManager.IsCaterUserCard = BaseManager.IsCaterUserAlipay = "0";
            BaseManager.DefaultPageColor = "#FFFFFF";
            BaseManager.GBCanWrite = "1";
            // the business day holds now (the shift moves it on)
            foreach (string key in new[] { "OrderDaySTime", "OrderSTime", "OrderDayETime", "OrderETime" })
                XmlHelper.SetXmlValue(key, DateTime.Now.AddHours(key.Contains("ETime") ? 2 : -2).ToString("yyyy-MM-dd HH:mm:ss"));
            // Each cached table is overwritten with null, so nothing cached during an earlier test
            // survives into this one.
            foreach (string key in new[] { "dtFoodView", "dtFoodKind", "dtFoodFeelView", "dtEmployees", "dtBillPayKind", "dtClientRoles" })
                CacheHelper.Add(key, null);
            // the printers as the print service reports them to FrmSale: bar 1, kitchen 2
            CacheHelper.Add("printIDStr", new[] { "1:true:吧台,", "2:true:厨房," });
            // The shared instances are cleared so that no screen reaches a form left over from the
            // previous test.
            FrmSale.Instance = null;
            UCDefault.Instance = null;
        }

        /// <summary>
        /// Dispose runs after each test. It closes the current host and then fails the test if any
        /// UI-thread exception was recorded.
        /// </summary>
        public void Dispose()
        {
            host.Dispose();
            Assert.Null(uiError);
        }

        [Fact]
        public void NewOrderOfTwoDishesWithAFeelIsSavedAndQueuedForPrinting()
        {
            UCOrderDishes uod = Dishes();
            TalsavelBtnPnl first = F<List<TalsavelBtnPnl>>(uod, "btnFoodList")[0];
            // Two clicks on the first dish button: the first chooses 宫保鸡丁 and puts its feels on
            // the buttons, the second picks 加辣 from that first button. Add with null keeps the
            // dish already chosen.
            Call(uod, "Btn_Food_Click", first, EventArgs.Empty);   // 宫保鸡丁: its feels take the buttons
            Call(uod, "Btn_Food_Click", first, EventArgs.Empty);   // 加辣
            Add(uod, null, "2");
            Add(uod, "1002", "1");
            Call(uod, "btn_sendOrderNow_Click");

            // The bill id is S1, then the business day's start date (OrderDaySTime, not today) as
            // yyMMdd, then 0001 for the first bill.
            string id = "S1" + Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime")).ToString("yyMMdd") + "0001";
            // The total is 62: 宫保鸡丁 at 28 plus 2 for 加辣 is 30 a portion, times 2 is 60, plus one
            // rice at 2.
            Assert.Equal(new[] { id + "|S100001|1|62|0|1" }, TestDb.Rows("select Orders_id,TableID,PeopleNum,TotalAmount,IsPayOff,OrderType from Orders"));
            Assert.Equal(new[] { "1001|30|2|60|0|11,加辣,+,2;|加辣|0", "1002|2|1|2|0|||0" },
                TestDb.Rows("select FoodNO,Price,Quantity,Amount,AddNum,Brief,Describe,OrderFoodStr1 from OrderFood order by FoodNO"));
            Assert.Equal("S100002", TestDb.Value("select TableState_id from Tables where Tables_id='S100001'"));
            // Both printers list 1001 and 1002 in PrinterFood, so each gets one job naming both
            // dishes.
            Assert.Equal(new[] { "1|0|" + id + "|'1001','1002'|0|现做", "2|0|" + id + "|'1001','1002'|0|现做" },
                TestDb.Rows("select Printer_id,PrintType,OrderID,OrderFoodIDs,AddNum,Remark from PrinterJob order by Printer_id"));
        }

        [Fact]
        public void AddingToAnOpenOrderRaisesAddNum()
        {
            UCOrderDishes uod = Dishes();
            Add(uod, "1002", "1");
            Call(uod, "btn_sendOrderNow_Click");
            string id = (string)TestDb.Value("select Orders_id from Orders");

            // Reopening with the bill id loads its saved lines. The beer added now, 2 × 8 = 16,
            // raises the total to 18, and only the new line gets AddNum 1 and a print job of its
            // own.
            uod = Dishes(id);
            Add(uod, "2001", "2");
            Call(uod, "btn_sendOrderNow_Click");
            Assert.Equal(new[] { id + "|18" }, TestDb.Rows("select Orders_id,TotalAmount from Orders"));
            Assert.Equal(new[] { "1002|0", "2001|1" }, TestDb.Rows("select FoodNO,AddNum from OrderFood order by FoodNO"));
            Assert.Equal(new[] { "'2001'|1" }, TestDb.Rows("select OrderFoodIDs,AddNum from PrinterJob where OrderFoodIDs like '%2001%'"));
        }

        [Fact]
        public void QuantityBelowOneAndAnEmptyOrderAreRefused()
        {
            UCOrderDishes uod = Dishes();
            // Sent with nothing ordered; the final count shows no bill was written.
            Call(uod, "btn_sendOrderNow_Click");
            Add(uod, "1002", "1");
            // Cutting the quantity below 1 leaves it at 1, and adding 0 portions leaves the
            // temporary list at its single rice line.
            Call(uod, "Btn_CutNum_Click");
            Assert.Equal("1", F<Control>(uod, "txt_FoodNum").Text);
            Add(uod, null, "0");
            Assert.Equal(1, F<DataTable>(uod, "foodTemporaryTable").Rows.Count);
            Assert.Equal(0L, TestDb.Value("select count(*) from Orders"));
        }

        [Fact]
        public void GiftDishIsFreeAndKeepsItsPriceForTheReports()
        {
            UCOrderDishes uod = Dishes();
            Add(uod, "1002", "3");
            // The handler is called with a null sender and the cell at column 2, row 0, the only
            // line, which selects it for the gift.
            Call(uod, "Dgv_TemporaryFoodList_CellClick", null, new DataGridViewCellEventArgs(2, 0));
            Call(uod, "btn_gift_Click");
            Call(uod, "btn_sendOrderNow_Click");
            // The gifted rice is stored with Price and Amount 0. Its price of 2 is kept in
            // OrderFoodStr1.
            Assert.Equal(new[] { "0|3|0|2|赠送" }, TestDb.Rows("select Price,Quantity,Amount,OrderFoodStr1,Describe from OrderFood"));
        }

        [Fact]
        public void CashWithDiscountAndRoundingSavesThePaidBill()
        {
            TestDb.Table(Open);
            UCOrderClose uoc = Checkout("S10001", "UCDefault");
            F<TalsavelPayModePnl>(uoc, "PMP_DisCount").Txt_PayMode.Text = "87";   // 13% off the 56 discountable: 7.28
            Pay(uoc, 0, "100");
            Settle(uoc);
            // Worked: 13% off the discountable 56 is 7.28, so 62 − 7.28 = 54.72. Rounding drops
            // 0.02 to reach 54.70, and 100 paid gives 45.30 change. The payment row records 54.7,
            // not the 100 handed over.
            Assert.Equal(new[] { "1|2|62|56|6|87|7.28|0.02|45.3|54.7|0|人民币:100.00;找零:45.30;|admin" },
                TestDb.Rows("select IsPayOff,PeopleNum,TotalAmount,DisTotalAmount,NoDisTotalAmount,Discount,DiscountAmount,Oddment,Change,FactAmount,IsInvoice,PayWayDescribe,CheckOutEmpNo from Orders"));
            Assert.Equal(new[] { "S10001|S100001|54.7" }, TestDb.Rows("select OrderID,BillPayKind_id,PayValue from OrderPayWay"));
            Assert.Equal("S100001", TestDb.Value("select TableState_id from Tables where Tables_id='S100001'"));
            Assert.Equal(new[] { "1|16|", "1|2|0$" }, TestDb.Rows("select Printer_id,PrintType,Remark from PrinterJob order by PrinterJob_id"));
        }

        [Fact]
        public void SplitPaymentWithChangeAddsUpToTheBillAndPayingLessIsRefused()
        {
            TestDb.Table(Open);
            UCOrderClose uoc = Checkout("S10001", "UCDefault");
            // 30 is less than 62, so settling is refused; the bill stays unpaid and no payment row
            // is written.
            Pay(uoc, 0, "30");
            Call(uoc, "Btn_Statement_Click");
            Assert.Equal(0, TestDb.Value("select IsPayOff from Orders"));
            Assert.Equal(0L, TestDb.Value("select count(*) from OrderPayWay"));

            // Pay sets the box's text rather than adding to it, so panel 0 now holds 50 in place
            // of the earlier 30. 32 on card plus 50 cash is 82, which gives 20 change.
            Pay(uoc, 1, "32");
            Pay(uoc, 0, "50");
            Settle(uoc);
            Assert.Equal(new[] { "1|62|20|人民币:50.00;银联卡:32.00;找零:20.00;" }, TestDb.Rows("select IsPayOff,FactAmount,Change,PayWayDescribe from Orders"));
            // Cash is recorded net of change, 50 − 20 = 30, so the payment rows add up to
            // FactAmount 62.
            Assert.Equal(new[] { "S100001|30", "S100002|32" }, TestDb.Rows("select BillPayKind_id,PayValue from OrderPayWay order by BillPayKind_id"));
            Assert.Equal(TestDb.Value("select FactAmount from Orders"), TestDb.Value("select sum(PayValue) from OrderPayWay"));
        }

        [Fact]
        public void RoundingOffTakesADecimalTypedKeyByKey()
        {
            TestDb.Table(Open);
            UCOrderClose uoc = Checkout("S10001", "UCDefault");
            TextBox box = F<TalsavelPayModePnl>(uoc, "PMP_GoZero").Txt_PayMode;
            // Each assignment is a separate text change, as keys would make it. The interim "0."
            // must be accepted for 0.8 to arrive; 62 − 0.80 gives 61.20.
            box.Text = "0";
            box.Text += ".";
            box.Text += "8";
            Assert.Equal("61.20", F<TalsavelPayModePnl>(uoc, "PMP_Total").TextRemark);
        }

        [Fact]
        public void RevokingDianpingWithNoSetupLeavesTheCheckoutUsable()
        {
            TestDb.Table(Open);
            UCOrderClose uoc = Checkout("S10001", "UCDefault");
            BaseManager.DZHUIToken = "";
            // Two dialogs are expected, the confirmation and then the setup error. The first
            // answer arms another timer for the second.
            OnDialog(f => OnDialog(null));   // 您确定撤销, then the setup error
            Call(uoc, "Btn_DZHUICancel_Click");
            Assert.True(uoc.Enabled);
            Assert.False(F<Control>(uoc, "pbWaiting").Visible);
        }

        [Fact]
        public void CancellingABillKeepsItsCauseAndFreesTheTable()
        {
            TestDb.Table(Open);
            UCDefault.Instance.uol = Show(new UCOrderList());
            // The form is given the bill by its number 0001, not by Orders_id S10001.
            FrmOrderCancel frm = new FrmOrderCancel { currentTableNo = "101", currentTableId = "S100001", currentorderID = "0001" };
            frm.Show();
            Application.DoEvents();
            // Index 1 is the cause saved as 客人退菜.
            F<ComboBox>(frm, "cbo_Cause").SelectedIndex = 1;
            OnDialog(null);
            Call(frm, "btn_OK_Click");
            // The cancelled bill becomes OrderType 2 and IsPayOff 1 with its total kept, and a job
            // of PrintType 5 carries the cause to printer 1.
            Assert.Equal(new[] { "2|1|62|客人退菜" }, TestDb.Rows("select OrderType,IsPayOff,TotalAmount,CancelDescribe from Orders"));
            Assert.Equal("S100001", TestDb.Value("select TableState_id from Tables where Tables_id='S100001'"));
            Assert.Equal(new[] { "1|5|客人退菜" }, TestDb.Rows("select Printer_id,PrintType,Remark from PrinterJob"));
        }

        [Fact]
        public void ReSettlingMakesANewBillThatPaysWithoutTakingTheTable()
        {
            // a paid bill; new guests have since opened the table
            TestDb.Table(Open + "update Orders set IsPayOff=1,FactAmount=62,CheckOutTime=datetime('now','localtime');");
            // The bill list is shown and stored in UCDefault.Instance.uol before the form runs.
            UCDefault.Instance.uol = Show(new UCOrderList());
            FrmOrderRePay frm = new FrmOrderRePay { currentorderID = "0001" };
            frm.Show();
            Application.DoEvents();
            F<Control>(frm, "txt_Cause").Text = "少收酒水";
            Call(frm, "btn_OK_Click");
            string id = frm.newOrdersId;
            // The old bill is marked OrderType 4 with the reason. The new bill is unpaid and
            // points back to 0001 through RePayOrderID, and its dishes are copied at their old
            // amounts.
            Assert.Equal(new[] { "S10001|4|1|少收酒水|", id + "|1|0||0001" },
                TestDb.Rows("select Orders_id,OrderType,IsPayOff,ifnull(RePayDescribe,''),ifnull(RePayOrderID,'') from Orders order by Orders_id"));
            Assert.Equal(new[] { "1001|56", "1002|6" }, TestDb.Rows("select FoodNO,Amount from OrderFood where OrderID='" + id + "' order by FoodNO"));

            UCOrderClose uoc = Checkout(id, "UCOrderList");
            Pay(uoc, 0, "62");
            Settle(uoc);
            Assert.Equal(1, TestDb.Value("select IsPayOff from Orders where Orders_id='" + id + "'"));
            // The table keeps the occupied state Open gave it, since paying a re-settled bill does
            // not free it.
            Assert.Equal("S100002", TestDb.Value("select TableState_id from Tables where Tables_id='S100001'"));
        }

        [Fact]
        public void DayIncomeTotalsTheListedBillsAndTheOpenDishes()
        {
            TestDb.Table(Open + "insert into Orders(Orders_id,OrderTime,CheckOutTime,TableID,PeopleNum,TotalAmount,DiscountAmount,Oddment,FactAmount,IsPayOff,StationID)"
                + " values('S10002',datetime('now','localtime'),datetime('now','localtime'),'S100001',3,100,10,0.5,89.5,1,'S1');");
            UCOrderList uol = Show(new UCOrderList());
            string[] seen = null;
            // The labels are read inside the dialog action, which runs before OnDialog answers,
            // while the income dialog is still open.
            OnDialog(f => seen = new[] { "lbl_Tabs", "lbl_OffTotalAmount", "lbl_OffDiscountAmount", "lbl_OffOddment", "lbl_OffFactAmount", "lbl_TotalPeopleNum", "lbl_OnAmount", "lbl_TotalAmount" }
                .Select(n => F<Control>(f, n).Text).ToArray());
            Call(uol, "btn_OrderIncome_Click");
            // Worked: two bills; the paid one gives 100, 10, 0.50 and 89.50. People are 2 + 3 = 5,
            // the open bill stands at 62, and the total is 89.50 + 62.00 = 151.50.
            Assert.Equal(new[] { "2", "100.00", "10.00", "0.50", "89.50", "5", "62.00", "151.50" }, seen);
        }

        [Fact]
        public void ListReprintsTheSelectedBillAndLinksPeopleToIt()
        {
            TestDb.Table(Open);
            UCOrderList uol = Show(new UCOrderList());
            // The list's current bill is the one open bill, so the reprint job names S10001 and
            // both its dishes.
            Call(uol, "btn_PrintOrder_Click");
            Assert.Equal(new[] { "1|1|S10001|'1001','1002'|管理员" }, TestDb.Rows("select Printer_id,PrintType,OrderID,OrderFoodIDs,Remark from PrinterJob"));

            FrmOrderPeople frm = new FrmOrderPeople();
            frm.Show();
            F<Control>(frm, "txt_OrderNo").Text = "0001";
            F<Control>(frm, "txt_PeopleName").Text = "张三";
            Call(frm, "btn_OK_Click");
            Assert.Equal("张三", frm.ScanPeopleName);
            Assert.Equal(new[] { "S10001|张三" }, TestDb.Rows("select OrderID,Uname from OrderPeople"));
        }

        /// <summary>The ordering screen on table 101, as the board's 点餐 opens it.</summary>
        UCOrderDishes Dishes(string orderId = null)
        {
            // When a bill id is given, its saved lines are loaded into orderFoodList before the
            // screen is shown, so the screen starts with them.
            UCOrderDishes uod = new UCOrderDishes { TabNo = "101", TabId = "S100001", OrderId = orderId };
            if (orderId != null)
                uod.orderFoodList = new OrderFoodBLL().GetAllItems(2, new OrderFood { OrderID = orderId, OrderFoodStr1 = "0" });
            return Show(uod);
        }

        /// <summary>F4 dish code (null: the dish chosen), F5 quantity, Enter.</summary>
        static void Add(UCOrderDishes uod, string foodNo, string num)
        {
            // With a null code the code box is left as it is, keeping the dish chosen through the
            // buttons.
            if (foodNo != null) F<Control>(uod, "txt_FoodNo").Text = foodNo;
            F<Control>(uod, "txt_FoodNum").Text = num;
            Call(uod, "Btn_FoodOK_Click");
        }

        /// <summary>The checkout screen as the board's 结账 (or the list's 结账) opens it.</summary>
        UCOrderClose Checkout(string orderId, string returnUc)
        {
            // The tests pass ReturnUc as "UCDefault" or "UCOrderList", matching where checkout was
            // opened from, and load the bill's lines before showing.
            return Show(new UCOrderClose
            {
                TabNo = "101", TabId = "S100001", TabType = "大厅-101", ReturnUc = returnUc, OrderId = orderId,
                orderFoodList = new OrderFoodBLL().GetAllItems(2, new OrderFood { OrderID = orderId, OrderFoodStr1 = "0" })
            });
        }

        static void Pay(UCOrderClose uoc, int kind, string amount)
        {
            // kind indexes the pay panels in their list order; the tests use panels 0 and 1.
            F<List<TalsavelPayModePnl>>(uoc, "pnlPayModeList")[kind].Txt_PayMode.Text = amount;
        }

        /// <summary>F5 结账, confirmed in FrmPayment.</summary>
        static void Settle(UCOrderClose uoc)
        {
            // The confirmation is modal, so its answer is armed before the click; the click would
            // otherwise block.
            OnDialog(null);
            Call(uoc, "Btn_Statement_Click");
        }

        /// <summary>Shows the screen in a form of its own, as FrmSale hosts one screen at a time.</summary>
        T Show<T>(T uc) where T : Control
        {
            // The previous host and its screen are disposed first, so only one screen lives at a
            // time.
            host.Dispose();
            host = new Form();
            host.Show();
            host.Controls.Add(uc);
            Application.DoEvents();
            return uc;
        }

        static T F<T>(object o, string name)
        {
            // GetField returns null for an unknown name, so a wrong field name fails here with a
            // NullReferenceException.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            // With no arguments, two nulls fill the (sender, e) parameters of an event handler.
            // DoEvents then lets queued UI work finish before the test asserts.
            o.GetType().GetMethod(name, All).Invoke(o, args.Length == 0 ? new object[] { null, null } : args);
            Application.DoEvents();
        }

        /// <summary>Runs act on the next modal dialog, then answers it with OK.</summary>
        static void OnDialog(Action<Form> act)
        {
            // The timer polls every 100 ms for the last visible modal form and stops at the first
            // one it finds, so each call answers exactly one dialog.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                if (f == null) return;
                t.Stop();
                // act runs before OK is set, so it can still read the dialog's controls or arm the
                // next answer.
                if (act != null) act(f);
                f.DialogResult = DialogResult.OK;
            };
            t.Start();
        }



    }
}
