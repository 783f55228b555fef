/*
 * Maps LineTable rows to and from the LineTable model and runs the table's queries, edits and
 * deletes. SetBase feeds the writable columns into an insert or update builder for Add and Edit.
 * ReadBase turns the current reader row into a model for every query. GetTableMaxOrder advances a
 * row's SerialID counter and returns the new value. Del normalizes its comma-separated id text
 * through ToIdList before the ids reach the delete statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 数据LineTable数据访问层类
    /// </summary>
    public class LineTableDAL : TDALAdapter<LineTable>
    {
       
        /// <summary>
        /// 设置LineTable对象
        /// </summary>
        /// <param name="maker"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override IMaker SetBase(IMaker maker, LineTable obj)
        {
            // LineTable_id is never added, so Add and Edit send only these five columns and Edit
            // targets the row through its WHERE clause instead.
            maker.add("Type", obj.Type);
            maker.add("LineTable_Name", obj.LineTable_Name);
            maker.add("SerialID", obj.SerialID);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            return maker;
        }

        /// <summary>
        /// 读取LineTable对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        protected override LineTable ReadBase(IDataReader dr)
        {
            // Every column read below must be present in the result, which the "select *" queries
            // guarantee; a DBNull leaves that property at the model's default.
            LineTable data= new LineTable();
 
            // LineTable_id is stored as a 64-bit value; SerialID and Sort are read as 32-bit, so
            // larger stored values would fail in Convert.ToInt32.
            if (!Convert.IsDBNull(dr["LineTable_id"]))
                data.LineTable_id = Convert.ToInt64(dr["LineTable_id"]);
            if (!Convert.IsDBNull(dr["Type"]))
                data.Type = Convert.ToString(dr["Type"]);
            if (!Convert.IsDBNull(dr["LineTable_Name"]))
                data.LineTable_Name = Convert.ToString(dr["LineTable_Name"]);
            if (!Convert.IsDBNull(dr["SerialID"]))
                data.SerialID = Convert.ToInt32(dr["SerialID"]);
            if (!Convert.IsDBNull(dr["Sort"]))
                data.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Brief"]))
                data.Brief = Convert.ToString(dr["Brief"]);
            return data;
        }

        /// <summary>
        /// 获取最大序号
        /// </summary>
        /// <returns></returns>
        public override int GetTableMaxOrder(string lineTable_id)
        {
            // Needs an explicit connection so the increment and the read share one transaction;
            // the other methods let the Database object open and close connections per call.
            Database database = NopDataHelper.CreateConnection();

            using (DbConnection connection = database.CreateConnection())
            {
                connection.Open();
                // The transaction is disposed without Commit if either command throws, so an
                // exception rolls the increment back and nothing is returned.
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    // Increments first and reads second, so the caller gets the already-advanced
                    // number: a stored SerialID of 41 becomes 42 and 42 is returned.
                    DbCommand dbCommand = database.GetSqlStringCommand("update LineTable set SerialID=SerialID+1 where LineTable_id=@LineTable_id");
                    database.AddInParameter(dbCommand, "@LineTable_id", DbType.String, lineTable_id ?? string.Empty);
                    database.ExecuteNonQuery(dbCommand, transaction);

                    dbCommand = database.GetSqlStringCommand("select SerialID from LineTable where LineTable_id=@LineTable_id");
                    database.AddInParameter(dbCommand, "@LineTable_id", DbType.String, lineTable_id ?? string.Empty);

                    // When no row has this id, the update changes nothing and the scalar is null;
                    // Convert.ToInt32(null) gives 0, so 0 is returned and the empty transaction
                    // still commits.
                    int serialId = Convert.ToInt32(database.ExecuteScalar(dbCommand, transaction));
                    transaction.Commit();
                    return serialId;
                }
            }
        }


        #region "附加方法"
        public override IList<LineTable> GetAllItems()
        {
            IList<LineTable> list = new List<LineTable>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from LineTable");
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                while (dataReader.Read())
                {
                    list.Add(ReadBase(dataReader));
                }
            }
            return list;
        }


        /// <summary>
        /// Only n == 0 adds a filter, by obj.LineTable_id; every other n returns the whole table
        /// like the parameterless overload.
        /// </summary>
        public override IList<LineTable> GetAllItems(int n, LineTable obj)
        {
            string str = string.Empty;
            if (n == 0)
            {
                str = " where LineTable_id=" + obj.LineTable_id;
            }
            IList<LineTable> list = new List<LineTable>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from LineTable " + str);
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                while (dataReader.Read())
                {
                    list.Add(ReadBase(dataReader));
                }
            }
            return list;
        }

        /// <summary>
        /// Looks up by obj.LineTable_id; a missing row yields a new empty LineTable rather than
        /// null, so callers must check the id to tell "not found" apart.
        /// </summary>
        public override LineTable GetSingleItem(LineTable obj)
        {
            LineTable item = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from LineTable where LineTable_id=" + obj.LineTable_id);
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                if (dataReader.Read())
                    item = ReadBase(dataReader);
                else
                    item = new LineTable();
            }
            return item;
        }

        /// <summary>
        /// n == 0 filters by id, n == 1 by Type, and n == 2 by Type while excluding obj's own id,
        /// which finds another row with the same Type; any other n applies no filter and returns
        /// the first row read.
        /// </summary>
        public override LineTable GetSingleItem(int n, LineTable obj)
        {
            string str = string.Empty;
            if (n == 0)
            {
                str = " where LineTable_id=" + obj.LineTable_id;
            }
            if (n == 1)
            {
                str = " where Type=@Type";
            }
            if (n == 2)
            {
                str = " where Type=@Type and LineTable_id<>" + obj.LineTable_id;
            }
            LineTable item = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from LineTable" + str);
            // Only the Type filters contain the @Type placeholder, so the parameter is bound just
            // for n == 1 and n == 2; a null Type is sent as an empty string.
            if (n == 1 || n == 2)
                database.AddInParameter(dbCommand, "@Type", DbType.String, obj.Type ?? string.Empty);
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                // Only the first matching row is read; additional matches are ignored, and no
                // match gives an empty model as in the other overload.
                if (dataReader.Read())
                    item = ReadBase(dataReader);
                else
                    item = new LineTable();
            }
            return item;
        }
        #endregion

        #region "基类"

        /// <summary>
        /// Passes every argument unchanged to the base implementation, including the table name and
        /// condition text.
        /// </summary>
        public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }
        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }
        #endregion

        #region "数据修改"
        /// <summary>
        /// 执行添加方法
        /// </summary>
        /// <returns></returns>
        public override string Add(LineTable obj)
        {
            Database database = NopDataHelper.CreateConnection();

            // The insert builder receives the five columns from SetBase, and its generated text is
            // appended directly after the table name.
            IMaker maker = SetBase(new InsertMaker(), obj);

            DbCommand dbCommand = database.GetSqlStringCommand("insert into LineTable" + maker.getMakerString());

            int n = database.ExecuteNonQuery(dbCommand);

            // The result depends only on the affected-row count: at least one inserted row gives
            // "ok", and zero gives "error".
            if (n > 0)
                return "ok";
            else
                return "error";
        }
        /// <summary>
        /// 更新方法
        /// </summary>
        /// <returns></returns>
        public override string Edit(LineTable obj)
        {
            Database database = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);

            // A LineTable_id that matches no row updates nothing and returns "error" instead of
            // throwing.
            DbCommand dbCommand = database.GetSqlStringCommand("update LineTable set " + maker.getMakerString() + " where LineTable_id=" + obj.LineTable_id);

            int n = database.ExecuteNonQuery(dbCommand);

            if (n > 0)
                return "ok";
            else
                return "error";
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <returns></returns>
        public override string Del(string ids)
        {
            Database database = NopDataHelper.CreateConnection();

            // Ids are rebuilt by ToIdList first, so only parsed integers reach the IN list; "ok"
            // means at least one row was deleted.
            DbCommand dbCommand = database.GetSqlStringCommand("delete from LineTable where LineTable_id in (" + ToIdList(ids) + ")");

            int n = database.ExecuteNonQuery(dbCommand);

            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// Splits on commas, trims spaces and single quotes, skips empty pieces, and re-prints each
        /// number in invariant culture; for example " 3, '7',,12" becomes "3,7,12".
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> parts = new List<string>();
            foreach (string s in (ids ?? string.Empty).Split(','))
            {
                // The outer Trim, quote Trim and inner Trim together handle input such as " ' 5 '
                // ", which becomes "5".
                string t = s.Trim().Trim('\'').Trim();
                if (t.Length > 0)
                    parts.Add(Convert.ToInt64(t).ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            // Null or all-empty input produces an empty string.
            return string.Join(",", parts.ToArray());
        }

        #endregion
    }
}
