/*
 * Maps rows of the TableState table to TableState objects and back for the TDALAdapter base. Query
 * overloads pick their SQL filter from an integer n. The single-row overload's codes cover lookup
 * by id and duplicate checks on StateNo and StateName, with or without excluding the row's own id.
 * Values are bound as string parameters with null sent as '', except the IsRevoked filter, which
 * is written into the SQL text. Insert and update use makers filled by SetBase, and Del binds a
 * comma-separated id list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 桌态数据操作
    /// </summary>
    public class TableStateDAL : TDALAdapter<TableState>
    {
        /// <summary>
        /// TableState_id is given to both makers. Add must therefore carry the id, and Edit writes
        /// the key back with the same value it filters on.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, TableState obj)
        {
            maker.add("TableState_id", obj.TableState_id); //id
            maker.add("StateNo", obj.StateNo); //桌位状态编码
            maker.add("StateName", obj.StateName); //桌位状态名称
            maker.add("StateColor", obj.StateColor); //桌台状态颜色设置
            maker.add("Picture", obj.Picture); 
            maker.add("StationID", obj.StationID); //分店
            maker.add("IsRevoked", obj.IsRevoked); //是否可撤销：0不可，1可撤销
            maker.add("Sort", obj.Sort); //排序：小的靠前
            maker.add("Brief", obj.Brief); //简介
            return maker;
        }

        /// <summary>
        /// IsRevoked and Sort are converted with Convert.ToInt32, so a stored value that is not
        /// numeric makes the read throw.
        /// </summary>
        protected override TableState ReadBase(IDataReader dr)
        {
            TableState obj = new TableState();
            if (!Convert.IsDBNull(dr["TableState_id"])) obj.TableState_id = Convert.ToString(dr["TableState_id"]);
            if (!Convert.IsDBNull(dr["StateNo"])) obj.StateNo = Convert.ToString(dr["StateNo"]);
            if (!Convert.IsDBNull(dr["StateName"])) obj.StateName = Convert.ToString(dr["StateName"]);
            if (!Convert.IsDBNull(dr["StateColor"])) obj.StateColor = Convert.ToString(dr["StateColor"]);
            if (!Convert.IsDBNull(dr["Picture"])) obj.Picture = Convert.ToString(dr["Picture"]);
            if (!Convert.IsDBNull(dr["StationID"])) obj.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsRevoked"])) obj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["Sort"])) obj.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Brief"])) obj.Brief = Convert.ToString(dr["Brief"]);
            return obj;
        }

        /// <summary>
        /// 获取所有的桌态数据
        /// </summary>
        public override IList<TableState> GetAllItems()
        {
            IList<TableState> list = new List<TableState>();

            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from TableState");

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }

            return list;
        }


        /// <summary>
        /// 获取所有的桌态数据
        /// </summary>
        public override IList<TableState> GetAllItems(int n, TableState obj)
        {
            // n == 0 filters by id, and n == 1 filters by the given IsRevoked value. n == 2
            // returns revocable states sorted by ascending Sort. Any other n returns the whole
            // table unsorted.
            string tmp = string.Empty;
            if (n == 0)
            {
                tmp = " where TableState_id = @TableState_id";
            }
            if (n ==1)
            {
                // IsRevoked is an int, so the quoted literal is just its digits, for example "
                // where IsRevoked = '1'".
                tmp = " where IsRevoked = '"+obj.IsRevoked+"'";
            }
            //获取可撤销的桌态
            if (n == 2)
            {
                tmp = " where isrevoked = 1 order by sort asc";
            }


            IList<TableState> list = new List<TableState>();

            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from TableState " + tmp);
            // Only the n == 0 text holds a placeholder, so only that case binds a parameter.
            if (n == 0) db.AddInParameter(dbCommand, "@TableState_id", DbType.String, obj.TableState_id ?? string.Empty);

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }

            return list;
        }



        /// <summary>
        /// 获取单条桌态数据
        /// </summary>
        public override TableState GetSingleItem(TableState obj)
        {
            TableState model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from TableState where TableState_id = @TableState_id");
            db.AddInParameter(dbCommand, "@TableState_id", DbType.String, obj.TableState_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                // A miss yields a new, empty TableState instead of null.
                if (dr.Read()) model= ReadBase(dr);
                else model = new TableState();
            }

            return model;
        }
        /// <summary>
        /// 获取单条桌态数据
        /// </summary>
        /// <param name="n">0修改，1新增</param>
        public override TableState GetSingleItem(int n, TableState obj)
        {
            // n == 0 looks up by id, and n == 1 checks whether a StateNo is taken. n == 2 checks
            // whether a StateNo is taken by another row; for example, editing id 5 with StateNo A
            // returns a row with StateNo A and an id other than 5, or an empty TableState when the
            // number is free. n == 3 and n == 4 do the same for StateName. Any other n is
            // unfiltered.
            string where = string.Empty;
            if (n == 0)
            {
                where = " where TableState_id = @TableState_id";
            }
            if (n == 1)
            {
                where = " where StateNo = @StateNo";
            }
            if (n == 2)
            {
                where = " where StateNo = @StateNo and TableState_id != @TableState_id";
            }
            if (n == 3)
            {
                where = " where StateName = @StateName";
            }
            if (n == 4)
            {
                where = " where StateName = @StateName and TableState_id != @TableState_id";
            }

            TableState model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from TableState" + where);
            // Each parameter is added only for the n values whose where text names it, so the
            // placeholders and the parameters always match.
            if (n == 1 || n == 2) db.AddInParameter(dbCommand, "@StateNo", DbType.String, obj.StateNo ?? string.Empty);
            if (n == 3 || n == 4) db.AddInParameter(dbCommand, "@StateName", DbType.String, obj.StateName ?? string.Empty);
            if (n == 0 || n == 2 || n == 4) db.AddInParameter(dbCommand, "@TableState_id", DbType.String, obj.TableState_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) model = ReadBase(dr);
                else model = new TableState();
            }

            return model;
        }




        public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// 新增桌态
        /// </summary>
        public override string Add(TableState obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            // Here the maker's text follows the table name after a space.
            DbCommand dbCommand = db.GetSqlStringCommand("insert into TableState " + maker.getMakerString());
            int num = db.ExecuteNonQuery(dbCommand);
            if (num > 0)
                return "ok";
            else return "error";
        }

        /// <summary>
        /// 修改桌态信息
        /// </summary>
        public override string Edit(TableState obj)
        {
            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("update TableState set " + maker.getMakerString() + " where TableState_id = @TableState_id");
            // The key is bound as a string parameter, and null is sent as ''.
            db.AddInParameter(dbCommand, "@TableState_id", DbType.String, obj.TableState_id ?? string.Empty);
            int num = db.ExecuteNonQuery(dbCommand);
            if (num > 0)
                return "ok";
            else return "error";
        }

        /// <summary>
        /// 删除桌态
        /// </summary>
        public override string Del(string ids)
        {
            Database Db = NopDataHelper.CreateConnection();
            // The command exists before its final text so that AddInParameters can attach
            // parameters to it. The next line replaces the text.
            DbCommand dbCommand = Db.GetSqlStringCommand("delete from TableState");
            // Example: ids "'1','2'" becomes "in (@TableState_id0,@TableState_id1)", bound to "1"
            // and "2". An empty ids gives "in (NULL)" and returns "error".
            dbCommand.CommandText = "delete from TableState where TableState_id in (" + AddInParameters(Db, dbCommand, "TableState_id", ids) + ")";
            int num = Db.ExecuteNonQuery(dbCommand);
            if (num > 0)
                return "ok";
            else return "error";
        }

        /// <summary>
        /// Splits on commas and trims each piece. It removes one pair of surrounding single quotes
        /// and turns each doubled quote inside into a single one. Each non-empty item is bound as a
        /// string parameter, and the names are returned joined by commas, or "NULL" when there are
        /// none.
        /// </summary>
        private static string AddInParameters(Database db, DbCommand dbCommand, string prefix, string values)
        {
            List<string> names = new List<string>();
            foreach (string part in (values ?? string.Empty).Split(','))
            {
                string item = part.Trim();
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'")) item = item.Substring(1, item.Length - 2).Replace("''", "'");
                if (item.Length == 0) continue;
                string name = "@" + prefix + names.Count;
                db.AddInParameter(dbCommand, name, DbType.String, item);
                names.Add(name);
            }
            return names.Count > 0 ? string.Join(",", names.ToArray()) : "NULL";
        }
    }
}
