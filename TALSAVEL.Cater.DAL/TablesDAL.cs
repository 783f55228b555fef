/*
 * Reads and writes rows of the Tables table, turning reader rows into Tables model objects and
 * model objects back into column/value pairs. Each query method opens its connection through
 * NopDataHelper, builds SQL text from a WHERE clause chosen by an integer selector, and maps each
 * row through ReadBase. Add and Edit feed SetBase into an insert or update maker and turn the
 * affected row count into "ok" or "error". Quoted string values pass through Escape first, while
 * IN lists for TableNO and deletes are built by InList, which is handed the command.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.DAL
{
    public class TablesDAL : TDALAdapter<TALSAVEL.Cater.Model.Tables>
    {
        /// <summary>
        /// Registers the persisted columns with the given maker in one fixed order; Add passes an
        /// InsertMaker and Edit an UpdateMaker, so this single list decides the columns of both
        /// statements, and a new model column must be added here and in ReadBase. Tables_id is
        /// included, so an update also rewrites the key with the value used in its own WHERE
        /// clause.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, TALSAVEL.Cater.Model.Tables obj)
        {
            maker.add("Tables_id", obj.Tables_id);
            maker.add("TableNO", obj.TableNO);
            maker.add("TableName", obj.TableName);
            maker.add("TableFloor_id", obj.TableFloor_id);
            maker.add("TableKind_id", obj.TableKind_id);
            maker.add("TableState_id", obj.TableState_id);
            maker.add("PersonNum", obj.PersonNum);
            maker.add("Price", obj.Price);
            maker.add("IsBillAA", obj.IsBillAA);
            maker.add("CanBook", obj.CanBook);
            maker.add("BookNo", obj.BookNo);
            maker.add("Picture", obj.Picture);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            maker.add("TableStr1", obj.TableStr1);
            maker.add("TableStr2", obj.TableStr2);
            maker.add("TableStr3", obj.TableStr3);
            maker.add("TableInt1", obj.TableInt1);
            maker.add("TableInt2", obj.TableInt2);
            maker.add("TableInt3", obj.TableInt3);
            return maker;
        }
        /// <summary>
        /// Builds a model from the reader's current row by column name, so every query feeding it
        /// must return all these columns, hence select *. A DBNull column is skipped and the
        /// property keeps its default; flags and counts go through Convert.ToInt32, while Price is
        /// kept as text.
        /// </summary>
        protected override TALSAVEL.Cater.Model.Tables ReadBase(IDataReader dr)
        {
            TALSAVEL.Cater.Model.Tables obj=new TALSAVEL.Cater.Model.Tables();
			if(!Convert.IsDBNull(dr["Tables_id"])) obj.Tables_id=Convert.ToString(dr["Tables_id"]);
			if(!Convert.IsDBNull(dr["TableNO"])) obj.TableNO=Convert.ToString(dr["TableNO"]);
			if(!Convert.IsDBNull(dr["TableName"])) obj.TableName=Convert.ToString(dr["TableName"]);
			if(!Convert.IsDBNull(dr["TableFloor_id"])) obj.TableFloor_id=Convert.ToString(dr["TableFloor_id"]);
			if(!Convert.IsDBNull(dr["TableKind_id"])) obj.TableKind_id=Convert.ToString(dr["TableKind_id"]);
			if(!Convert.IsDBNull(dr["TableState_id"])) obj.TableState_id=Convert.ToString(dr["TableState_id"]);
			if(!Convert.IsDBNull(dr["PersonNum"])) obj.PersonNum=Convert.ToInt32(dr["PersonNum"]);
			if(!Convert.IsDBNull(dr["Price"])) obj.Price=Convert.ToString(dr["Price"]);
			if(!Convert.IsDBNull(dr["IsBillAA"])) obj.IsBillAA=Convert.ToInt32(dr["IsBillAA"]);
			if(!Convert.IsDBNull(dr["CanBook"])) obj.CanBook=Convert.ToInt32(dr["CanBook"]);
			if(!Convert.IsDBNull(dr["BookNo"])) obj.BookNo=Convert.ToString(dr["BookNo"]);
			if(!Convert.IsDBNull(dr["Picture"])) obj.Picture=Convert.ToString(dr["Picture"]);
			if(!Convert.IsDBNull(dr["StationID"])) obj.StationID=Convert.ToString(dr["StationID"]);
			if(!Convert.IsDBNull(dr["IsRevoked"])) obj.IsRevoked=Convert.ToInt32(dr["IsRevoked"]);
			if(!Convert.IsDBNull(dr["Sort"])) obj.Sort=Convert.ToInt32(dr["Sort"]);
			if(!Convert.IsDBNull(dr["Brief"])) obj.Brief=Convert.ToString(dr["Brief"]);
			if(!Convert.IsDBNull(dr["TableStr1"])) obj.TableStr1=Convert.ToString(dr["TableStr1"]);
			if(!Convert.IsDBNull(dr["TableStr2"])) obj.TableStr2=Convert.ToString(dr["TableStr2"]);
			if(!Convert.IsDBNull(dr["TableStr3"])) obj.TableStr3=Convert.ToString(dr["TableStr3"]);
			if(!Convert.IsDBNull(dr["TableInt1"])) obj.TableInt1=Convert.ToInt32(dr["TableInt1"]);
			if(!Convert.IsDBNull(dr["TableInt2"])) obj.TableInt2=Convert.ToInt32(dr["TableInt2"]);
			if (!Convert.IsDBNull(dr["TableInt3"])) obj.TableInt3 = Convert.ToInt32(dr["TableInt3"]);
			return obj;
        }

        /// <summary>
        /// Loads every row with no filter, in whatever order the database returns them; the using
        /// block disposes the reader even if ReadBase throws on a value it cannot convert.
        /// </summary>
        public override IList<TALSAVEL.Cater.Model.Tables> GetAllItems()
        {
            IList<TALSAVEL.Cater.Model.Tables> list = new List<TALSAVEL.Cater.Model.Tables>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from Tables");
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        list.Add(ReadBase(dr));
                    }
                }

            }
            return list;
        }
        /// <summary>
        /// Picks one WHERE clause by n and returns all matching rows; an n outside 0–9 leaves the
        /// condition empty and returns the whole table. For example n = 2 with TableFloor_id "F1"
        /// runs select * from Tables  where TableFloor_id = 'F1'.
        /// </summary>
        public override IList<TALSAVEL.Cater.Model.Tables> GetAllItems(int n, TALSAVEL.Cater.Model.Tables obj)
        {
            string sqlCondition = string.Empty;
            if (n == 0)
            {
                sqlCondition = " where Tables_id = '" + Escape(obj.Tables_id) + "'";
            }
            if (n == 1) //查条件
            {
                sqlCondition = " where IsRevoked = '" + obj.IsRevoked + "'";
            }
            if (n == 2) //查条件
            {
                sqlCondition = " where TableFloor_id = '" + Escape(obj.TableFloor_id) + "'";
            }
            if (n == 3) //查条件
            {
                sqlCondition = " where TableKind_id = '" + Escape(obj.TableKind_id) + "'";
            }
            if (n == 4) //查条件
            {
                sqlCondition = " where TableState_id = '" + Escape(obj.TableState_id) + "'";
            }
            if (n == 5) 
            {
                // Cases 5 to 7 ignore obj and carry their own ORDER BY, which works because the
                // condition is appended last to the SELECT.
                sqlCondition = " where isrevoked = 1 order by sort asc";
            }
            if (n == 6)
            {
                sqlCondition = " where isrevoked = 1 order by TableNO";
            }
            if (n == 7)
            {
                // The LIKE pattern drops tables whose name starts with the literal prefix before
                // %, which matches any remaining text.
                sqlCondition = " where isrevoked = 1 and TableName not like '外卖%' order by sort asc";
            }
            Database db = NopDataHelper.CreateConnection();
            // The command is created before cases 8 and 9 because InList receives it; its
            // CommandText is then overwritten on this same command, so whatever InList attaches to
            // it stays with the statement that runs.
            DbCommand dc = db.GetSqlStringCommand("select * from Tables");
            if (n == 8)
            {
                // obj.TableNO is the source handed to InList for the IN list; case 9 returns the
                // rows case 8 leaves out.
                sqlCondition = " where TableNO in (" + InList(db, dc, obj.TableNO) + ")";
            }
            if (n == 9)
            {
                sqlCondition = " where TableNO not in (" + InList(db, dc, obj.TableNO) + ")";
            }
            IList<TALSAVEL.Cater.Model.Tables> list = new List<TALSAVEL.Cater.Model.Tables>();
            dc.CommandText = "select * from Tables " + sqlCondition;
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        list.Add(ReadBase(dr));
                    }
                }

            }
            return list;
        }
        /// <summary>
        /// Looks up one table by Tables_id and returns null if the reader is null, an empty new
        /// Tables when no row matches, or the first matching row; a miss can only be told apart by
        /// fields such as Tables_id staying at their defaults.
        /// </summary>
        public override TALSAVEL.Cater.Model.Tables GetSingleItem(TALSAVEL.Cater.Model.Tables obj)
        {
            TALSAVEL.Cater.Model.Tables admin = null;

            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from Tables where Tables_id = '" + Escape(obj.Tables_id) + "'");
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr != null)
                {
                    if (dr.Read())
                        admin = ReadBase(dr);
                    else
                        admin = new TALSAVEL.Cater.Model.Tables();
                }
            }
            return admin;
        }
        /// <summary>
        /// Returns the first row matching the clause chosen by n, or an empty Tables if nothing
        /// matches. Cases 2 and 4 look for another row with the same TableNO or TableName while
        /// excluding obj's own Tables_id, so a table being edited does not match itself. Any other
        /// n leaves the condition empty and yields the first row of the whole table. Unlike the
        /// other overload, the reader is used without a null check.
        /// </summary>
        public override TALSAVEL.Cater.Model.Tables GetSingleItem(int n, TALSAVEL.Cater.Model.Tables obj) {
            string sqlCondition = string.Empty;
            if (n == 0) //查ID
            {
                sqlCondition = " where Tables_id = '" + Escape(obj.Tables_id) + "'";
            }
            if (n == 1) //查条件
            {
                sqlCondition = " where TableNO = '" + Escape(obj.TableNO) + "'";
            }
            if (n == 2) 
            {
                sqlCondition = " where TableNO = '" + Escape(obj.TableNO) + "' and Tables_id != '" + Escape(obj.Tables_id) + "'";
            }
            if (n == 3) {
                sqlCondition = " where TableName = '" + Escape(obj.TableName) + "'"; 
            }
            if (n == 4) {
                sqlCondition = " where TableName = '" + Escape(obj.TableName) + "' and Tables_id != '" + Escape(obj.Tables_id) + "'";
            }
            TALSAVEL.Cater.Model.Tables admin = null;          
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from Tables " + sqlCondition);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    admin = ReadBase(dr);
                else
                    admin = new TALSAVEL.Cater.Model.Tables();
            }
            return admin;
        }

        /// <summary>
        /// Passes every argument straight to the base implementation, which also sets count.
        /// </summary>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }
        /// <summary>
        /// Returns rows with isrevoked = 1 ordered by sort, as the first table of the DataSet, or
        /// null when the DataSet is null or holds no table.
        /// </summary>
        public override System.Data.DataTable GetAllItems(params object[] list)
        {
            string sql = "select * from Tables where isrevoked = 1 order by sort asc ";
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand(sql);
            DataSet ds = db.ExecuteDataSet(dc);
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }
        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// Inserts obj with the maker's generated column/value text and reports "ok" when at least
        /// one row was affected, "error" when none; exceptions from ExecuteNonQuery are not caught
        /// here and reach the caller.
        /// </summary>
        public override string Add(TALSAVEL.Cater.Model.Tables obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dc = db.GetSqlStringCommand("insert into Tables " + maker.getMakerString());
            int m = db.ExecuteNonQuery(dc);
            if (m > 0)
                return "ok";
            else
                return "error";

        }
        /// <summary>
        /// Overwrites every column listed in SetBase on the row whose Tables_id matches obj; no
        /// matched row gives "error".
        /// </summary>
        public override string Edit(TALSAVEL.Cater.Model.Tables obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            DbCommand dc = db.GetSqlStringCommand("update Tables set " + maker.getMakerString() + " where Tables_id = '" + Escape(obj.Tables_id) + "'");
            int m = db.ExecuteNonQuery(dc);
            if (m > 0)
                return "ok";
            else
                return "error";
        }
        /// <summary>
        /// Deletes every row whose Tables_id appears in ids as expanded by InList; as in
        /// GetAllItems, the command exists first so InList can work with it, then its text is
        /// replaced. Any positive count reports "ok", so a list where only some ids exist still
        /// succeeds.
        /// </summary>
        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("delete from Tables");
            dc.CommandText = "delete from Tables where Tables_id in (" + InList(db, dc, ids) + ")";
            int m = db.ExecuteNonQuery(dc);
            if (m > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Brien
        /// becomes O''Brien. Null is returned unchanged, and string concatenation then inserts
        /// nothing between the quotes.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
