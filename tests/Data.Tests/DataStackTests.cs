/*
 * Every test drives the business layer against a database that the constructor reseeds, so each
 * one starts from the same seed rows. The tests check rows the seed supplies, a master-data round
 * trip with paging, the two duplicate-check modes, multi-statement batches that commit or fail as
 * one, payments keyed by order and pay kind, numbering counters under parallel callers, and a view
 * that joins kind and unit names onto a food.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Data.SQLite;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using Xunit;

namespace TALSAVEL.Tests
{
    /// <summary>BLL → TFactory → DAL (loaded by the DAL setting) → SQLite, on a fresh seeded database.</summary>
    public class DataStackTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Reset runs before every test and no test
        /// sees rows another one added.
        /// </summary>
        public DataStackTests() { TestDb.Reset(); }

        [Fact]
        public void SeededWorkTimeIsReadByName()
        {
            // Mode 1 matches on the name alone, as the duplicate-check test shows, so the seed
            // must hold a work time named 中市 that starts at 06:00:00.
            Sys_WorkTime wt = new Sys_WorkTimeBLL().GetSingleItem(1, new Sys_WorkTime { WorkTimeName = "中市" });
            Assert.Equal("06:00:00", wt.STime);
        }

        [Fact]
        public void MasterDataAddEditListPageDelete()
        {
            var bll = new FoodUnitBLL();
            int seeded = bll.GetAllItems().Count;
            // This adds ids T90001 to T90003 with Sort 901 to 903, all on top of whatever the seed
            // already holds.
            for (int i = 1; i <= 3; i++)
                Assert.Equal("ok", bll.AddObj(new FoodUnit { FoodUnit_id = "T9000" + i, FoodUnitNO = "T" + i, FoodUnitName = "测试" + i, StationID = "S1", IsRevoked = 1, Sort = 900 + i }));
            FoodUnit u = bll.GetSingleItem(new FoodUnit { FoodUnit_id = "T90002" });
            u.FoodUnitName = "测试盘";
            Assert.Equal("ok", bll.EditObj(u));
            Assert.Equal("测试盘", bll.GetSingleItem(new FoodUnit { FoodUnit_id = "T90002" }).FoodUnitName);

            int count;
            // Page 1 is given seeded + 2 rows, one fewer than the table now holds, while count
            // reports the full total of seeded + 3; the test expects the edited row T90002 to come
            // first.
            DataSet page = bll.GetPageList(1, seeded + 2, out count);
            Assert.Equal(seeded + 3, count);
            Assert.Equal("T90002", page.Tables[0].Rows[0]["FoodUnit_id"]);

            // DelObjs takes an already-quoted, comma-separated id list; removing two of the three
            // added rows leaves seeded + 1.
            Assert.Equal("ok", bll.DelObjs("'T90001','T90003'"));
            Assert.Equal(seeded + 1, bll.GetAllItems().Count);
        }

        [Fact]
        public void DuplicateCheckFindsOtherRowsOnly()
        {
            var bll = new FoodUnitBLL();
            bll.AddObj(new FoodUnit { FoodUnit_id = "T90001", FoodUnitNO = "T1", FoodUnitName = "测试份", StationID = "S1", IsRevoked = 1 });
            // This row has the same id and name as the stored one but a different number.
            var same = new FoodUnit { FoodUnit_id = "T90001", FoodUnitNO = "T9", FoodUnitName = "测试份" };
            Assert.Equal("T90001", bll.GetSingleItem(1, same).FoodUnit_id);   // a new row with that name is refused
            Assert.Null(bll.GetSingleItem(2, same).FoodUnit_id);              // editing the row itself is not
        }

        [Fact]
        public void OrderBatchIsOneTransaction()
        {
            var bll = new OrdersBLL();
            // An object array is a statement followed by its parameters in order: @p0 =
            // T92412140001, @p1 = 1, @p2 = "A'1". The quote in A'1 must read back unchanged.
            Assert.Equal("ok", bll.Edit("insert into Orders(Orders_id,TableID,TotalAmount) values('T92412140001','T1',88)",
                new object[] { "update Orders set IsPayOff=@p1, TurnDescribe=@p2 where Orders_id=@p0", "T92412140001", 1, "A'1" }));
            Orders o = bll.GetSingleItem(new Orders { Orders_id = "T92412140001" });
            Assert.Equal(1, o.IsPayOff);
            Assert.Equal("A'1", o.TurnDescribe);

            // The second statement names a missing table, so Edit throws; the next assert shows
            // the first insert was rolled back too.
            Assert.ThrowsAny<SQLiteException>(() => bll.Edit(
                "insert into Orders(Orders_id) values('T92412140002')", "insert into NoSuchTable values(1)"));
            // A lookup that finds nothing gives an object whose id is null rather than null
            // itself.
            Assert.Null(bll.GetSingleItem(new Orders { Orders_id = "T92412140002" }).Orders_id);
        }

        [Fact]
        public void EditingOnePaymentOfASplitBillLeavesTheOther()
        {
            var bll = new OrderPayWayBLL();
            bll.AddObj(new OrderPayWay { OrderID = "T1", BillPayKind_id = "S100001", PayValue = "30", StationID = "S1" });
            bll.AddObj(new OrderPayWay { OrderID = "T1", BillPayKind_id = "S100002", PayValue = "32", StationID = "S1" });
            // The edit targets the pair OrderID T1 and pay kind S100002, so only that payment goes
            // from 32 to 40.
            Assert.Equal("ok", bll.EditObj(new OrderPayWay { OrderID = "T1", BillPayKind_id = "S100002", PayValue = "40", StationID = "S1" }));
            Assert.Equal(new[] { "S100001|30", "S100002|40" }, TestDb.Rows("select BillPayKind_id,PayValue from OrderPayWay where OrderID='T1' order by BillPayKind_id"));
        }

        [Fact]
        public void SerialCounterCountsUpWhateverTheCase()
        {
            var bll = new SerialListBLL();
            // On a fresh database, "orders" gives 1 and "Orders" then gives 2, which shows both
            // spellings share one counter.
            Assert.Equal(1, bll.GetTableMaxOrder("orders"));
            Assert.Equal(2, bll.GetTableMaxOrder("Orders"));
        }

        [Fact]
        public void CountersHandOutEachNumberOnceUnderConcurrentCalls()
        {
            // The till and the tablet service take queue and order numbers at the same time.
            var got = new ConcurrentBag<string>();
            // 80 iterations each take two numbers, 160 in all; the L and S prefixes keep equal
            // values from the two counters apart, so 160 distinct strings means no counter handed
            // out a number twice.
            Parallel.For(0, 80, new ParallelOptions { MaxDegreeOfParallelism = 4 }, i =>
            {
                got.Add("L" + new LineTableBLL().GetTableMaxOrder("1"));
                got.Add("S" + new SerialListBLL().GetTableMaxOrder("orders"));
            });
            Assert.Equal(160, got.Distinct().Count());
        }

        [Fact]
        public void FoodViewJoinsKindAndUnit()
        {
            // Kind and unit share the id T90001 but live in different tables; the food refers to
            // both, and the view must supply their names.
            new FoodKindBLL().AddObj(new FoodKind { FoodKind_id = "T90001", KindNo = "T1", KindName = "热菜", IsRevoked = 1 });
            new FoodUnitBLL().AddObj(new FoodUnit { FoodUnit_id = "T90001", FoodUnitNO = "T1", FoodUnitName = "份", IsRevoked = 1 });
            new FoodBLL().AddObj(new Food { Food_id = "T90001", FoodNO = "T001", FoodName = "鱼香肉丝", FoodKind_id = "T90001", FoodUnit_id = "T90001", Price = "28" });
            V_Food f = new V_FoodBLL().GetSingleItem(new V_Food { Food_id = "T90001" });
            Assert.Equal("热菜", f.KindName);
            Assert.Equal("份", f.FoodUnitName);
        }
    }
}
