using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.UI;
using TALSAVEL.Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALSAVEL.Tests
{
    /// <summary>The shift hand-over's uploads and checkout's outside payments, against the stand-ins in stubs/.</summary>
    public class OutsideTests : IDisposable
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
        static readonly string[] Configs = { "BaseConfig.xml", "UploadConfig.xml" };
        static readonly string[] Settings = Configs.Select(c => File.ReadAllText(Dir + "Config/" + c)).ToArray();
        static bool logging;
        static Exception failure;   // of an action on a dialog

        // today: a paid bill (62 sold, 2 off, 60 paid) and an open one on table 101 (宫保鸡丁 x2 and rice x3: 62)
        const string Day = "insert into Orders(Orders_id,OrderTime,CheckOutTime,TableID,PeopleNum,TotalAmount,DiscountAmount,FactAmount,IsPayOff,StationID) values"
            + "('S10001',datetime('now','localtime','-2 hours'),datetime('now','localtime','-1 hours'),'S100002',2,62,2,60,1,'S1'),('S10002',datetime('now','localtime'),null,'S100001',2,0,0,0,0,'S1');"
            + "insert into OrderFood(OrderFood_id,OrderID,FoodNO,FoodName,KindNo,KindName,FoodUnitName,Price,Quantity,Amount,CanDisCount,OrderTime,OrderEmpName,Describe) values"
            + "('S1F1','S10001','1001','宫保鸡丁','01','热菜','份',28,2,56,1,datetime('now','localtime'),'管理员',''),('S1F2','S10001','1002','米饭','01','热菜','份',2,3,6,0,datetime('now','localtime'),'管理员',''),"
            + "('S1F3','S10002','1001','宫保鸡丁','01','热菜','份',28,2,56,1,datetime('now','localtime'),'管理员',''),('S1F4','S10002','1002','米饭','01','热菜','份',2,3,6,0,datetime('now','localtime'),'管理员','');"
            + "insert into OrderPayWay(OrderID,BillPayKind_id,PayValue,StationID) values('S10001','S100001',60,'S1');"
            + "update Tables set TableState_id='S100002' where Tables_id='S100001';";

        const string Key = "-----BEGIN RSA PRIVATE KEY-----\nMIIBOgIBAAJBANubjc0PsQQUDSlj95muvLtzI6I9zXROnBoflboEbM7jcdK5zxQvfoXKlSDixv6ni9Y+g2ZzZqjh4fs20e2CzQ8CAwEAAQJAHINE1PQNmqbz0oTtN+HtFTVs0frOOySdtfKV4RIEApRdlhlqMMuR45KGhEDOPn5WytJ6D1v3PZR0zCVtP0RH2QIhAP0l6q5ZaXXpKkLkitcV8WkrHvU2EcEj1x3I5jRxwLFtAiEA3hTn6OoD9a7/B1QpaNhMEwyQI9c01K2EPdC1uMAY5usCIQDIK+lMgCsiL4NZbbpTpWhFTvGl2GFlpd9+D9PoeGJ0aQIgVFVOB8WuAUMV93t/SiAxK16u8d1MY6MMv8ic6W6RRkcCIGfgdhY9sQNwamGcg7cVn+etU5899f9qpigO4403Gq6g\n-----END RSA PRIVATE KEY-----\n";

        readonly Form host = new Form();
        readonly List<Action> stops = new List<Action>();

        public OutsideTests()
        {
            // Mono's web requests may finish through the thread's synchronization context; with
            // the WinForms one, a SOAP call made in a click then waits on the very thread that
            // would end it and gives up after its one-minute timeout. The test thread keeps none.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            BaseManager.rootPath = Dir;
            for (int i = 0; i < Configs.Length; i++) File.WriteAllText(Dir + "Config/" + Configs[i], Settings[i]);
            TestDb.Reset();
            TestDb.Table(Day);
            if (!logging)
            {
                LogErrorHelper.InitLogError();
                LogActionHelper.InitLogAction();
                logging = true;
            }
            // the session FrmLogin sets up after the licence check
            BaseManager.UserID = "admin";
            BaseManager.UserName = "管理员";
            BaseManager.UserRole = "1";
            BaseManager.StationID = "S1";
            BaseManager.StationName = "总店";
            BaseManager.CompanyID = "00";
            BaseManager.IsCaterFast = BaseManager.IsTableNOYes = BaseManager.KeyPadShow = "0";
            BaseManager.IsCaterUserCard = BaseManager.IsCaterUserAlipay = BaseManager.GBCanWrite = "1";
            BaseManager.DefaultPageColor = "#FFFFFF";
            BaseManager.htCardBaseData = new System.Collections.Hashtable();
            foreach (string key in new[] { "OrderDaySTime", "OrderSTime", "OrderDayETime", "OrderETime" })
                XmlHelper.SetXmlValue(key, DateTime.Now.AddHours(key.Contains("E") ? 3 : -3).ToString("yyyy-MM-dd HH:mm:ss"));
            foreach (string key in new[] { "dtFoodView", "dtFoodKind", "dtFoodFeelView", "dtEmployees", "dtBillPayKind", "dtClientRoles" })
                CacheHelper.Add(key, null);
            CacheHelper.Add("printIDStr", new[] { "1:true:吧台," });
            FrmSale.Instance = null;
            UCDefault.Instance = null;
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            stops.ForEach(s => s());
        }

        [Fact]
        public void ShiftHandoverWithoutTheHeadOfficeQueuesTheReportAndMarksTheDayUploaded()
        {
            UCShift uc = Show(new UCShift());
            Assert.Equal("本地网络不通，不能上传数据！", F<Control>(uc, "lblConnectInfo").Text);

            F<RadioButton>(uc, "cRdo_Day").Checked = true;   // 全天
            Call(uc, "GBtn_TurnReportAndClear_Click");
            Assert.Equal(new[] { "1|9" }, TestDb.Rows("select Printer_id,PrintType from PrinterJob"));
            Assert.StartsWith("全天,", (string)TestDb.Value("select Remark from PrinterJob"));
            Assert.Equal(new[] { "S10001|1", "S10002|0" }, TestDb.Rows("select Orders_id,IsUpload from Orders order by Orders_id"));
        }

        [Fact]
        public void UploadSendsTheDayToTheHeadOfficeAndItsTotalsToTheMall()
        {
            UploadCenter.Center center = new UploadCenter.Center();
            center.Stations["S1"] = "ABCD";
            int port = center.Start(0);
            stops.Add(center.Stop);
            MallSales.Service mall = Mall("L1");
            Setup(port, "ABCD1234");

            UCShift uc = Show(new UCShift());
            uc.ImgBtn_Connection_Click(null, null);
            Until(() => F<Control>(uc, "lblConnectInfo").Text == "交接班数据上传完毕！");

            DataTable orders = center.Uploads.Single().Value.Tables["Orders"];
            Assert.Equal(new[] { "S10001" }, orders.Rows.Cast<DataRow>().Select(r => r["Orders_id"]));
            Assert.Equal(new[] { "S10001|1|1", "S10002|0|0" }, TestDb.Rows("select Orders_id,IsUpload,OrderInt2 from Orders order by Orders_id"));
            MallSales.Sale sale = mall.Sales.Single();
            Assert.Equal(new[] { 1m, 62m, 60m, 60m }, new[] { sale.Netqty, sale.Sellingamount, sale.Netamount, sale.Paidamount });
            Assert.Equal("数据上传至商城完毕！", F<Control>(uc, "lblThirdUploadInfo").Text);
        }

        [Fact]
        public void UnreachableHeadOfficeAndARefusingMallLeaveTheDayUnsent()
        {
            Mall("L2");
            Setup(FreePort(), "ABCD1234");
            UCShift uc = Show(new UCShift());
            uc.ImgBtn_Connection_Click(null, null);
            Assert.Equal("网络连接失败,数据未上传,请稍后重试！", F<Control>(uc, "lblConnectInfo").Text);
            Assert.Equal("会员号、用户或密码错误(1)", F<Control>(uc, "lblThirdUploadInfo").Text);
            Assert.Equal(new[] { "0|0" }, TestDb.Rows("select distinct IsUpload,OrderInt2 from Orders"));
        }

        [Fact]
        public void ValidCouponIsConsumedOnceAndItsVoucherLandsOnTheBill()
        {
            GroupBuy.Service gb = Coupons("APP1");
            UCOrderClose uoc = Checkout();
            Assert.True(VerifyDianping(uoc));
            Assert.True(gb.Coupons[0].Used);
            Assert.Equal(new[] { "S10002|DZ88100|DZ|0|100|1|88抵100,1234567890" },
                TestDb.Rows("select OrderID,FoodNO,KindNo,Amount,OrderFoodStr3,OrderFoodInt1,Describe from OrderFood where KindNo='DZ'"));
            Assert.Equal(100d, F<double>(uoc, "DZAmount"));
            Assert.DoesNotContain(gb.Requests, r => r.Contains("KEY1"));   // the secret only signs

            // the same coupon again: the platform says used, the register already has it
            Assert.False(VerifyDianping(uoc));
            Assert.Equal(1L, TestDb.Value("select count(*) from OrderFood where KindNo='DZ'"));
        }

        [Fact]
        public void MeituanCouponSignedWithAWrongSecretIsRefused()
        {
            GroupBuy.Service gb = Coupons("WRONG");
            string info = null;
            Dialogs(f =>
            {
                F<RadioButton>(f, "rdo_MT").Checked = true;
                F<Control>(f, "txt_MTBatchSerial1").Text = "123456789012";
                info = F<Control>(f, "lblMTBatchInfo1").Text;
                Call(f, "IBtn_MTBatchVerify_Click");
                Call(f, "IBtn_MTBatchVerifyCancel_Click");
            });
            Call(Checkout(), "Btn_GroupBuy_Click");
            Assert.Equal("签名错误", info);
            Assert.False(gb.Coupons[1].Used);
            Assert.Equal(0L, TestDb.Value("select count(*) from OrderFood where KindNo='MT'"));
        }

        [Fact]
        public void MeituanCouponOfAShopNamedWithAnAmpersandIsTaken()
        {
            GroupBuy.Service gb = Coupons("SECRET", "Li & Wang 总店");
            Dialogs(f =>
            {
                F<RadioButton>(f, "rdo_MT").Checked = true;
                F<Control>(f, "txt_MTBatchSerial5").Text = "123456789012";
                Call(f, "IBtn_MTBatchVerify_Click");
                Call(f, "IBtn_VerifyOK_Click");
            });
            Call(Checkout(), "Btn_GroupBuy_Click");
            Assert.True(gb.Coupons[1].Used);
            Assert.Equal(1L, TestDb.Value("select count(*) from OrderFood where KindNo='MT'"));
        }

        [Fact]
        public void MeituanCodeShortenedAfterItsCheckIsNotSentAsChecked()
        {
            Coupons("SECRET");
            string checkedInfo = null, info = null;
            Dialogs(f =>
            {
                F<RadioButton>(f, "rdo_MT").Checked = true;
                Control box = F<Control>(f, "txt_MTBatchSerial3");
                box.Text = "123456789012";
                checkedInfo = F<Control>(f, "lblMTBatchInfo3").Text;
                box.Text = "12345678901";
                Call(f, "IBtn_MTBatchVerify_Click");
                info = F<Control>(f, "lblMTBatchInfo3").Text;
                Call(f, "IBtn_MTBatchVerifyCancel_Click");
            });
            Call(Checkout(), "Btn_GroupBuy_Click");
            Assert.Contains("可以验证消费录入收银系统", checkedInfo);
            Assert.Equal(checkedInfo, info);
        }

        [Fact]
        public void MemberCardPaysFromItsBalanceOnlyAfterTheRightSmsCode()
        {
            CardService.Service cards = new CardService.Service();
            cards.Cards.Add(new CardService.Card { CardNo = "8800001", Mobile = "13800000000", Balance = 100, NeedPwd = true });
            int port = FreePort();
            cards.Start(port);
            stops.Add(cards.Stop);
            TestDb.Table("insert into Card(Card_id,CardName,ShopId,PosId,Url,CardStr1) values('YK','会员卡','ST1','P1','http://127.0.0.1:" + port + "/card/','pw');");
            UCOrderClose uoc = Checkout();

            Dialogs(f => Fill(f, "8800001"));
            Call(uoc, "Btn_Member_Click");
            Dialogs((Action<Form>)null);
            Call(uoc, "Btn_CardCancel_Click");
            Assert.Equal(0L, TestDb.Value("select count(*) from OrderFood where KindNo='YK'"));

            Dialogs(f => Fill(f, "8800001"));
            Call(uoc, "Btn_Member_Click");
            Assert.Equal(new[] { "62.00|" + "http://127.0.0.1:" + port + "/card/" }, TestDb.Rows("select OrderFoodStr2,Brief from OrderFood where KindNo='YK'"));

            // a wrong SMS code is refused and charges nothing (the dialog cancelled), the right one pays
            string refused = null;
            Dialogs(null, f =>
            {
                Call(f, "Btn_SendPWD_Click");
                Fill(f, "000000");
                Call(f, "btn_OK_Click");
                refused = F<Control>(f, "lblInfo").Text;
                Call(f, "btn_Cancel_Click");
            });
            Call(uoc, "Btn_Statement_Click");
            Assert.Equal("消费密码错误,请重新输入.", refused);
            Assert.Equal(100m, cards.Cards[0].Balance);
            Assert.Equal(0, TestDb.Value("select IsPayOff from Orders where Orders_id='S10002'"));

            // the card system timing out (state -2) leaves the bill open
            cards.TimingOut = true;
            Dialogs(null, f => { Call(f, "Btn_SendPWD_Click"); Fill(f, cards.Sms["13800000000"]); Call(f, "btn_OK_Click"); }, null);
            Call(uoc, "Btn_Statement_Click");
            Assert.Equal(0, TestDb.Value("select IsPayOff from Orders where Orders_id='S10002'"));
            cards.TimingOut = false;

            Dialogs(null, f => { Call(f, "Btn_SendPWD_Click"); Fill(f, cards.Sms["13800000000"]); Call(f, "btn_OK_Click"); });
            Call(uoc, "Btn_Statement_Click");
            Assert.Equal(38m, cards.Cards[0].Balance);
            Assert.Equal(new[] { "1|8800001|T000001" }, TestDb.Rows("select IsPayOff,OrderStr2,OrderStr3 from Orders where Orders_id='S10002'"));
        }

        [Fact]
        public void AlipayUnpaidLeavesTheBillOpenAndPaidSettlesIt()
        {
            Alipay.Service ali = new Alipay.Service();
            int port = FreePort();
            ali.Start(port);
            stops.Add(ali.Stop);
            File.WriteAllText(BaseManager.privateKeyPem = Dir + "cater_private_key.pem", Key);
            BaseManager.AlipayServerUrl = "http://127.0.0.1:" + port + "/gateway.do?charset=utf-8";
            BaseManager.AlipayAPPID = "2016000000000001";
            UCOrderClose uoc = Checkout();

            Dialogs(f => Fill(f, "287634438256643"), null);
            Call(uoc, "Btn_Alipay_Click");
            Assert.Equal(new[] { "alipay.trade.pay" }, ali.Requests);
            Assert.Equal(0L, TestDb.Value("select count(*) from OrderFood where KindNo='ZFB'"));
            Assert.Equal(0, TestDb.Value("select IsPayOff from Orders where Orders_id='S10002'"));

            ali.SetPaid("287634438256643");
            Dialogs(f => Fill(f, "287634438256643"), null);
            Call(uoc, "Btn_Alipay_Click");
            Assert.Equal(new[] { "62.00|62.00" }, TestDb.Rows("select OrderFoodStr2,OrderFoodStr3 from OrderFood where KindNo='ZFB'"));
            Assert.Equal(1, TestDb.Value("select IsPayOff from Orders where Orders_id='S10002'"));
        }

        [Fact]
        public void DianpingPaymentIsTakenOnlyOncePaidAndRefundVoidsIt()
        {
            DZHui.Service dz = new DZHui.Service { Token = "DZTOKEN", Aes = new AESHelper("0123456789abcdef") };
            int port = FreePort();
            dz.Start(port);
            stops.Add(dz.Stop);
            TestDb.Table("insert into GroupBuy(GroupBuy_id,GBName,appId,appKey,SpeedQueryUrl,SpeedVerifyUrl) values('DZHUI','大众闪惠','DZTOKEN','0123456789abcdef','http://127.0.0.1:" + port + "/dzhui/query','http://127.0.0.1:" + port + "/dzhui/refund');");
            typeof(FrmDZHui).Assembly.GetType("TALSAVEL.Cater.Program").GetField("myAESHelper").SetValue(null, new AESHelper("0123456789abcdef"));
            UCOrderClose uoc = Checkout();

            Dialogs(f => { Fill(f, "900001"); Call(f, "btn_OK_Click"); Assert.Equal("顾客尚未完成闪惠支付！", F<Control>(f, "lblInfo").Text); Call(f, "btn_Cancel_Click"); });
            Call(uoc, "Btn_DZHUI_Click");
            Assert.Equal(0L, TestDb.Value("select count(*) from OrderFood where KindNo='DZHUI'"));

            dz.SetPaid("900001", "62.00", "50.00");
            Dialogs(f => { Fill(f, "900001"); Call(f, "btn_OK_Click"); }, null);
            Call(uoc, "Btn_DZHUI_Click");
            Assert.Equal(new[] { "62.00|50.00|大众闪惠订单号900001|1" }, TestDb.Rows("select OrderFoodStr2,OrderFoodStr3,Describe,OrderType from OrderFood where KindNo='DZHUI'"));
            Assert.Equal(1, TestDb.Value("select IsPayOff from Orders where Orders_id='S10002'"));
        }

        MallSales.Service Mall(string key)
        {
            MallSales.Service mall = new MallSales.Service { LicenseKey = key, UserName = "u", Password = "p" };
            int port = FreePort();
            mall.Start(port);
            stops.Add(mall.Stop);
            foreach (string[] kv in new[] { new[] { "ThirdUploadData", "2" }, new[] { "NBKDUrl", "http://127.0.0.1:" + port + "/sales.asmx" }, new[] { "NBKDlicensekey", "L1" },
                new[] { "NBKDusername", "u" }, new[] { "NBKDpassword", "p" }, new[] { "NBKDstorecode", "ST1" }, new[] { "NBKDmallitemcode", "C01" } })
                XmlUploadHelper.SetXmlValue(kv[0], kv[1]);
            return mall;
        }

        static void Setup(int port, string keyNum)
        {
            XmlHelper.SetXmlValue("ServerIp", "127.0.0.1");
            XmlHelper.SetXmlValue("ServerPort", port.ToString());
            XmlHelper.SetXmlValue("KeyNum", keyNum);
            XmlHelper.SetXmlValue("ConnectionOverTime", "30000");
        }

        GroupBuy.Service Coupons(string meituanSecret, string shopName = "总店")
        {
            GroupBuy.Service gb = new GroupBuy.Service();
            gb.Shops["DZ"] = new[] { "APP1", "KEY1", "SHOP1" };
            gb.Shops["MT"] = new[] { "SECRET", "MTKEY", "POI1" };
            gb.Coupons.Add(new GroupBuy.Coupon { Platform = "DZ", Serial = "1234567890", DealName = "双人套餐", Price = "88", MarketPrice = "100" });
            gb.Coupons.Add(new GroupBuy.Coupon { Platform = "MT", Serial = "123456789012", DealName = "单人餐", Price = "40", MarketPrice = "50" });
            int port = FreePort();
            gb.Start(port);
            stops.Add(gb.Stop);
            string url = "http://127.0.0.1:" + port;
            TestDb.Table("insert into GroupBuy(GroupBuy_id,GBName,shopId,shopName,appId,appKey,VerifyUrl,SpeedQueryUrl,SpeedVerifyUrl,GroupBuyStr1,GroupBuyStr3,GroupBuyStr4) values"
                + "('DZ','大众点评','SHOP1','总店','APP1','KEY1','" + url + "/dz/verify','" + url + "/dz/speedquery','" + url + "/dz/speedverify','','" + url + "/dz/query',''),"
                + "('MT','美团','','" + shopName + "','" + meituanSecret + "','MTKEY','" + url + "/mt/verify','" + url + "/mt/query','','POI1','','');");
            return gb;
        }

        /// <summary>Checkout's 团购 button: the serial typed, 验证消费, then OK when it was taken.</summary>
        bool VerifyDianping(UCOrderClose uoc)
        {
            bool taken = false;
            Dialogs(f =>
            {
                F<Control>(f, "txt_DZBatchSerial1").Text = "1234567890";
                Call(f, "IBtn_DZBatchVerify_Click");
                taken = F<Control>(f, "IBtn_DZBatchVerifyOK").Visible;
                Call(f, taken ? "IBtn_VerifyOK_Click" : "IBtn_VerifyCancel_Click");
            });
            Call(uoc, "Btn_GroupBuy_Click");
            return taken;
        }

        UCOrderClose Checkout()
        {
            return Show(new UCOrderClose
            {
                TabNo = "101", TabId = "S100001", TabType = "大厅-101", ReturnUc = "UCDefault", OrderId = "S10002",
                orderFoodList = new OrderFoodBLL().GetAllItems(2, new OrderFood { OrderID = "S10002", OrderFoodStr1 = "0" })
            });
        }

        T Show<T>(T uc) where T : Control
        {
            host.Controls.Clear();
            host.Controls.Add(uc);
            Application.DoEvents();
            return uc;
        }

        static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static void Until(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(done());
        }

        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, All).Invoke(o, args.Length == 0 ? new object[] { null, null } : args);
            // not after a dialog closed itself: Mono's modal loop would miss its end
            if (!((Control)o).IsDisposed) Application.DoEvents();
            Exception e = failure;
            failure = null;
            if (e != null) throw e;
        }

        /// <summary>Types into the dialog's first text box.</summary>
        static void Fill(Control c, string text)
        {
            TextBox box = Boxes(c).First(b => b.Enabled);
            box.Text = text;
        }

        static IEnumerable<TextBox> Boxes(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => x is TextBox ? new[] { (TextBox)x } : Boxes(x));
        }

        /// <summary>Answers the next modal dialogs in turn: each action (null: none) works its dialog, which is then confirmed unless the action closed it.
        /// The timer goes on ticking: Mono's modal loop notices a disposed dialog only at its next message.</summary>
        void Dialogs(params Action<Form>[] acts)
        {
            Queue<Action<Form>> todo = new Queue<Action<Form>>(acts ?? new Action<Form>[] { null });
            Form last = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                if (f == null || f == last || todo.Count == 0) return;
                last = f;
                Action<Form> act = todo.Dequeue();
                try { if (act != null) act(f); }
                catch (Exception e) { failure = e; }
                if (!f.IsDisposed && f.Visible) f.DialogResult = failure == null ? DialogResult.OK : DialogResult.Cancel;
            };
            t.Start();
            stops.Add(t.Dispose);
        }



    }
}
