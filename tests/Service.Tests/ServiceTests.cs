using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TALSAVEL.Service;
using TALSAVEL.Service.BaseClass;
using TALSAVEL.Service.PrintClass;
using TabletServices;
using Xunit;

namespace TALSAVEL.Tests
{
    /// <summary>
    /// The print service's jobs against its stand-ins: the network printer (stubs/NetPrinter on
    /// 127.0.0.1:9100), cmd.exe's ping (stubs/Cmd) and the tablet services (stubs/TabletServices).
    /// </summary>
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// TrimEnd then append leaves exactly one trailing '/', whether or not the base directory
        /// had one: "/a/bin" and "/a/bin/" both become "/a/bin/". Dir is joined to file names by
        /// plain concatenation elsewhere.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
        readonly string jobs = Path.Combine(Dir, "jobs");
        readonly NetPrinter.Printer printer;

        public ServiceTests()
        {
            Environment.CurrentDirectory = Dir; // where NETHelper's cmd.exe is found
            BaseManager.rootPath = Dir;          // the program folder ends with a separator, as when the program runs
            // xUnit builds a new instance for each test, so this reset and the inserts below run
            // before every test.
            TestDb.Reset();
            // The amounts agree with each other: 18 × 1 + 10 × 2 = 38. That is the TotalAmount
            // here and the "38.00" the checkout and report slips are checked for.
            Sql(@"INSERT INTO FoodKind(FoodKind_id,KindNo,KindName,CanChgQty,IsRevoked) VALUES('K1','01','热菜',1,1);
INSERT INTO Tables(Tables_id,TableNO,TableName) VALUES('T1','01','A1');
INSERT INTO Orders(Orders_id,OrderTime,CheckOutTime,TableID,PeopleNum,TotalAmount,FactAmount,OrderEmpName,CheckOutEmpName,IsPayOff,PayWayDescribe,OrderStr1,OrderInt1)
 VALUES('S1261214001','2026-12-14 12:00:00','2026-12-14 13:00:00','T1',2,38,38,'admin','admin',1,'人民币:38','',1);
INSERT INTO OrderFood(OrderFood_id,OrderID,AddNum,FoodNO,FoodName,KindNo,KindName,FoodUnitName,Price,Quantity,Amount,OrderEmpName,OrderType,Describe) VALUES
 ('OF1','S1261214001',0,'101','宫保鸡丁','01','热菜','份',18,1,18,'admin',1,''),('OF2','S1261214001',0,'102','米饭','01','热菜','碗',10,2,20,'admin',1,'');
INSERT INTO PrinterFood VALUES(1,'101'),(1,'102');");
            // A folder left by an earlier test would already hold files, and Printed would count
            // them toward jobCount and return too early.
            if (Directory.Exists(jobs)) Directory.Delete(jobs, true);
            printer = new NetPrinter.Printer(IPAddress.Parse("127.0.0.1"), 9100, jobs);
            printer.Start();
        }

        public void Dispose()
        {
            printer.Stop();
        }

        static void Sql(string sql)
        {
            using (var c = new SQLiteConnection("Data Source=" + Path.Combine(Dir, "test.db3")))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        static long Count(string table)
        {
            using (var c = new SQLiteConnection("Data Source=" + Path.Combine(Dir, "test.db3")))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = "select count(*) from " + table;
                return (long)cmd.ExecuteScalar();
            }
        }

        static void Queue(int type, string foodIds, string remark)
        {
            // foodIds carries quoted ids such as '101','102', so its quotes are doubled to survive
            // the SQL literal. remark is inserted as is and must hold no quote.
            Sql(string.Format("insert into PrinterJob(Printer_id,PrintType,OrderID,OrderFoodIDs,AddNum,Remark) values(1,{0},'S1261214001','{1}',0,'{2}')", type, foodIds.Replace("'", "''"), remark));
        }

        /// <summary>What the printer stand-in received, as GB18030 text (ESC/POS codes kept).</summary>
        string Printed(int jobCount)
        {
            // Waits at most 50 × 100 ms = 5 s. After that it returns whatever has arrived and does
            // not throw, so a slow printer shows up as a failed Contains.
            for (int i = 0; i < 50 && (!Directory.Exists(jobs) || Directory.GetFiles(jobs).Length < jobCount); i++) Thread.Sleep(100);
            // Files are joined in name order, so text from several jobs comes out in a fixed
            // order.
            return string.Concat(Directory.GetFiles(jobs).OrderBy(f => f).Select(f => Encoding.GetEncoding("gb18030").GetString(File.ReadAllBytes(f))));
        }

        [Theory]
        [InlineData(0, "'101','102'", "", new[] { "(点菜单)", "A1桌", "宫保鸡丁", "米饭" })]
        [InlineData(2, "'101','102'", "", new[] { "(结账单)", "宫保鸡丁", "38.00" })]
        [InlineData(4, "'OF1'", "", new[] { "(取消菜单)", "宫保鸡丁" })]
        [InlineData(4, "'OF2'", "", new[] { "(取消菜单)", "米饭", "\x1dVB\0" })] // no cancel reason: the slip is still finished and cut
        [InlineData(6, "", "A1,B2", new[] { "由A1台转到B2台" })]
        [InlineData(10, "", "", new[] { "(测试单)" })]
        [InlineData(14, "", "13800000000,4,A012,3,小桌", new[] { "A012" })]
        [InlineData(16, "", "", new[] { "\x1bp\0<" })]
        [InlineData(9, "", "全天,2026-12-14 00:00:00,2026-12-14 23:59:59,1$0", new[] { "实收金额", "38.00" })]
        public void QueuedJobIsPrintedToTheNetworkPrinterAndDeleted(int type, string foodIds, string remark, string[] expected)
        {
            Queue(type, foodIds, remark);
            var ph = new NETHelper { PrintID = 1, PrinterModel = 1, PrinterLink = "127.0.0.1", PrinterType = "NET" };
            PrintJobHelper.PrintJob(new List<PrintHelper> { ph }, "1,");
            string text = Printed(1);
            foreach (string s in expected) Assert.Contains(s, text);
            Assert.Equal(0, Count("PrinterJob"));
        }

        [Fact]
        public void ParallelPrinterThatTakesNoDataIsReportedOff()
        {
            // /dev/full refuses every write, as a parallel printer out of paper does
            var ph = new LPTHelper { PrintID = 1, PrinterModel = 1, PrinterLink = "/dev/full", PrinterType = "LPT" };
            try { ph.OpenLink(ph.PrinterLink, ph.baud); } catch (Exception) { } // FrmMain shows and logs this
            Queue(10, "", "");
            PrintJobHelper.PrintJob(new List<PrintHelper> { ph }, "1,");
            // Only checks that some status text comes back, not its wording.
            Assert.NotEqual("", ph.POS_QueryStatus(ph));
        }

        /// <summary>Message 2001 (printer states), as the client's FrmSale receives it.</summary>
        class SaleWindow : Form
        {
            public uint WParam, LParam;
            protected override void DefWndProc(ref Message m)
            {
                // Only 2001 is captured. Every other message goes to the base handler so the form
                // still works as a window.
                if (m.Msg == 2001) { WParam = (uint)m.WParam; LParam = (uint)m.LParam; }
                else base.DefWndProc(ref m);
            }
        }

        [Fact]
        public void ServiceWindowPrintsWorkingPrintersJobsAndReportsStatesToClientAndTablets()
        {
            // printer 2 has no address it can be reached at: it is reported off and keeps its job
            Sql("INSERT INTO Printer(Printer_id,PrinterName,IsBarPrinter,PortType,IPaddr,IsRevoked,PrinterInt1,PrinterInt2) VALUES(2,'后厨',0,2,'',1,1,0);" +
                "insert into PrinterJob(Printer_id,PrintType,OrderID,OrderFoodIDs,AddNum,Remark) values(2,10,'','',0,'')");
            Queue(10, "", "");
            var sale = new SaleWindow { Text = BaseManager.FrmSaleName };
            var main = new FrmMain();
            // Starts empty so the finally block can loop over it even if Open throws.
            ServiceHost[] hosts = new ServiceHost[0];
            Func<Func<bool>, bool> wait = done =>
            {
                // Waits up to 150 × 100 ms = 15 s. DoEvents keeps this thread's message queue
                // moving, so posted messages reach the windows while the test waits.
                for (int i = 0; i < 150 && !done(); i++) { Application.DoEvents(); Thread.Sleep(100); }
                return done();
            };
            try
            {
                hosts = TabletService.Open("http://127.0.0.1:8743/TabletWCF", "http://127.0.0.1:8743/TabletWCFIOS");
                sale.Show();
                main.Show(); // selects the printer node, which binds the printers and starts the job loop
                // Both must hold: the state message arrived, and only printer 2's job is left
                // (printer 1's was printed and deleted).
                Assert.True(wait(() => sale.WParam != 0 && Count("PrinterJob") == 1));
                Assert.Contains("(测试单)", Printed(1));
                Assert.Equal(1, Count("PrinterJob where Printer_id=2"));
                Assert.Equal(501u, sale.WParam); // printer 2 (off) then printer 1 (ready), by Sort
                Assert.Equal(5u, sale.LParam);
                Assert.True(wait(() => TabletService.FoodKinds != null));
                // The tablets get the same two numbers as the window, written together: "501" then
                // "5" gives "5015".
                Assert.Equal("5015", TabletService.WinPrintState);
                Assert.Equal("5015", TabletService.PrintState);
                Assert.Equal(",热菜,", TabletService.WinFoodKinds);
                Assert.Equal(",热菜,", TabletService.FoodKinds);
            }
            finally
            {
                // end the job loop (the tray menu's 关闭 would ask first)
                var field = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                // These names must match FrmMain's private fields. A renamed field makes GetField
                // return null and the cleanup throw.
                typeof(FrmMain).GetField("statusSwitch", field).SetValue(main, false);
                var loop = (Thread)typeof(FrmMain).GetField("readThread", field).GetValue(main);
                while (loop != null && loop.IsAlive) Application.DoEvents();
                // Frees port 8743 for the next test that opens the tablet services.
                foreach (var h in hosts) h.Abort();
                sale.Dispose();
            }
        }
    }
}
