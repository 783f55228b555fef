/*
 * Reads and writes the CardShift table for the TDALAdapter base. SetBase feeds entity fields into
 * an IMaker, which Add and Edit turn into insert and update SQL. ReadBase turns each reader row
 * back into a CardShift for every list and single-item query. Each public method gets its own
 * Database from NopDataHelper.CreateConnection and builds its own command, so calls share no
 * state. Del and the params overload of GetAllItems pass comma-separated input through SplitList
 * and bind one numbered parameter per item. The params overload of Edit runs caller-supplied
 * statements inside one transaction.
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
    ///Table:CardShift 的数据操作的实现 
    /// </summary> 
    public class CardShiftDAL : TDALAdapter<CardShift>
    { 
        /// <summary> 
        /// 把基础数据填充到maker 
        /// </summary> 
        /// <param name="maker">ISM操作接口</param> 
        /// <param name="obj">基础数据</param> 
        /// <returns>ISM操作接口</returns> 
        protected override IMaker SetBase(IMaker maker,CardShift obj)
        {
            // CardShift_id is never added, so insert SQL carries no id column and update SQL never
            // rewrites the id; Edit addresses the row through its own WHERE clause instead.
            maker.add("OtransSerial", obj.OtransSerial);
            maker.add("CreateTime", obj.CreateTime);
            maker.add("BelongShift", obj.BelongShift);
            maker.add("StationID", obj.StationID);
			maker.add("IsUpload", obj.IsUpload);
			maker.add("CardShiftStr1", obj.CardShiftStr1);
            maker.add("CardShiftStr2", obj.CardShiftStr2);            
            maker.add("CardShiftInt1", obj.CardShiftInt1);
            maker.add("CardShiftInt2", obj.CardShiftInt2);
            return maker; 
        } 
        /// <summary> 
        /// 试图读取IDataReader指定的数据 
        /// </summary> 
        /// <param name="dr">IDataReader</param> 
        /// <returns>CardShift基础数据实体</returns> 
        protected override CardShift ReadBase(IDataReader dr)
        {
            // Every column is read through the name indexer, so the query must return all ten of
            // them. A NULL value is skipped and leaves the property at the value a new CardShift
            // starts with. CreateTime comes back as text, the same form the params overload of
            // GetAllItems compares through datetime().
            CardShift ret = new CardShift();
            if (!Convert.IsDBNull(dr["CardShift_id"]))
                ret.CardShift_id = Convert.ToInt64(dr["CardShift_id"]);
            if (!Convert.IsDBNull(dr["OtransSerial"]))
                ret.OtransSerial = Convert.ToString(dr["OtransSerial"]);
            if (!Convert.IsDBNull(dr["CreateTime"]))
                ret.CreateTime = Convert.ToString(dr["CreateTime"]);
            if (!Convert.IsDBNull(dr["BelongShift"]))
                ret.BelongShift = Convert.ToInt32(dr["BelongShift"]);
             if (!Convert.IsDBNull(dr["StationID"]))
                ret.StationID = Convert.ToString(dr["StationID"]);
             if (!Convert.IsDBNull(dr["IsUpload"]))
                ret.IsUpload = Convert.ToInt32(dr["IsUpload"]);
			 if (!Convert.IsDBNull(dr["CardShiftStr1"]))
                ret.CardShiftStr1 = Convert.ToString(dr["CardShiftStr1"]);
            if (!Convert.IsDBNull(dr["CardShiftStr2"]))
                ret.CardShiftStr2 = Convert.ToString(dr["CardShiftStr2"]);
            if (!Convert.IsDBNull(dr["CardShiftInt1"]))
                ret.CardShiftInt1 = Convert.ToInt32(dr["CardShiftInt1"]);
            if (!Convert.IsDBNull(dr["CardShiftInt2"]))
                ret.CardShiftInt2 = Convert.ToInt32(dr["CardShiftInt2"]);
            return ret; 
        }

		
		/// <summary> 
        /// 获取CardShift所有的信息 
        /// </summary> 
        /// <returns>CardShift实体列表</returns>
        public override IList<CardShift> GetAllItems()
        {
            IList<CardShift> ret = new List<CardShift>();


            // Unfiltered and unordered: rows arrive in whatever order the database returns them,
            // and an empty table gives an empty list, never null.
            Database db = NopDataHelper.CreateConnection();
            //数据库连接命令齐备 执行SQL语句操作 
            DbCommand cmd = db.GetSqlStringCommand("select * from CardShift");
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
        /// 获取根据数目和相关实体信息获取CardShift信息 
        /// </summary> 
        /// <param name="n">索引项</param>
        /// <param name="obj">CardShift实体</param>
        /// <returns>CardShift实体列表</returns>
        public override IList<CardShift> GetAllItems(int n, CardShift obj)
        {
            string _condition = string.Empty;
            // Only n == 0 narrows the query; any other n leaves the condition empty and returns
            // the whole table, as GetAllItems() does.
            if (n == 0)
            {
                // CardShift_id is a long, so it is appended as a number: an id of 42 gives " where
                // CardShift_id=42".
                _condition = " where CardShift_id=" + obj.CardShift_id;
            }

            IList<CardShift> ret = new List<CardShift>();


            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("select * from CardShift "+ _condition);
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
        /// 获取到CardShift信息 
        /// </summary> 
        /// <param name="obj">CardShift实体</param>
        /// <returns>CardShift实体</returns>
        public override CardShift GetSingleItem(CardShift obj)
        {
            CardShift ret = null;


            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("select * from CardShift where CardShift_id=" + obj.CardShift_id );
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                // Only the first row is used. When no row matches, a new empty CardShift is
                // returned, so the result is never null and callers must inspect its fields to
                // tell a miss from a hit.
                if (dr.Read())
                    ret = ReadBase(dr);
                else
                    ret = new CardShift();
            }
            
            return ret;
        }

		/// <summary> 
        /// 获取到CardShift信息 
        /// </summary> 
        /// <param name="n">索引</param>
        /// <param name="obj">CardShift实体</param>
        /// <returns>CardShift实体</returns>
        public override CardShift GetSingleItem(int n,CardShift obj)
        {
            string _condition = string.Empty;
            // As in the list overload, only n == 0 adds the id filter. With any other n the query
            // reads the whole table and returns its first row, or an empty CardShift if the table
            // has none.
            if (n == 0)
            {
                _condition = " where CardShift_id=" + obj.CardShift_id;
            }
            CardShift ret = null;


            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("select * from CardShift" + _condition);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                if (dr.Read())
                    ret = ReadBase(dr);
                else
                    ret = new CardShift();
            }

            return ret;
        }
		
		
		/// <summary> 
        /// 分页获得CardShift信息 
        /// </summary>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            // Paging and counting are handed to the base class unchanged, with tblName and
            // condition passed through as given.
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// list[0] picks the query. "0" filters by time range and shifts, and then needs list[1] as
        /// start time, list[2] as end time and list[3] as a comma-separated list of shift numbers.
        /// Any other selector, or an empty array, reads the whole table. The result is the first
        /// DataTable of the data set, or null when none comes back.
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {
            string _condition = "";
            IList<string> shifts = new List<string>();
            string[] shiftNames = new string[0];
            if (list.Length > 0)
            {
                //单个参数查询
                switch (list[0].ToString())
                {
                    case "0":
                        // Example: list[3] = "1, '2',3" splits to 1, 2 and 3. These become the
                        // names @BelongShift0, @BelongShift1 and @BelongShift2 and the clause
                        // BelongShift in (@BelongShift0,@BelongShift1,@BelongShift2).
                        shifts = SplitList(list[3].ToString());
                        shiftNames = new string[shifts.Count];
                        for (int i = 0; i < shifts.Count; i++)
                            shiftNames[i] = "@BelongShift" + i;
                        // Both the column and the bounds go through datetime(), so the range is
                        // compared as date-times rather than raw strings, and both ends are
                        // inclusive.
                        _condition = "select * from CardShift where datetime(CreateTime) >=datetime(@StartTime) AND datetime(CreateTime) <= datetime(@EndTime) and BelongShift in (" + string.Join(",", shiftNames) +")";
                        break;
                    default:
                        _condition = "select * from CardShift";
                        break;
                }
            }
            else
            {
                _condition = "select * from CardShift";
            }
            //数据库连接命令齐备 执行SQL语句操作
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand(_condition);
            // The same test as the switch decides whether to bind, so parameters are added only
            // when the SQL names them. shiftNames[i] and shifts[i] share an index, which keeps
            // each name tied to its value.
            if (list.Length > 0 && list[0].ToString() == "0")
            {
                db.AddInParameter(cmd, "@StartTime", DbType.String, list[1].ToString());
                db.AddInParameter(cmd, "@EndTime", DbType.String, list[2].ToString());
                for (int i = 0; i < shifts.Count; i++)
                    db.AddInParameter(cmd, shiftNames[i], DbType.Int32, Convert.ToInt32(shifts[i]));
            }
            DataSet ds = db.ExecuteDataSet(cmd);
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }

		#region 基本操作

        /// <summary> 
        /// 增加CardShift 
        /// </summary> 
        /// <param name="obj">CardShift实体类</param> 
        /// <returns>ok或者error</returns> 
        public override string Add(CardShift obj)
        {

            Database db = NopDataHelper.CreateConnection();

            // InsertMaker receives the columns from SetBase. Its getMakerString result is appended
            // directly after the table name, so it supplies the whole column and value part.
            IMaker maker = SetBase(new InsertMaker(), obj);

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("insert into CardShift" + maker.getMakerString());

            // "ok" means at least one row was affected and zero rows gives "error"; database
            // exceptions propagate to the caller instead.
            int n = db.ExecuteNonQuery(cmd);
            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary> 
        /// 编辑CardShift 
        /// </summary> 
        /// <param name="obj">CardShift实体</param> 
        /// <returns>ok或者error</returns> 
        public override string Edit(CardShift obj)
        {

            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("update CardShift set " + maker.getMakerString() + " where CardShift_id=" + obj.CardShift_id);

            int n = db.ExecuteNonQuery(cmd);
            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary> 
        /// 删除CardShift 
        /// </summary> 
        /// <param name="ids">CardShift编号列表</param> 
        /// <returns>ok或者error</returns> 
        public override string Del(string ids)
        {

            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            IList<string> idList = SplitList(ids);
            string[] names = new string[idList.Count];
            for (int i = 0; i < idList.Count; i++)
                names[i] = "@CardShift_id" + i;
            DbCommand cmd = db.GetSqlStringCommand("delete from CardShift where CardShift_id in (" + string.Join(",", names) + ")");
            for (int i = 0; i < idList.Count; i++)
                db.AddInParameter(cmd, names[i], DbType.Int64, Convert.ToInt64(idList[i]));

            int n = db.ExecuteNonQuery(cmd);
            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// Splits on every comma, including one inside quotes, and trims each piece. It then strips
        /// one pair of enclosing single quotes, turns doubled quotes into one and drops empty
        /// pieces; null input yields an empty list. Example: "'a''b' , ,3" gives a'b and 3.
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

        /// <summary>
        /// Runs each element's ToString() as a SQL statement, in array order, on one connection and
        /// one transaction, so all of them take effect or none do. Empty strings are skipped.
        /// </summary>
        public override string Edit(params object[] list)
        {
            Database db = NopDataHelper.CreateConnection();
            // A separate DbConnection is created and opened here because the transaction must hold
            // every statement on the same connection.
            DbConnection dbConnection = db.CreateConnection();
            if (dbConnection.State == ConnectionState.Closed || dbConnection.State == ConnectionState.Broken)
                dbConnection.Open();
            DbTransaction trans = dbConnection.BeginTransaction();
            try
            {
                if (list.Length > 0)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        // A null element throws on ToString() inside the try, so it also rolls the
                        // transaction back.
                        if (!string.IsNullOrEmpty(list[i].ToString()))
                        {
                            DbCommand dbCmd = db.GetSqlStringCommand(list[i].ToString());
                            db.ExecuteNonQuery(dbCmd, trans);
                        }
                    }
                }
                // Commit happens only after every statement has run; an empty array commits an
                // empty transaction and still returns "ok".
                trans.Commit();
                return "ok";
            }
            catch (Exception ex)
            {
                // Any failure undoes all earlier statements of this call before the exception is
                // rethrown.
                trans.Rollback();
                throw ex;
            }
            finally
            {
                dbConnection.Close();
            }
        }
		
        #endregion
	} 
}
