/*
 * Maps rows of the TableKind table to and from TableKind objects and runs the lookups callers
 * select with a mode number. SetBase feeds all eight columns to the insert or update maker, and
 * ReadBase rebuilds an object from a reader row, leaving properties at their defaults for database
 * nulls. The mode overloads build a where clause and then bind every named parameter they might
 * need. Del expands a comma list of ids into numbered parameters through the same split, name and
 * bind helpers that OrderFoodDAL uses.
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
    public class TableKindDAL : TDALAdapter<TableKind>
    {
        /// <summary>
        /// Adds the eight columns, the key TableKind_id included, to the given maker and returns
        /// it, so Add and Edit both depend on this column list.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, TableKind obj)
        {
            maker.add("TableKind_id", obj.TableKind_id);
            maker.add("KindNo", obj.KindNo);
            maker.add("KindName", obj.KindName);
            maker.add("Picture", obj.Picture);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            return maker;
        }

        /// <summary>
        /// Reads the current row by column name, so every query passed here must return all eight
        /// columns. IsRevoked and Sort go through Convert.ToInt32, and the rest are read as
        /// strings.
        /// </summary>
        protected override TableKind ReadBase(IDataReader dr)
        {
            TableKind model = new TableKind();
            if (!Convert.IsDBNull(dr["TableKind_id"]))
                model.TableKind_id = Convert.ToString(dr["TableKind_id"]);

            if (!Convert.IsDBNull(dr["KindNo"]))
                model.KindNo = Convert.ToString(dr["KindNo"]);

            if (!Convert.IsDBNull(dr["KindName"]))
                model.KindName = Convert.ToString(dr["KindName"]);

            if (!Convert.IsDBNull(dr["Picture"]))
                model.Picture = Convert.ToString(dr["Picture"]);

            if (!Convert.IsDBNull(dr["StationID"]))
                model.StationID = Convert.ToString(dr["StationID"]);

            if (!Convert.IsDBNull(dr["IsRevoked"]))
                model.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);

            if (!Convert.IsDBNull(dr["Sort"]))
                model.Sort = Convert.ToInt32(dr["Sort"]);

            if (!Convert.IsDBNull(dr["Brief"]))
                model.Brief = Convert.ToString(dr["Brief"]);

            return model;
        }

        /// <summary>
        /// Returns every row, unfiltered and unordered.
        /// </summary>
        public override IList<TableKind> GetAllItems()
        {
            IList<TableKind> list = new List<TableKind>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand comm = db.GetSqlStringCommand("select * from TableKind");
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
        /// <param name="i">请求类型 
        /// 0：根据id查找指定类别;1:根据isRevoked(在哪个界面使用)查找所有类别;2:类别浏览中按优先级来排序;</param> 
        public override IList<TableKind> GetAllItems(int i, TableKind obj)
        {
            // The checks are separate ifs, but each mode sets the clause only once. Mode 1 writes
            // IsRevoked into the SQL as quoted text. Mode 2 keeps rows whose IsRevoked is 1 and
            // sorts them by Sort ascending. Any other mode leaves the clause empty and returns the
            // whole table.
            string strWhere = string.Empty;
            if (i == 0)
            {
                strWhere = " where TableKind_id = @TableKind_id";
            }
            if (i == 1)
            {
                strWhere = " where IsRevoked = '" + obj.IsRevoked + "'";
            }
            if (i == 2)
            {
                strWhere = " where isrevoked = 1 order by sort asc";
            }
            IList<TableKind> list = new List<TableKind>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand comm = db.GetSqlStringCommand("select * from TableKind " + strWhere);
            // Added on every call, although only mode 0 references it.
            db.AddInParameter(comm, "@TableKind_id", DbType.String, obj.TableKind_id);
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
        /// Returns the first row with the given id, or a new empty TableKind when none matches,
        /// never null.
        /// </summary>
        public override TableKind GetSingleItem(TableKind obj)
        {
            TableKind model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand comm = db.GetSqlStringCommand("select * from TableKind where TableKind_id = @TableKind_id");
            db.AddInParameter(comm, "@TableKind_id", DbType.String, obj.TableKind_id);
            using (IDataReader dr = db.ExecuteReader(comm))
            {
                if (dr.Read())
                    model = ReadBase(dr);
                else
                    model = new TableKind();
            }
            return model;
        }

        /// <summary> 
        /// 根据不同类型查找数据表单个对象 
        /// </summary> 
        /// <param name="i">请求类型 
        /// 0:根据id查找指定类别  1:根据台桌类别KindNo编号查找指定台桌类别
        /// 2:根据台桌类别KindNo查询这个KindNo但不是当前台桌类别ID的台桌类别 3:根据台桌类别名称KindName查询这个类别 4:根据台桌类别名称KindName查询这个名称但不是当前台桌类别ID的台桌类别</param>
        public override TableKind GetSingleItem(int i, TableKind obj)
        {
            // Modes 2 and 4 look for another row that has the same KindNo or KindName but a
            // different TableKind_id. A mode outside 0 to 4 leaves the clause empty and returns
            // the first row of the whole table.
            string strWhere = string.Empty;
            if (i == 0)
            {
                strWhere = " where TableKind_id = @TableKind_id";
            }
            if (i == 1)
            {
                strWhere = " where KindNo = @KindNo";
            }
            if (i == 2)
            {
                strWhere = " where KindNo = @KindNo and TableKind_id != @TableKind_id";
            }
            if(i == 3)
            {
                strWhere = " where KindName = @KindName";
            }
            if(i == 4)
            {
                strWhere = " where KindName = @KindName and TableKind_id != @TableKind_id";
            }

            TableKind model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand comm = db.GetSqlStringCommand("select * from TableKind " + strWhere);
            // All three parameters are bound in every mode so that whichever clause was chosen
            // finds its names.
            db.AddInParameter(comm, "@TableKind_id", DbType.String, obj.TableKind_id);
            db.AddInParameter(comm, "@KindNo", DbType.String, obj.KindNo);
            db.AddInParameter(comm, "@KindName", DbType.String, obj.KindName);
            using (IDataReader dr = db.ExecuteReader(comm))
            {
                if (dr.Read())
                    model = ReadBase(dr);
                else
                    model = new TableKind();
            }
            return model;
        }

        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort,
            string condition, out int count)
        {
            // Delegates unchanged to the base paging.
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        /// <summary>
        /// 获取表的所有数据
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {
            // Ignores the arguments and returns the rows whose IsRevoked is 1, sorted by Sort, or
            // null when the data set has no tables.
            String sql = "select * from TableKind where IsRevoked = 1 order by sort asc ";
            Database db = NopDataHelper.CreateConnection();
            DbCommand comm = db.GetSqlStringCommand(sql);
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
        /// Returns "ok" when the insert affects at least one row; no parameters are bound, so the
        /// statement runs exactly as the maker string reads.
        /// </summary>
        public override string Add(TableKind obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = this.SetBase(new InsertMaker(), obj);
            DbCommand comm = db.GetSqlStringCommand("insert into TableKind " + maker.getMakerString());
            int n = db.ExecuteNonQuery(comm);
            if (n > 0) return "ok";
            else return "error";
        }

        /// <summary>
        /// Updates the row keyed by TableKind_id and returns "error" when no row has that id.
        /// </summary>
        public override string Edit(TableKind obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = this.SetBase(new UpdateMaker(), obj);
            DbCommand comm =
                db.GetSqlStringCommand("update TableKind set " + maker.getMakerString() + " where TableKind_id = @TableKind_id");
            db.AddInParameter(comm, "@TableKind_id", DbType.String, obj.TableKind_id);
            int n = db.ExecuteNonQuery(comm);
            if (n > 0) return "ok";
            else return "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            IList<string> idItems = SplitInList(ids);
            DbCommand comm = db.GetSqlStringCommand("delete from TableKind where TableKind_id in (" + InListNames("@IdItem", idItems.Count) + ")");
            AddInListParameters(db, comm, "@IdItem", idItems);
            int n = db.ExecuteNonQuery(comm);
            if (n > 0) return "ok";
            else return "error";
        }

        /// <summary>
        /// Trims the parts, skips empty ones, and strips one pair of surrounding single quotes
        /// while undoubling inner quotes. A null input gives an empty list.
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
        /// Must receive the same prefix and list that were given to InListNames, so each numbered
        /// name has a value.
        /// </summary>
        private static void AddInListParameters(Database db, DbCommand comm, string prefix, IList<string> items)
        {
            for (int i = 0; i < items.Count; i++)
                db.AddInParameter(comm, prefix + i, DbType.String, items[i]);
        }

    }
}
