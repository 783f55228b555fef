/*
 * Reads and writes the FoodFeelGroup table for the TDALAdapter base. SetBase feeds entity fields,
 * including the string key FoodFeelGroup_id, into an IMaker that Add and Edit turn into SQL, and
 * ReadBase turns each row back into an entity. List queries sort by Sort and then
 * FoodFeelGroup_id, and the numbered overloads choose their WHERE clause from n. Each method
 * builds its own command from a fresh NopDataHelper.CreateConnection() result. Key, number, name
 * and id-list values are bound as parameters, with a null value sent as an empty string.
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
    ///Table:FoodFeelGroup 的数据操作的实现 
    /// </summary> 
    public class FoodFeelGroupDAL : TDALAdapter<FoodFeelGroup>
    { 
        /// <summary> 
        /// 把基础数据填充到maker 
        /// </summary> 
        /// <param name="maker">ISM操作接口</param> 
        /// <param name="obj">基础数据</param> 
        /// <returns>ISM操作接口</returns> 
        protected override IMaker SetBase(IMaker maker,FoodFeelGroup obj)
        {
            // The key is part of the column set, so an insert stores the caller's id. An update
            // writes the key back into the row it matched by that same id.
            maker.add("FoodFeelGroup_id", obj.FoodFeelGroup_id);
            maker.add("FeelGroupNO", obj.FeelGroupNO);
            maker.add("FeelGroupName", obj.FeelGroupName);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            return maker; 
        } 
        /// <summary> 
        /// 试图读取IDataReader指定的数据 
        /// </summary> 
        /// <param name="dr">IDataReader</param> 
        /// <returns>FoodFeelGroup基础数据实体</returns> 
        protected override FoodFeelGroup ReadBase(IDataReader dr)
        {
            // NULL columns are skipped and leave the property at its starting value; IsRevoked and
            // Sort are converted to int, the rest to strings.
            FoodFeelGroup ret = new FoodFeelGroup();
            if (!Convert.IsDBNull(dr["FoodFeelGroup_id"]))
                ret.FoodFeelGroup_id = Convert.ToString(dr["FoodFeelGroup_id"]);
            if (!Convert.IsDBNull(dr["FeelGroupNO"]))
                ret.FeelGroupNO = Convert.ToString(dr["FeelGroupNO"]);
            if (!Convert.IsDBNull(dr["FeelGroupName"]))
                ret.FeelGroupName = Convert.ToString(dr["FeelGroupName"]);
            if (!Convert.IsDBNull(dr["StationID"]))
                ret.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsRevoked"]))
                ret.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["Sort"]))
                ret.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Brief"]))
                ret.Brief = Convert.ToString(dr["Brief"]);
            return ret; 
        }

		
		/// <summary> 
        /// 获取FoodFeelGroup所有的信息 
        /// </summary> 
        /// <returns>FoodFeelGroup实体列表</returns>
        public override IList<FoodFeelGroup> GetAllItems()
        {
            IList<FoodFeelGroup> ret = new List<FoodFeelGroup>();


            Database db = NopDataHelper.CreateConnection();
            //数据库连接命令齐备 执行SQL语句操作 
            DbCommand cmd = db.GetSqlStringCommand("select * from FoodFeelGroup order by Sort,FoodFeelGroup_id asc");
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
        /// 获取根据数目和相关实体信息获取FoodFeelGroup信息 
        /// </summary> 
        /// <param name="n">索引项</param>
        /// <param name="obj">FoodFeelGroup实体</param>
        /// <returns>FoodFeelGroup实体列表</returns>
        public override IList<FoodFeelGroup> GetAllItems(int n, FoodFeelGroup obj)
        {
            string _condition = string.Empty;
            // n == 0 selects by key and n == 1 by IsRevoked, both sorted. Any other n leaves the
            // condition empty, so the whole table comes back without the ORDER BY.
            if (n == 0)
            {
                _condition = " where FoodFeelGroup_id=@FoodFeelGroup_id order by Sort,FoodFeelGroup_id asc";
            }
            if (n == 1)
            {
                // IsRevoked is an int written between quotes, so a value of 1 gives " where
                // IsRevoked='1' order by Sort,FoodFeelGroup_id asc".
                _condition = " where IsRevoked='" + obj.IsRevoked + "' order by Sort,FoodFeelGroup_id asc";
            }
            IList<FoodFeelGroup> ret = new List<FoodFeelGroup>();


            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("select * from FoodFeelGroup "+ _condition);
            // The key parameter is bound only for n == 0, the only condition that names it; a null
            // key is sent as an empty string.
            if (n == 0)
                db.AddInParameter(cmd, "@FoodFeelGroup_id", DbType.String, obj.FoodFeelGroup_id ?? string.Empty);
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
        /// 获取到FoodFeelGroup信息 
        /// </summary> 
        /// <param name="obj">FoodFeelGroup实体</param>
        /// <returns>FoodFeelGroup实体</returns>
        public override FoodFeelGroup GetSingleItem(FoodFeelGroup obj)
        {
            FoodFeelGroup ret = null;


            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("select * from FoodFeelGroup where FoodFeelGroup_id=@FoodFeelGroup_id");
            db.AddInParameter(cmd, "@FoodFeelGroup_id", DbType.String, obj.FoodFeelGroup_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                // Returns the first matching row, or a new empty FoodFeelGroup when none matches,
                // so the result is never null and callers must inspect its fields.
                if (dr.Read())
                    ret = ReadBase(dr);
                else
                    ret = new FoodFeelGroup();
            }
            
            return ret;
        }

		/// <summary> 
        /// 获取到FoodFeelGroup信息 
        /// </summary> 
        /// <param name="n">索引</param>
        /// <param name="obj">FoodFeelGroup实体</param>
        /// <returns>FoodFeelGroup实体</returns>
        public override FoodFeelGroup GetSingleItem(int n,FoodFeelGroup obj)
        {
            string _condition = string.Empty;
            // n chooses the lookup: 0 by key, 1 by group number or group name, 2 by IsRevoked. Any
            // other n reads the whole table and returns its first row.
            if (n == 0)
            {
                _condition = " where FoodFeelGroup_id=@FoodFeelGroup_id";
            }
            if (n == 1)
            {
                // The OR returns a row matching either value. For example, an obj with number "01"
                // finds a row holding "01" whatever that row's name is, and the first such row
                // wins.
                _condition = " where FeelGroupNO=@FeelGroupNO or FeelGroupName=@FeelGroupName";
            }
            if (n == 2)
            {
                // Same quoted-int form as the list overload: IsRevoked 0 gives " where
                // IsRevoked='0'".
                _condition = " where IsRevoked='" + obj.IsRevoked + "'";
            }
            FoodFeelGroup ret = null;


            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("select * from FoodFeelGroup" + _condition);
            if (n == 0)
                db.AddInParameter(cmd, "@FoodFeelGroup_id", DbType.String, obj.FoodFeelGroup_id ?? string.Empty);
            // Both parameters are bound for n == 1. A null number or name is sent as an empty
            // string, so that half of the OR then looks for an empty value.
            if (n == 1)
            {
                db.AddInParameter(cmd, "@FeelGroupNO", DbType.String, obj.FeelGroupNO ?? string.Empty);
                db.AddInParameter(cmd, "@FeelGroupName", DbType.String, obj.FeelGroupName ?? string.Empty);
            }
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                if (dr.Read())
                    ret = ReadBase(dr);
                else
                    ret = new FoodFeelGroup();
            }
            

            return ret;
        }
		
		
		/// <summary> 
        /// 分页获得FoodFeelGroup信息 
        /// </summary>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            // Paging and counting go to the base class unchanged.
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

		#region 基本操作

        /// <summary> 
        /// 增加FoodFeelGroup 
        /// </summary> 
        /// <param name="obj">FoodFeelGroup实体类</param> 
        /// <returns>ok或者error</returns> 
        public override string Add(FoodFeelGroup obj)
        {

            Database db = NopDataHelper.CreateConnection();

            // The maker's string is appended straight after the table name, so it carries the
            // whole column and value part.
            IMaker maker = SetBase(new InsertMaker(), obj);

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("insert into FoodFeelGroup" + maker.getMakerString());

            int n = db.ExecuteNonQuery(cmd);
            // "ok" means at least one row was affected and zero rows gives "error"; database
            // exceptions propagate to the caller.
            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary> 
        /// 编辑FoodFeelGroup 
        /// </summary> 
        /// <param name="obj">FoodFeelGroup实体</param> 
        /// <returns>ok或者error</returns> 
        public override string Edit(FoodFeelGroup obj)
        {

            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);

            //数据库连接命令齐备 执行SQL语句操作
            DbCommand cmd = db.GetSqlStringCommand("update FoodFeelGroup set " + maker.getMakerString() + " where FoodFeelGroup_id=@KeyID");
            db.AddInParameter(cmd, "@KeyID", DbType.String, obj.FoodFeelGroup_id ?? string.Empty);

            int n = db.ExecuteNonQuery(cmd);
            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary> 
        /// 删除FoodFeelGroup 
        /// </summary> 
        /// <param name="ids">FoodFeelGroup编号列表</param> 
        /// <returns>ok或者error</returns> 
        public override string Del(string ids)
        {

            Database db = NopDataHelper.CreateConnection();

            //数据库连接命令齐备 执行SQL语句操作
            IList<string> idList = SplitList(ids);
            string[] names = new string[idList.Count];
            for (int i = 0; i < idList.Count; i++)
                names[i] = "@FoodFeelGroup_id" + i;
            DbCommand cmd = db.GetSqlStringCommand("delete from FoodFeelGroup where FoodFeelGroup_id in (" + string.Join(",", names) + ")");
            for (int i = 0; i < idList.Count; i++)
                db.AddInParameter(cmd, names[i], DbType.String, idList[i]);

            int n = db.ExecuteNonQuery(cmd);
            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// Splits on every comma, trims each piece, strips one enclosing pair of single quotes and
        /// collapses doubled quotes, then drops empty items; null gives an empty list. Example:
        /// "'x''y', ,z" gives x'y and z.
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
