/*
 * Reads and writes the OrderPeople table for the TDALAdapter base. SetBase feeds all nineteen
 * entity fields, key included, into an IMaker for insert and update SQL, and ReadBase maps each
 * reader row back to an OrderPeople. The typed queries filter on the string key OrderPeople_id
 * through a bound parameter. The params overload of GetAllItems returns a DataTable filtered by
 * OrderID. Del expands a comma-separated key list through SplitList into one parameter per key,
 * and every method opens its own Database from NopDataHelper.CreateConnection(), so no state is
 * shared.
 */
using System; 
using System.Data; 
using System.Collections; 
using System.Collections.Generic; 
using System.Data.Common; 
using TALSAVEL.Cater.IDAL; 
using TALSAVEL.Cater.Model; 
using Microsoft.Practices.EnterpriseLibrary.Data; 

namespace TALSAVEL.Cater.DAL 
{ 
    /// <summary> 
    ///Table:OrderPeople 的数据操作的实现 
    /// </summary> 
    public class OrderPeopleDAL : TDALAdapter<OrderPeople>
    { 
        /// <summary> 
        /// 把基础数据填充到maker 
        /// </summary> 
        /// <param name="maker">ISM操作接口</param> 
        /// <param name="obj">基础数据</param> 
        /// <returns>ISM操作接口</returns> 
        protected override IMaker SetBase(IMaker maker,OrderPeople obj)
        {
            // The key is included, so an insert stores the caller's OrderPeople_id, and Edit's SET
            // list rewrites it with the same value used in its WHERE.
            maker.add("OrderPeople_id", obj.OrderPeople_id);
            maker.add("OrderID", obj.OrderID);
            maker.add("OrderTime", obj.OrderTime);
            maker.add("AddNum", obj.AddNum);
            maker.add("FoodNOs", obj.FoodNOs);
            maker.add("FoodNames", obj.FoodNames);
			maker.add("Ucardnum", obj.Ucardnum);
            maker.add("Uname", obj.Uname);
            maker.add("Usex", obj.Usex);
            maker.add("Uprovince", obj.Uprovince);
            maker.add("Describe", obj.Describe);
            maker.add("StationID", obj.StationID);
            maker.add("IsUpload", obj.IsUpload);
			maker.add("OrderPeopleStr1", obj.OrderPeopleStr1);
            maker.add("OrderPeopleStr2", obj.OrderPeopleStr2);
            maker.add("OrderPeopleStr3", obj.OrderPeopleStr3);
            maker.add("OrderPeopleInt1", obj.OrderPeopleInt1);
            maker.add("OrderPeopleInt2", obj.OrderPeopleInt2);
            maker.add("OrderPeopleInt3", obj.OrderPeopleInt3);
            return maker; 
        } 
        /// <summary> 
        /// 试图读取IDataReader指定的数据 
        /// </summary> 
        /// <param name="dr">IDataReader</param> 
        /// <returns>OrderPeople基础数据实体</returns> 
        protected override OrderPeople ReadBase(IDataReader dr)
        {
            // All nineteen columns are looked up by name, so a query must return each of them, and
            // a NULL column is skipped and keeps that property's starting value. AddNum, Usex,
            // IsUpload and the three Int columns are converted to int; the rest, OrderTime
            // included, become strings.
            OrderPeople ret = new OrderPeople();
            if (!Convert.IsDBNull(dr["OrderPeople_id"]))
                ret.OrderPeople_id = Convert.ToString(dr["OrderPeople_id"]);
            if (!Convert.IsDBNull(dr["OrderID"]))
                ret.OrderID = Convert.ToString(dr["OrderID"]);
            if (!Convert.IsDBNull(dr["OrderTime"]))
                ret.OrderTime = Convert.ToString(dr["OrderTime"]);
            if (!Convert.IsDBNull(dr["AddNum"]))
                ret.AddNum = Convert.ToInt32(dr["AddNum"]);
            if (!Convert.IsDBNull(dr["FoodNOs"]))
                ret.FoodNOs = Convert.ToString(dr["FoodNOs"]);
            if (!Convert.IsDBNull(dr["FoodNames"]))
                ret.FoodNames = Convert.ToString(dr["FoodNames"]);
            if (!Convert.IsDBNull(dr["Ucardnum"]))
                ret.Ucardnum = Convert.ToString(dr["Ucardnum"]);
            if (!Convert.IsDBNull(dr["Uname"]))
                ret.Uname = Convert.ToString(dr["Uname"]);
            if (!Convert.IsDBNull(dr["Usex"]))
                ret.Usex = Convert.ToInt32(dr["Usex"]);
            if (!Convert.IsDBNull(dr["Uprovince"]))
                ret.Uprovince = Convert.ToString(dr["Uprovince"]);
            if (!Convert.IsDBNull(dr["Describe"]))
                ret.Describe = Convert.ToString(dr["Describe"]);
            if (!Convert.IsDBNull(dr["StationID"]))
                ret.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsUpload"]))
                ret.IsUpload = Convert.ToInt32(dr["IsUpload"]);
			if (!Convert.IsDBNull(dr["OrderPeopleStr1"]))
                ret.OrderPeopleStr1 = Convert.ToString(dr["OrderPeopleStr1"]);
            if (!Convert.IsDBNull(dr["OrderPeopleStr2"]))
                ret.OrderPeopleStr2 = Convert.ToString(dr["OrderPeopleStr2"]);
            if (!Convert.IsDBNull(dr["OrderPeopleStr3"]))
                ret.OrderPeopleStr3 = Convert.ToString(dr["OrderPeopleStr3"]);
            if (!Convert.IsDBNull(dr["OrderPeopleInt1"]))
                ret.OrderPeopleInt1 = Convert.ToInt32(dr["OrderPeopleInt1"]);
            if (!Convert.IsDBNull(dr["OrderPeopleInt2"]))
                ret.OrderPeopleInt2 = Convert.ToInt32(dr["OrderPeopleInt2"]);
            if (!Convert.IsDBNull(dr["OrderPeopleInt3"]))
                ret.OrderPeopleInt3 = Convert.ToInt32(dr["OrderPeopleInt3"]);
            return ret; 
        }

		
		/// <summary> 
        /// 获取OrderPeople所有的信息 
        /// </summary> 
        /// <returns>OrderPeople实体列表</returns>
        public override IList<OrderPeople> GetAllItems()
        {
            IList<OrderPeople> ret = new List<OrderPeople>();


            Database db = NopDataHelper.CreateConnection();
            //数据库连接命令齐备 执行SQL语句操作 
            DbCommand cmd = db.GetSqlStringCommand("select * from OrderPeople");
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    ret.Add(ReadBase(dr));
                }
            }
            return ret;
        }

		/// <summary> 
        /// 获取根据数目和相关实体信息获取OrderPeople信息 
        /// </summary> 
        /// <param name="n">索引项</param>
        /// <param name="obj">OrderPeople实体</param>
        /// <returns>OrderPeople实体列表</returns>
        public override IList<OrderPeople> GetAllItems(int n, OrderPeople obj)
        {
            string _condition = string.Empty;
            // Only n == 0 filters by key; any other n leaves the condition empty and returns every
            // row.
            if (n == 0)
            {
                _condition = " where OrderPeople_id=@OrderPeople_id";
            }
            IList<OrderPeople> ret = new List<OrderPeople>();


            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("select * from OrderPeople "+ _condition);
            // Bound only when the condition names the parameter; a null key is sent as an empty
            // string.
            if (n == 0)
                db.AddInParameter(cmd, "@OrderPeople_id", DbType.String, obj.OrderPeople_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    ret.Add(ReadBase(dr));
                }
            }
            
            return ret;
        }

		
		/// <summary> 
        /// 获取到OrderPeople信息 
        /// </summary> 
        /// <param name="obj">OrderPeople实体</param>
        /// <returns>OrderPeople实体</returns>
        public override OrderPeople GetSingleItem(OrderPeople obj)
        {
            OrderPeople ret = null;


            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("select * from OrderPeople where OrderPeople_id=@OrderPeople_id");
            db.AddInParameter(cmd, "@OrderPeople_id", DbType.String, obj.OrderPeople_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                // Returns the first matching row, or a new empty OrderPeople on no match. The
                // caller gets an object either way and must inspect its fields to tell the cases
                // apart.
                if (dr.Read())
                    ret = ReadBase(dr);
                else
                    ret = new OrderPeople();
            }
            
            return ret;
        }

		/// <summary> 
        /// 获取到OrderPeople信息 
        /// </summary> 
        /// <param name="n">索引</param>
        /// <param name="obj">OrderPeople实体</param>
        /// <returns>OrderPeople实体</returns>
        public override OrderPeople GetSingleItem(int n,OrderPeople obj)
        {
            string _condition = string.Empty;
            // Only n == 0 adds the key filter; other values read the whole table and return its
            // first row, or an empty OrderPeople if there is none.
            if (n == 0)
            {
                _condition = " where OrderPeople_id=@OrderPeople_id";
            }
            OrderPeople ret = null;


            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("select * from OrderPeople" + _condition);
            // Mirrors the condition above, so the parameter exists exactly when the SQL refers to
            // it.
            if (n == 0)
                db.AddInParameter(cmd, "@OrderPeople_id", DbType.String, obj.OrderPeople_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                if (dr.Read())
                    ret = ReadBase(dr);
                else
                    ret = new OrderPeople();
            }

            return ret;
        }
		
		
		/// <summary> 
        /// 分页获得OrderPeople信息 
        /// </summary>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }
		
		/// <summary>
		/// list[0] is read without a length check, so the array must hold at least one element, and
		/// an empty one throws IndexOutOfRangeException. "0" filters on OrderID and then needs
		/// list[1]; any other selector returns the whole table. The first DataTable is returned, or
		/// null when the data set has none.
		/// </summary>
		public override DataTable GetAllItems(params object[] list)
        {
            string _condition = "";
            //单个参数查询
            switch (list[0].ToString())
            { 
                case "0":
                    _condition = "Select * From OrderPeople where  OrderID=@OrderID";
                    break;
                default:
                    _condition = "select * From OrderPeople";
                    break;
            }

            //数据库连接命令齐备 执行SQL语句操作
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand(_condition);
            // Bound only for selector "0", the one query that names @OrderID. list[1] is turned
            // into text first, so an int 1001 is sent as "1001".
            if (list[0].ToString() == "0")
                db.AddInParameter(cmd, "@OrderID", DbType.String, list[1].ToString());
            DataSet ds = db.ExecuteDataSet(cmd);
            if (ds != null && ds.Tables.Count>0)
                return ds.Tables[0];
            else
                return null;
        }
		

		#region 基本操作

        /// <summary> 
        /// 增加OrderPeople 
        /// </summary> 
        /// <param name="obj">OrderPeople实体类</param> 
        /// <returns>ok或者error</returns> 
        public override string Add(OrderPeople obj)
        {

            Database db = NopDataHelper.CreateConnection();

            // The maker's string follows the table name directly, so it must hold the whole column
            // and value part.
            IMaker maker = SetBase(new InsertMaker(), obj);

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("insert into OrderPeople" + maker.getMakerString());

            // Returns "ok" when at least one row was inserted; database exceptions propagate
            // rather than becoming "error".
            int n = db.ExecuteNonQuery(cmd);
            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary> 
        /// 编辑OrderPeople 
        /// </summary> 
        /// <param name="obj">OrderPeople实体</param> 
        /// <returns>ok或者error</returns> 
        public override string Edit(OrderPeople obj)
        {

            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("update OrderPeople set " + maker.getMakerString() + " where OrderPeople_id=@KeyID");
            db.AddInParameter(cmd, "@KeyID", DbType.String, obj.OrderPeople_id ?? string.Empty);

            int n = db.ExecuteNonQuery(cmd);
            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary> 
        /// 删除OrderPeople 
        /// </summary> 
        /// <param name="ids">OrderPeople编号列表</param> 
        /// <returns>ok或者error</returns> 
        public override string Del(string ids)
        {

            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            IList<string> idList = SplitList(ids);
            string[] names = new string[idList.Count];
            for (int i = 0; i < idList.Count; i++)
                names[i] = "@OrderPeople_id" + i;
            DbCommand cmd = db.GetSqlStringCommand("delete from OrderPeople where OrderPeople_id in (" + string.Join(",", names) + ")");
            for (int i = 0; i < idList.Count; i++)
                db.AddInParameter(cmd, names[i], DbType.String, idList[i]);

            // "ok" when at least one row was removed; if none of the keys exists, nothing is
            // deleted and "error" is returned.
            int n = db.ExecuteNonQuery(cmd);
            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// Splits on every comma, including one inside quotes, and trims each piece. It strips one
        /// enclosing pair of single quotes, turns doubled quotes into one and drops empty pieces;
        /// null input gives an empty list. Example: "'p''q' ,, r" gives p'q and r.
        /// </summary>
        private static IList<string> SplitList(string values)
        {
            IList<string> ret = new List<string>();
            foreach (string part in (values ?? string.Empty).Split(','))
            {
                string item = part.Trim();
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                if (item.Length > 0)
                    ret.Add(item);
            }
            return ret;
        }
		
        #endregion
	} 
}
