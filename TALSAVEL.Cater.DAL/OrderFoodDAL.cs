/*
 * Maps rows of the OrderFood table to and from OrderFood objects, and runs the queries that
 * callers select with a mode number. SetBase hands every column to a maker object, and the string
 * that maker builds becomes the body of the insert and update statements. ReadBase turns each
 * reader row back into an object. The mode-driven GetAllItems and GetSingleItem overloads pick a
 * where clause or a whole query from the mode. They then bind a fixed set of named parameters
 * whether or not that SQL uses them. Comma-separated lists are split by SplitInList and expanded
 * into numbered parameters by InListNames and AddInListParameters, which must be given the same
 * list so that names and values line up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TALSAVEL.Cater.DAL
{
    public class OrderFoodDAL : TDALAdapter<OrderFood>
    {
        /// <summary>
        /// Adds all thirty columns, the key OrderFood_id included, to whichever maker it is given
        /// and returns that same maker. Add passes a fresh InsertMaker and Edit passes a fresh
        /// UpdateMaker, so a column added or removed here changes both statements at once.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, OrderFood obj)
        {
            maker.add("OrderFood_id", obj.OrderFood_id);
            maker.add("OrderID", obj.OrderID);
            maker.add("OldOrderID", obj.OldOrderID);
            maker.add("AddNum", obj.AddNum);
            maker.add("FoodNO", obj.FoodNO);
            maker.add("FoodName", obj.FoodName);
            maker.add("KindNo", obj.KindNo);
            maker.add("KindName", obj.KindName);
            maker.add("FoodUnitName", obj.FoodUnitName);
            maker.add("Price", obj.Price);
            maker.add("Quantity", obj.Quantity);
            maker.add("DisCount", obj.DisCount);
            maker.add("Amount", obj.Amount);
            maker.add("Describe", obj.Describe);
            maker.add("CanDisCount", obj.CanDisCount);
            maker.add("OrderTime", obj.OrderTime);
            maker.add("OrderEmpNo", obj.OrderEmpNo);
            maker.add("OrderEmpName", obj.OrderEmpName);
            maker.add("OrderType", obj.OrderType);
            maker.add("CauseNo", obj.CauseNo);
            maker.add("CauseName", obj.CauseName);
            maker.add("CancelCurrentNum", obj.CancelCurrentNum);
            maker.add("CancelAllNum", obj.CancelAllNum);
            maker.add("StationID", obj.StationID);
            maker.add("Brief", obj.Brief);
            maker.add("OrderFoodStr1", obj.OrderFoodStr1);
            maker.add("OrderFoodStr2", obj.OrderFoodStr2);
            maker.add("OrderFoodStr3", obj.OrderFoodStr3);
            maker.add("OrderFoodInt1", obj.OrderFoodInt1);
            maker.add("OrderFoodInt2", obj.OrderFoodInt2);
            maker.add("OrderFoodInt3", obj.OrderFoodInt3);
            return maker;
        }

        /// <summary>
        /// Builds one OrderFood from the reader's current row, so the caller must already have
        /// called Read and got true. Every column is looked up by name, so any query fed to this
        /// method must return all thirty names; the mode 9 query gives its aggregates aliases for
        /// this reason. A database null leaves that property at its default. Price, Quantity,
        /// Amount and the cancel counts are read as strings, while AddNum, DisCount, CanDisCount,
        /// OrderType and the three Int fields go through Convert.ToInt32.
        /// </summary>
        protected override OrderFood ReadBase(IDataReader dr)
        {
            OrderFood model = new OrderFood();
            if (!Convert.IsDBNull(dr["OrderFood_id"]))
                model.OrderFood_id = Convert.ToString(dr["OrderFood_id"]);

            if (!Convert.IsDBNull(dr["OrderID"]))
                model.OrderID = Convert.ToString(dr["OrderID"]);

            if (!Convert.IsDBNull(dr["OldOrderID"]))
                model.OldOrderID = Convert.ToString(dr["OldOrderID"]);

            if (!Convert.IsDBNull(dr["AddNum"]))
                model.AddNum = Convert.ToInt32(dr["AddNum"]);

            if (!Convert.IsDBNull(dr["FoodNO"]))
                model.FoodNO = Convert.ToString(dr["FoodNO"]);

            if (!Convert.IsDBNull(dr["FoodName"]))
                model.FoodName = Convert.ToString(dr["FoodName"]);

            if (!Convert.IsDBNull(dr["KindNo"]))
                model.KindNo = Convert.ToString(dr["KindNo"]);

            if (!Convert.IsDBNull(dr["KindName"]))
                model.KindName = Convert.ToString(dr["KindName"]);

            if (!Convert.IsDBNull(dr["FoodUnitName"]))
                model.FoodUnitName = Convert.ToString(dr["FoodUnitName"]);

            if (!Convert.IsDBNull(dr["Price"]))
                model.Price = Convert.ToString(dr["Price"]);

            if (!Convert.IsDBNull(dr["Quantity"]))
                model.Quantity = Convert.ToString(dr["Quantity"]);

            if (!Convert.IsDBNull(dr["DisCount"]))
                model.DisCount = Convert.ToInt32(dr["DisCount"]);

            if (!Convert.IsDBNull(dr["Amount"]))
                model.Amount = Convert.ToString(dr["Amount"]);

            if (!Convert.IsDBNull(dr["Describe"]))
                model.Describe = Convert.ToString(dr["Describe"]);

            if (!Convert.IsDBNull(dr["CanDisCount"]))
                model.CanDisCount = Convert.ToInt32(dr["CanDisCount"]);

            if (!Convert.IsDBNull(dr["OrderTime"]))
                model.OrderTime = Convert.ToString(dr["OrderTime"]);

            if (!Convert.IsDBNull(dr["OrderEmpNo"]))
                model.OrderEmpNo = Convert.ToString(dr["OrderEmpNo"]);

            if (!Convert.IsDBNull(dr["OrderEmpName"]))
                model.OrderEmpName = Convert.ToString(dr["OrderEmpName"]);

            if (!Convert.IsDBNull(dr["OrderType"]))
                model.OrderType = Convert.ToInt32(dr["OrderType"]);

            if (!Convert.IsDBNull(dr["CauseNo"]))
                model.CauseNo = Convert.ToString(dr["CauseNo"]);

            if (!Convert.IsDBNull(dr["CauseName"]))
                model.CauseName = Convert.ToString(dr["CauseName"]);

            if (!Convert.IsDBNull(dr["CancelCurrentNum"]))
                model.CancelCurrentNum = Convert.ToString(dr["CancelCurrentNum"]);

            if (!Convert.IsDBNull(dr["CancelAllNum"]))
                model.CancelAllNum = Convert.ToString(dr["CancelAllNum"]);

            if (!Convert.IsDBNull(dr["StationID"]))
                model.StationID = Convert.ToString(dr["StationID"]);

            if (!Convert.IsDBNull(dr["Brief"]))
                model.Brief = Convert.ToString(dr["Brief"]);

            if (!Convert.IsDBNull(dr["OrderFoodStr1"]))
                model.OrderFoodStr1 = Convert.ToString(dr["OrderFoodStr1"]);

            if (!Convert.IsDBNull(dr["OrderFoodStr2"]))
                model.OrderFoodStr2 = Convert.ToString(dr["OrderFoodStr2"]);

            if (!Convert.IsDBNull(dr["OrderFoodStr3"]))
                model.OrderFoodStr3 = Convert.ToString(dr["OrderFoodStr3"]);

            if (!Convert.IsDBNull(dr["OrderFoodInt1"]))
                model.OrderFoodInt1 = Convert.ToInt32(dr["OrderFoodInt1"]);

            if (!Convert.IsDBNull(dr["OrderFoodInt2"]))
                model.OrderFoodInt2 = Convert.ToInt32(dr["OrderFoodInt2"]);

            if (!Convert.IsDBNull(dr["OrderFoodInt3"]))
                model.OrderFoodInt3 = Convert.ToInt32(dr["OrderFoodInt3"]);

            return model;
        }

        /// <summary>
        /// Returns every row, unfiltered and unordered; the using block disposes the reader after
        /// the last row is mapped.
        /// </summary>
        public override IList<OrderFood> GetAllItems()
        {
            IList<OrderFood> list = new List<OrderFood>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand comm = db.GetSqlStringCommand("select * from OrderFood");
            using (IDataReader dr = db.ExecuteReader(comm))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }

        /// <summary> 
        /// 根据不同类型查找数据表所有对象 
        /// </summary> 
        /// <param name="id">请求类型 
        /// 0：根据id查找指定菜肴;1:菜肴点菜记录;2：产品加菜记录;4：今日取消菜肴;5:菜肴加菜记录;
        /// 6:菜肴点菜记录,不含做法;7:卡点折后记录;8:继续加菜;10:设备端原帐</param> 
        public override IList<OrderFood> GetAllItems(int id, OrderFood obj)
        {
            // Stays empty for a mode with no branch below, such as 11, and the query then returns
            // the whole table.
            string strWhere = string.Empty;
            // FoodNO is parsed as a comma list in every mode. For example, "'A1', B2" gives the
            // items A1 and B2 and the text "@FoodNOItem0,@FoodNOItem1". Mode 8 still binds the raw
            // FoodNO as one value, and mode 7 matches the list against OrderFood_id.
            IList<string> foodNos = SplitInList(obj.FoodNO);
            string foodNoList = InListNames("@FoodNOItem", foodNos.Count);
            if (id == 0)
            {
                strWhere = " where OrderFood_id=@OrderFood_id Order by KindNo,OrderTime ASC";
            }
            else if (id == 1)
            {
                // An OrderFoodStr1 of "1", after trimming, picks the Describe-first ordering; null
                // or any other value picks KindNo then OrderTime. Modes 2, 5 and 9 use the same
                // test.
                if (obj.OrderFoodStr1 != null && obj.OrderFoodStr1.Trim() == "1")//客户端
                {
                    strWhere = " where OrderID = @OrderID and OrderType = " + obj.OrderType + " Order by Describe,KindNo ASC";
                }
                else//Wifi
                {
                    strWhere = " where OrderID = @OrderID and OrderType = " + obj.OrderType + " Order by KindNo,OrderTime ASC";
                }
                
            }
                //产品加菜记录    
            else if (id == 2)
            {
                if (obj.OrderFoodStr1 != null && obj.OrderFoodStr1.Trim() == "1")//客户端
                {
                    strWhere = " where OrderID = @OrderID Order by Describe,KindNo ASC";
                }
                else//Wifi
                {
                    strWhere = " where OrderID = @OrderID Order by KindNo,OrderTime ASC";
                }
                
            }
            else if (id == 3)
            {
                // In this mode OrderID carries a table id, and the subquery picks the order with
                // the largest orders_id for that TableID.
                strWhere = " where OrderID = (select max(orders_id) from orders where TableID=@OrderID) Order by KindNo,OrderTime ASC";
            }
                //今日取消菜肴  
            else if (id == 4)
            {
                // OrderFoodStr1 and OrderFoodStr2 serve as exclusive time bounds on both the food
                // row and its parent order. Only rows with a negative CancelAllNum whose order has
                // OrderType 1 are kept.
                strWhere = " where CancelAllNum<0 and OrderTime>@OrderFoodStr1 and OrderTime<@OrderFoodStr2 and OrderID in (select Orders_id from Orders where OrderTime>@OrderFoodStr1 and OrderTime<@OrderFoodStr2 and OrderType=1)";
            }
            else if (id == 5)
            {
                if (obj.OrderFoodStr1 != null && obj.OrderFoodStr1.Trim() == "1")//客户端
                {
                    // AddNum is written into the text as a number, and the food numbers come from
                    // the numbered list parameters.
                    strWhere = " where foodno in (" + foodNoList + ") and orderid = @OrderID and addnum = " + obj.AddNum + " Order by Describe,KindNo ASC";
                }
                else//Wifi
                {
                    strWhere = " where foodno in (" + foodNoList + ") and orderid = @OrderID and addnum = " + obj.AddNum + " Order by KindNo,OrderTime ASC";
                }
                
            }
                //菜肴点菜记录
            else if (id == 6)
            {
                strWhere = " where foodno in (" + foodNoList + ") and orderid = @OrderID  Order by KindNo,OrderTime ASC";
            }
                //卡点折后记录  
            else if (id == 7)
            {
                // Uses the list parsed from FoodNO as a list of OrderFood_id values, not food
                // numbers.
                strWhere = " where OrderFood_id in (" + foodNoList + ") Order by KindNo,OrderTime ASC";
            }
            else if (id == 8)
            {
                // Binds FoodNO as a single value, so a comma list here would be compared as one
                // whole string.
                strWhere = " where OrderID = @OrderID and FoodNO=@FoodNO and OrderType = " + obj.OrderType + " Order by KindNo,OrderTime ASC";
            }
            else if (id == 10)
            {

                // Wrapping both sides in datetime() makes the stored text times compare as times.
                // Only type 1 rows whose order is also type 1 and has IsPayOff 0 are returned.
                strWhere = " where datetime(OrderTime) > datetime(@OrderFoodStr1) and datetime(OrderTime) < datetime(@OrderFoodStr2) and OrderType=1 and OrderID in (select Orders_id from Orders where datetime(OrderTime) > datetime(@OrderFoodStr1) and datetime(OrderTime) < datetime(@OrderFoodStr2) and IsPayOff=0 and OrderType=1)";
            }
            IList<OrderFood> list = new List<OrderFood>();
            Database db = NopDataHelper.CreateConnection();
            string sqlstr = string.Empty;
            // Mode 9 ignores strWhere and builds a grouped query instead. The listed food numbers
            // for one order are read in two union all halves: rows whose food name is outside the
            // two named ones, then rows that have them. These rows are grouped by name, Price,
            // CancelAllNum, OrderFoodStr2 and OrderFoodStr3. Quantity, amount and CancelAllNum are
            // summed, descriptions are joined with group_concat, and the largest OrderType is
            // kept.
            if (id == 9)
            {
                sqlstr = "select odrFood.orderfood_id as orderfood_id,odrFood.OrderID as OrderID,odrFood.OldOrderID as OldOrderID,odrFood.AddNum as AddNum,odrFood.FoodNO as FoodNO,odrFood.foodname as foodname,odrFood.KindName as KindName,odrFood.DisCount as DisCount,group_concat(odrFood.Describe) as Describe,odrFood.CanDisCount as CanDisCount,odrFood.OrderTime as OrderTime,odrFood.OrderEmpNo as OrderEmpNo,odrFood.OrderEmpName as OrderEmpName,max(odrFood.OrderType) as OrderType,odrFood.CauseNo as CauseNo,odrFood.CauseName as CauseName,odrFood.CancelCurrentNum as CancelCurrentNum,odrFood.StationID as StationID,odrFood.Brief as Brief,odrFood.OrderFoodStr1 as OrderFoodStr1,odrFood.OrderFoodStr2 as OrderFoodStr2,odrFood.OrderFoodStr3 as OrderFoodStr3,odrFood.OrderFoodInt1 as OrderFoodInt1,odrFood.OrderFoodInt2 as OrderFoodInt2,odrFood.OrderFoodInt3 as OrderFoodInt3,odrFood.price as price,odrFood.foodunitname as foodunitname,odrFood.KindNo,sum(odrFood.quantity) as quantity,sum(odrFood.amount) as amount,sum(odrFood.CancelAllNum) as cancelallnum from (select * from OrderFood  where foodno in (" + foodNoList + ") and orderid = @OrderID and foodname not in('餐具','餐巾纸') union all select * from OrderFood  where foodno in (" + foodNoList + ") and orderid = @OrderID and foodname in('餐具','餐巾纸') ) as odrFood group by odrFood.foodname,odrFood.Price,odrFood.CancelAllNum,odrFood.OrderFoodStr2,odrFood.OrderFoodStr3";
                if (obj.OrderFoodStr1 != null && obj.OrderFoodStr1.Trim() == "1")//客户端
                {
                    sqlstr += " Order by odrFood.Describe,odrFood.KindNo ASC";
                }
                else//Wifi
                {
                    sqlstr += " Order by odrFood.KindNo ASC";
                }
            }
            else
            {
                // Any branch that left strWhere empty returns the whole table.
                sqlstr = "select * from OrderFood " + strWhere;
            }
            try
            {
                // All five named parameters are added on every call, and the SQL uses only the
                // ones it references.
                DbCommand comm = db.GetSqlStringCommand(sqlstr);
                db.AddInParameter(comm, "@OrderFood_id", DbType.String, obj.OrderFood_id);
                db.AddInParameter(comm, "@OrderID", DbType.String, obj.OrderID);
                db.AddInParameter(comm, "@FoodNO", DbType.String, obj.FoodNO);
                db.AddInParameter(comm, "@OrderFoodStr1", DbType.String, obj.OrderFoodStr1);
                db.AddInParameter(comm, "@OrderFoodStr2", DbType.String, obj.OrderFoodStr2);
                // The count here must equal the count given to InListNames above; both come from
                // foodNos, so the placeholders and values stay paired.
                AddInListParameters(db, comm, "@FoodNOItem", foodNos);
                using (IDataReader dr = db.ExecuteReader(comm))
                {
                    while (dr.Read())
                    {
                        list.Add(ReadBase(dr));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// Reads only the first matching row. When no row matches it returns a new empty OrderFood
        /// instead of null, so callers check its fields rather than testing for null.
        /// </summary>
        public override OrderFood GetSingleItem(OrderFood obj)
        {
            OrderFood model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand comm = db.GetSqlStringCommand("select * from OrderFood where OrderFood_id=@OrderFood_id");
            db.AddInParameter(comm, "@OrderFood_id", DbType.String, obj.OrderFood_id);
            using (IDataReader dr = db.ExecuteReader(comm))
            {
                if (dr.Read())
                    model = ReadBase(dr);
                else
                    model = new OrderFood();
            }
            return model;
        }

        /// <summary> 
        /// 根据不同类型查找数据表单个对象 
        /// </summary> 
        /// <param name="id">请求类型 
        /// 0:根据id查找指定菜肴
        /// </param> 
        public override OrderFood GetSingleItem(int id, OrderFood obj)
        {
            // Only mode 0 sets a clause. For any other mode strWhere stays empty, and the method
            // returns the first row of the whole table, or an empty object when the table is
            // empty.
            string strWhere = string.Empty;
            if (id == 0)
            {
                strWhere = " where OrderFood_id=@OrderFood_id";
            }
            if (id == 0)
            {
                strWhere = " where OrderFood_id=@OrderFood_id";
            }
            OrderFood model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand comm = db.GetSqlStringCommand("select * from OrderFood" + strWhere);
            db.AddInParameter(comm, "@OrderFood_id", DbType.String, obj.OrderFood_id);
            using (IDataReader dr = db.ExecuteReader(comm))
            {
                if (dr.Read())
                    model = ReadBase(dr);
                else
                    model = new OrderFood();
            }
            return model;
        }

        /// <summary>
        /// Delegates unchanged to the base paging.
        /// </summary>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort,
            string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        /// <summary>
        /// 获取表的所有数据
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {
            // The mode is list[0] compared as a string. Modes "1" and "2" also need list[1], and
            // mode "1" needs list[2]. Any unrecognised mode falls to the default, which repeats
            // mode "0": the sum of Amount per TableID over unpaid orders of type 1.
            String strWhere = "";

            switch (list[0].ToString())
            {
                    //台桌模块
                case "0":
                    strWhere =
                        @"Select sum(a.Amount) as Amount,b.TableID From OrderFood a,orders b 
where  b.IsPayOff=0 and b.OrderType=1 and a.OrderType=1 and a.OrderID=b.orders_id group by b.TableID";
                    break;
                    //退菜模块
                case "1":
                    strWhere = "Select a.* From OrderFood a where a.OrderID=@OrderID";
                    // A list[2] of "-1" returns every row of the order whatever its AddNum; any
                    // other value is trimmed and bound as @AddNum to filter a single add round.
                    strWhere += (list[2].ToString().Trim() != "-1") ? " and a.AddNum=@AddNum" : "";
                    break;
                    //消费人数模块
                case "2":
                    // Reads the OrderPeople table, keyed by the card number passed in list[1].
                    strWhere = "Select a.* From OrderPeople a where a.Ucardnum=@Ucardnum";
                    break;
                case "3":
                    // Returns one row with one column: the distinct non-empty descriptions of type
                    // 1 rows joined by commas, with one more comma appended, so the descriptions a
                    // and b give "a,b,". Rows with the three listed FoodNo values are left out.
                    strWhere =
                        "Select group_concat(distinct Describe) || ',' as Describe From OrderFood where Describe <>'' and ordertype=1 and FoodNo not in ('YK00000001','ZFB0000001','DZHUI00001')";
                    break;
                    //获取房间没有填写“房间位置”的餐厅人员
                case "4":
                    // Reads the brief of WifiPerson rows whose brief is empty; this query takes no
                    // parameters.
                    strWhere =
                        "select brief from WifiPerson where brief='';";
                    break;
                default:
                    strWhere =
                        @"Select sum(a.Amount) as Amount,b.TableID From OrderFood a,orders b 
where  b.IsPayOff=0 and b.OrderType=1 and a.OrderType=1 and a.OrderID=b.orders_id group by b.TableID";
                    break;
            }
            Database db = NopDataHelper.CreateConnection();
            DbCommand comm = db.GetSqlStringCommand(strWhere);
            if (list[0].ToString() == "1")
            {
                db.AddInParameter(comm, "@OrderID", DbType.String, list[1].ToString());
                // @AddNum is bound even when the value is "-1" and the clause above was not added.
                db.AddInParameter(comm, "@AddNum", DbType.String, list[2].ToString().Trim());
            }
            else if (list[0].ToString() == "2")
            {
                db.AddInParameter(comm, "@Ucardnum", DbType.String, list[1].ToString());
            }
            // Returns the first result table, or null when the data set has no tables.
            DataSet ds = db.ExecuteDataSet(comm);
            if (ds != null && ds.Tables.Count > 0) return ds.Tables[0];
            else return null;
        }

        /// <summary>
        /// Delegates unchanged to the base count.
        /// </summary>
        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// Returns "ok" when the insert affects at least one row and "error" otherwise. No
        /// parameters are added to the command, so it runs exactly as the maker string reads.
        /// </summary>
        public override string Add(OrderFood obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = this.SetBase(new InsertMaker(), obj);
            DbCommand comm = db.GetSqlStringCommand("insert into OrderFood" + maker.getMakerString());
            int n = db.ExecuteNonQuery(comm);
            if (n > 0) return "ok";
            else return "error";
        }

        /// <summary>
        /// Updates the row keyed by OrderFood_id and returns "error" when no row has that id.
        /// </summary>
        public override string Edit(OrderFood obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = this.SetBase(new UpdateMaker(), obj);
            DbCommand comm =
                db.GetSqlStringCommand("update OrderFood set " + maker.getMakerString() + " where OrderFood_id=@OrderFood_id");
            db.AddInParameter(comm, "@OrderFood_id", DbType.String, obj.OrderFood_id);
            int n = db.ExecuteNonQuery(comm);
            if (n > 0) return "ok";
            else return "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            IList<string> idItems = SplitInList(ids);
            DbCommand comm = db.GetSqlStringCommand("delete from OrderFood where OrderFood_id in (" + InListNames("@IdItem", idItems.Count) + ")");
            AddInListParameters(db, comm, "@IdItem", idItems);
            int n = db.ExecuteNonQuery(comm);
            if (n > 0) return "ok";
            else return "error";
        }

        /// <summary>
        /// Splits on commas, trims each part and drops the empty ones. One pair of surrounding
        /// single quotes is removed and doubled quotes inside are undone, so " 'O''Neil' , x"
        /// yields O'Neil and x. A null input, or one made only of commas and spaces, gives an empty
        /// list.
        /// </summary>
        private static IList<string> SplitInList(string values)
        {
            List<string> items = new List<string>();
            if (values == null) return items;
            foreach (string part in values.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string item = part.Trim();
                if (item.Length == 0) continue;
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                items.Add(item);
            }
            return items;
        }

        private static string InListNames(string prefix, int count)
        {
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
                names[i] = prefix + i;
            return string.Join(",", names);
        }

        /// <summary>
        /// Binds each item as a string under the same numbered names that InListNames produces for
        /// this prefix and count.
        /// </summary>
        private static void AddInListParameters(Database db, DbCommand comm, string prefix, IList<string> items)
        {
            for (int i = 0; i < items.Count; i++)
                db.AddInParameter(comm, prefix + i, DbType.String, items[i]);
        }
    }
}
