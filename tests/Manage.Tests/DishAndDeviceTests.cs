/*
 * Drives back-office screens through the Ui helper. Each test logs in with a role and seed SQL,
 * opens a screen by its class name, works its fields and buttons, and checks the database rows or
 * files it leaves. Kind seeds a category and Dish adds one dish to it; Kind is public so
 * FormMainTests can reuse it. Files are written under Ui.Dir, the folder that also holds test.db3.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using TALSAVEL.Cater.UI;
using Xunit;

namespace TALSAVEL.Tests
{
    /// <summary>Dishes, their pictures and sold-out state, printer routing, reports and the tablet package.</summary>
    public class DishAndDeviceTests
    {
        /// <summary>
        /// Category S100001, kind number 01. Dish adds dish 101 to it at price 28.
        /// </summary>
        public const string Kind = "insert into FoodKind(FoodKind_id,KindNo,KindName,StationID,IsRevoked,CanChgQty) values('S100001','01','热菜','S1',1,1);";
        const string Dish = Kind + "insert into Food(Food_id,FoodNO,FoodName,FoodKind_id,FoodUnit_id,Price,IsRevoked) values('S100001','101','宫保鸡丁','S100001','S100001',28,0);";

        [Fact]
        public void FoodAddEditDelete()
        {
            Ui.Login("1", Kind);
            var s = Ui.Open("UCFood");
            Ui.Btn(s, "talsavelBtnList1", "Add");
            Ui.Pick(s, "cbo_FoodKind", 1);
            Ui.Pick(s, "cbo_FoodUnit", 1);
            Ui.Type(s, "txt_FoodNO", "101", "txt_FoodName", "宫保鸡丁", "txt_Price", "28");
            Ui.Btn(s, "talsavelBtnList1", "OK");
            Ui.Row(s, "dgv_Food", "Food_id", TestDb.Value("select Food_id from Food where FoodNO='101'"));
            Ui.Save(s, "talsavelBtnList1", "Edit", "txt_Price", "30");
            Assert.Equal(30.0, TestDb.Value("select Price from Food"));
            Ui.Del(s, "talsavelBtnList1");
            Assert.Equal(0, Ui.N("select count(*) from Food"));
        }

        [Fact]
        public void DishEditedFromTheWholeListMovesItsPrinterRouting()
        {
            Ui.Login("1", Dish + "insert into FoodKind(FoodKind_id,KindNo,KindName,StationID,IsRevoked) values('S100002','02','凉菜','S1',1);"
                + "insert into Food(Food_id,FoodNO,FoodName,FoodKind_id,FoodUnit_id,Price,IsRevoked) values('S100002','102','拍黄瓜','S100002','S100001',8,0);"
                + "update Food set FeelGroup='0';insert into PrinterFood values(1,'101'),(1,'102')");
            var s = Ui.Open("UCFood");
            string id = Ui.F<DataGridView>(s, "dgv_Food").Rows[1].Cells["Food_id"].Value.ToString();   // the list shows both kinds
            Ui.Row(s, "dgv_Food", "Food_id", id);
            Ui.Save(s, "talsavelBtnList1", "Edit", "txt_FoodNO", "109");   // reloads with only this dish's kind
            Assert.Equal("109", TestDb.Value("select FoodNO from Food where Food_id='" + id + "'"));
            Assert.Equal(1, Ui.N("select count(*) from PrinterFood where FoodID='109'"));
        }

        [Fact]
        public void SoldOutMovesADishBothWays()
        {
            Ui.Login("1", Dish);
            var s = Ui.Open("UCSoldOut");
            ListBox usable = Ui.F<ListBox>(s, "lbo_UsableFood"), sold = Ui.F<ListBox>(s, "lbo_BlockUpFood");
            usable.SelectedIndex = 0;
            Ui.Click(s, "btn_SOne");
            Assert.Equal(1, Ui.N("select IsRevoked from Food"));
            sold.SelectedIndex = 0;
            Ui.Click(s, "btn_DOne");
            Assert.Equal(0, Ui.N("select IsRevoked from Food"));
        }

        [Fact]
        public void DishPictureIsStoredWithItsThumbnail()
        {
            Ui.Login("1", Dish);
            string pic = Ui.Dir + "dish.png";
            using (var b = new System.Drawing.Bitmap(200, 100)) b.Save(pic, System.Drawing.Imaging.ImageFormat.Png);
            var s = Ui.Open("UCFoodPictrue");
            Ui.Type(s, "Txt_ResName", "宫保鸡丁");
            Ui.F<Control>(s, "Txt_ResName").Tag = "S100001";
            Ui.Set(s, "picPath", pic);   // as the file dialog of Btn_SelPic leaves them
            Ui.Set(s, "picSuffix", ".png");
            Ui.Click(s, "Btn_OK");
            string url = (string)TestDb.Value("select ResUrl from Rescource where Id='S100001'");
            Assert.True(File.Exists(Ui.Dir + "Rescource/" + url));
            Assert.True(File.Exists(Ui.Dir + "Rescource/s_" + url));
        }

        [Fact]
        public void DishPictureEditedInPlaceStaysTheFirstShown()
        {
            Ui.Login();
            Assert.Empty(Ui.F<ListBox>(Ui.Open("UCFoodPictrue"), "lbo_Food").Items);   // opens with no category

            Ui.Login("1", Dish + "insert into Rescource(ResName,TypeID,ResUrl,ResFirstShow,Id,StationID) values('宫保鸡丁',1,'a.png',1,'101','S1'),('宫保鸡丁',1,'b.png',0,'101','S1')");
            Directory.CreateDirectory(Ui.Dir + "Rescource");
            using (var b = new System.Drawing.Bitmap(20, 10)) b.Save(Ui.Dir + "Rescource/a.png", System.Drawing.Imaging.ImageFormat.Png);
            var s = Ui.Open("UCFoodPictrue");
            Ui.F<ListBox>(s, "lbo_Food").SelectedIndex = 0;
            Ui.Click(s, "lbo_Food");
            Ui.Row(s, "dgv_FoodPic", "ResUrl", "a.png");
            // The cell-click handler is private, so it is invoked directly with column 3 of row 0,
            // as a click on that row would call it.
            s.GetType().GetMethod("dgv_FoodPic_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(s, new object[] { Ui.F<DataGridView>(s, "dgv_FoodPic"), new DataGridViewCellEventArgs(3, 0) });
            Ui.Type(s, "Txt_Sort", "5");
            Ui.Click(s, "Btn_OK");
            Assert.Equal(5, Ui.N("select Sort from Rescource where ResUrl='a.png'"));
            Assert.Equal(1, Ui.N("select ResFirstShow from Rescource where ResUrl='a.png'"));
        }

        [Fact]
        public void PrinterRoutesACategoryAndATable()
        {
            Ui.Login("1", Dish + "update PrinterStyle set PartPrn=1");   // the counter printer also prints kitchen parts
            var s = Ui.Open("UCPrintFood");
            Ui.Click(Ui.F<Panel>(s, "Pnl_PrintList").Controls[0]);
            Ui.F<TreeView>(s, "Tv_FoodTypeList").Nodes[0].Checked = true;
            Assert.Equal("101", TestDb.Value("select FoodID from PrinterFood"));

            var t = Ui.Open("UCPrintTable");
            Ui.Click(Ui.F<Panel>(t, "Pnl_PrintList").Controls[0]);
            Ui.F<ListBox>(t, "lbo_NotSelectTable").SelectedIndex = 0;
            Ui.Click(t, "btn_SOne");
            Assert.Equal(1, Ui.N("select count(*) from PrinterTable"));
        }

        [Fact]
        public void CommissionReportIsQueuedAsAPrinterJob()
        {
            Ui.Login("1", Dish + "insert into FoodFeel(FoodFeel_id,FeelNO,FeelName,StationID) values('S100001','801','王师傅','S1')");
            UCDefault.Instance.Pnl_Print.Controls.Add(new Button());   // the front desk's print service runs
            var s = Ui.Open("UCReportPrint");
            Ui.Click(s, "GBtn_CommissionReport");
            Assert.Equal(15, Ui.N("select PrintType from PrinterJob"));
        }

        [Fact]
        public void TabletPackageHoldsTheEmptiedDatabase()
        {
            Ui.Login("1", "insert into Orders(Orders_id,TableID) values('S12401010001','T1')");
            foreach (string d in new[] { "CaterTabletWCFIOS", "Rescource", "SqliteData" }) Directory.CreateDirectory(Ui.Dir + d);
            File.Copy(Ui.Dir + "test.db3", Ui.Dir + "SqliteData/Cater.db3", true);
            System.Diagnostics.Process.Start("mono", "\"" + Ui.Dir + "WinRAR.exe\" /register").WaitForExit();   // the archiver's install
            var s = Ui.Open("UCIOSData");
            Ui.Click(s, "Btn_CreateData");
            using (ZipArchive zip = ZipFile.OpenRead(Ui.Dir + "CaterTabletWCFIOS/rescource.zip"))
                Assert.Contains(zip.Entries, e => e.Name == "Cater.db3");
            Assert.Equal(0, Ui.N("select count(*) from Orders", Ui.Dir + "Rescource/Cater.db3"));
        }
    }
}
