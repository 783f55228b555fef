/*
 * Reads and writes PrinterTable rows, each a pair of an integer PrinterID and a TableNO string,
 * through the Enterprise Library Database API. ReadBase and SetBase map those two columns between
 * the reader, the model and the insert or update maker. The lookups and Edit match on PrinterID,
 * which is written into the SQL text as a number, and TableNO is bound as a parameter where it is
 * used. Del converts each comma-separated id to Int64 before binding it, and paging and counting
 * defer to the base adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.DAL
{
    public class PrinterTableDAL : TDALAdapter<PrinterTable>
    {
        /// <summary>
        /// Only PrinterID and TableNO are mapped, and Edit writes both back.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, PrinterTable obj)
        {
            maker.add("PrinterID", obj.PrinterID);
            maker.add("TableNO", obj.TableNO);
            return maker;
        }
        protected override PrinterTable ReadBase(IDataReader dr)
        {
            PrinterTable obj = new PrinterTable();
            // PrinterID is read as Int32 and TableNO as text. A NULL in either column is skipped
            // and keeps the default.
            if (!Convert.IsDBNull(dr["PrinterID"])) obj.PrinterID = Convert.ToInt32(dr["PrinterID"]);
            if (!Convert.IsDBNull(dr["TableNO"])) obj.TableNO = Convert.ToString(dr["TableNO"]);
            return obj;
        }

        public override IList<PrinterTable> GetAllItems()
        {
            IList<PrinterTable> list = new List<PrinterTable>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from PrinterTable");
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
        /// Only n == 0 filters, on obj.PrinterID written into the SQL as a number. Any other n
        /// leaves whereSql empty and returns every row.
        /// </summary>
        public override IList<PrinterTable> GetAllItems(int n, PrinterTable obj)
        {
            string whereSql = string.Empty;
            if (n == 0)
            {
                whereSql = " where PrinterID=" + obj.PrinterID;
            }
            IList<PrinterTable> list = new List<PrinterTable>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from PrinterTable " + whereSql);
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
        /// Returns the first row whose PrinterID equals obj.PrinterID, or a new PrinterTable when
        /// there is none.
        /// </summary>
        public override PrinterTable GetSingleItem(PrinterTable obj)
        {
            PrinterTable list = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from PrinterTable where PrinterID=" + obj.PrinterID);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) list = ReadBase(dr);
                else list = new PrinterTable();
            }
            return list;
        }

        /// <summary>
        /// With n == 0 the match is on PrinterID alone. With n == 1 it is on PrinterID and TableNO
        /// together, so a hit means that exact pair exists. PrinterID is written into the text,
        /// while TableNO is bound as a parameter.
        /// </summary>
        public override PrinterTable GetSingleItem(int n, PrinterTable obj)
        {
            string whereSql = string.Empty;
            if (n == 0)
            {
                whereSql = " where PrinterID=" + obj.PrinterID;
            }
            if (n == 1)
            {
                whereSql = " where PrinterID=" + obj.PrinterID + " and TableNO=@TableNO";
            }
            PrinterTable list = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from PrinterTable" + whereSql);
            // Only the n == 1 clause mentions @TableNO, so it is the only case that binds it.
            if (n == 1) db.AddInParameter(dbCommand, "@TableNO", DbType.String, obj.TableNO);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) list = ReadBase(dr);
                else list = new PrinterTable();
            }
            return list;
        }

        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// Inserts the two SetBase columns and returns "ok" when at least one row was affected,
        /// "error" otherwise.
        /// </summary>
        public override string Add(PrinterTable obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("insert into PrinterTable" + maker.getMakerString());
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        public override string Edit(PrinterTable obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // The where clause matches on PrinterID alone, so TableNO is set on every row carrying
            // that PrinterID. The result is "ok" when any row changed.
            DbCommand dbCommand = db.GetSqlStringCommand("update PrinterTable set " + maker.getMakerString() + " where PrinterID=" + obj.PrinterID);
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            // Each id parsed by SplitIds goes through Convert.ToInt64 before binding, so a
            // non-numeric id throws FormatException before the delete runs. For example, "3,'7'"
            // binds 3 and 7 as Int64 and deletes rows with those PrinterIDs.
            string[] idList = SplitIds(ids);
            string[] names = new string[idList.Length];
            for (int i = 0; i < idList.Length; i++) names[i] = "@id" + i;
            DbCommand dbCommand = db.GetSqlStringCommand("delete from PrinterTable where PrinterID in (" + string.Join(",", names) + ")");
            for (int i = 0; i < idList.Length; i++) db.AddInParameter(dbCommand, names[i], DbType.Int64, Convert.ToInt64(idList[i]));
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        /// <summary>
        /// Splits on commas, trims each piece, strips one wrapping pair of single quotes, and drops
        /// empty pieces. A null input gives an empty array.
        /// </summary>
        private static string[] SplitIds(string ids)
        {
            List<string> result = new List<string>();
            foreach (string part in (ids ?? string.Empty).Split(','))
            {
                string id = part.Trim();
                if (id.Length >= 2 && id[0] == '\'' && id[id.Length - 1] == '\'') id = id.Substring(1, id.Length - 2);
                if (id.Length > 0) result.Add(id);
            }
            return result.ToArray();
        }
    }
}
