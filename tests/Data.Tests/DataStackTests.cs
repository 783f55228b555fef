using System;
using System.Data;
using System.Data.SQLite;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using Xunit;

namespace TALSAVEL.Tests
{
    /// <summary>BLL → TFactory → DAL (loaded by the DAL setting) → SQLite, on a fresh seeded database.</summary>
    public class DataStackTests
    {
        public DataStackTests() { TestDb.Reset(); }

        [Fact]
        public void SeededWorkTimeIsReadByName()
        {
            Sys_WorkTime wt = new Sys_WorkTimeBLL().GetSingleItem(1, new Sys_WorkTime { WorkTimeName = "中市" });
            Assert.Equal("06:00:00", wt.STime);
        }

        [Fact]
        public void MasterDataAddEditListPageDelete()
        {
            var bll = new FoodUnitBLL();
            for (int i = 1; i <= 3; i++)
                Assert.Equal("ok", bll.AddObj(new FoodUnit { FoodUnit_id = "S1000" + i, FoodUnitNO = "0" + i, FoodUnitName = "份" + i, StationID = "S1", IsRevoked = 1, Sort = i }));
            FoodUnit u = bll.GetSingleItem(new FoodUnit { FoodUnit_id = "S10002" });
            u.FoodUnitName = "盘";
            Assert.Equal("ok", bll.EditObj(u));
            Assert.Equal("盘", bll.GetAllItems()[1].FoodUnitName);

            int count;
            DataSet page = bll.GetPageList(2, 2, out count);
            Assert.Equal(3, count);
            Assert.Equal("S10003", page.Tables[0].Rows[0]["FoodUnit_id"]);

            Assert.Equal("ok", bll.DelObjs("'S10001','S10003'"));
            Assert.Single(bll.GetAllItems());
        }

        [Fact]
        public void DuplicateCheckFindsOtherRowsOnly()
        {
            var bll = new FoodUnitBLL();
            bll.AddObj(new FoodUnit { FoodUnit_id = "S10001", FoodUnitNO = "01", FoodUnitName = "份", StationID = "S1", IsRevoked = 1 });
            var same = new FoodUnit { FoodUnit_id = "S10001", FoodUnitNO = "09", FoodUnitName = "份" };
            Assert.Equal("S10001", bll.GetSingleItem(1, same).FoodUnit_id);   // a new row with that name is refused
            Assert.Null(bll.GetSingleItem(2, same).FoodUnit_id);              // editing the row itself is not
        }

        [Fact]
        public void OrderBatchIsOneTransaction()
        {
            var bll = new OrdersBLL();
            Assert.Equal("ok", bll.Edit("insert into Orders(Orders_id,TableID,TotalAmount) values('S12412140001','T1',88)",
                "update Orders set IsPayOff=1 where Orders_id='S12412140001'"));
            Assert.Equal(1, bll.GetSingleItem(new Orders { Orders_id = "S12412140001" }).IsPayOff);

            Assert.ThrowsAny<SQLiteException>(() => bll.Edit(
                "insert into Orders(Orders_id) values('S12412140002')", "insert into NoSuchTable values(1)"));
            Assert.Null(bll.GetSingleItem(new Orders { Orders_id = "S12412140002" }).Orders_id);
        }

        [Fact]
        public void SerialCounterCountsUpWhateverTheCase()
        {
            var bll = new SerialListBLL();
            Assert.Equal(1, bll.GetTableMaxOrder("orders"));
            Assert.Equal(2, bll.GetTableMaxOrder("Orders"));
        }

        [Fact]
        public void FoodViewJoinsKindAndUnit()
        {
            new FoodKindBLL().AddObj(new FoodKind { FoodKind_id = "S10001", KindNo = "01", KindName = "热菜", IsRevoked = 1 });
            new FoodUnitBLL().AddObj(new FoodUnit { FoodUnit_id = "S10001", FoodUnitNO = "01", FoodUnitName = "份", IsRevoked = 1 });
            new FoodBLL().AddObj(new Food { Food_id = "S10001", FoodNO = "001", FoodName = "鱼香肉丝", FoodKind_id = "S10001", FoodUnit_id = "S10001", Price = "28" });
            V_Food f = new V_FoodBLL().GetSingleItem(new V_Food { Food_id = "S10001" });
            Assert.Equal("热菜", f.KindName);
            Assert.Equal("份", f.FoodUnitName);
        }
    }
}
