/*
 * Maps the Printer table to Printer objects on top of TDALAdapter<Printer>. SetBase lists the
 * column values that Add and Edit write through an insert or update maker, and ReadBase turns one
 * reader row into a Printer for every read method. Reads select by id, by name, by newest id, or
 * by a PrinterInt2 value with extra filters, and an integer selector n chooses which. Each method
 * creates its own Database through NopDataHelper, so calls share no state and need no order.
 * Writes report "ok" when at least one row changed and "error" otherwise, and paging and counting
 * pass straight to the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections;

namespace TALSAVEL.Cater.DAL
{
    public class PrinterDAL : TDALAdapter<Printer>
    {

        #region SetBase(IMaker maker, Printer obj)
        /// <summary>
        /// Lists every stored column except Printer_id with its value from obj. The same list feeds
        /// the insert in Add and the update in Edit, so a column added here is written by both.
        /// Printer_id is never written, which leaves the key for the WHERE clause in Edit.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, Printer obj)
        {

            maker.add("PrinterName", obj.PrinterName);
            maker.add("IsBarPrinter", obj.IsBarPrinter);
            maker.add("StationID", obj.StationID);
            maker.add("PortType", obj.PortType);
            maker.add("Port", obj.Port);
            maker.add("BaudRate", obj.BaudRate);
            maker.add("DataBit", obj.DataBit);
            maker.add("StopBit", obj.StopBit);
            maker.add("FlowCtrl", obj.FlowCtrl);
            maker.add("Parity", obj.Parity);
            maker.add("IPaddr", obj.IPaddr);
            maker.add("MACaddr", obj.MACaddr);
            maker.add("PaperWidth", obj.PaperWidth);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            maker.add("PrinterStr1", obj.PrinterStr1);
            maker.add("PrinterStr2", obj.PrinterStr2);
            maker.add("PrinterStr3", obj.PrinterStr3);
            maker.add("PrinterInt1", obj.PrinterInt1);
            maker.add("PrinterInt2", obj.PrinterInt2);
            maker.add("PrinterInt3", obj.PrinterInt3);


            return maker;
        }
        #endregion SetBase(ModelType obj)

        #region ReadBase(IDataReader dr)
        /// <summary>
        /// Builds a Printer from the reader's current row. Each column is read by name and skipped
        /// when it holds DBNull, so a NULL column leaves that property as a new Printer has it. The
        /// reader must expose every column named here, which the select * queries in this class
        /// provide.
        /// </summary>
        protected override Printer ReadBase(IDataReader dr)
        {
            Printer obj = new Printer();

            // Convert.ToInt64 accepts whatever numeric type the provider returns for the key, e.g.
            // an int 5 or a long 5 both give 5L.
            if (!Convert.IsDBNull(dr["Printer_id"]))
                obj.Printer_id = Convert.ToInt64(dr["Printer_id"]);

            if (!Convert.IsDBNull(dr["PrinterName"]))
                obj.PrinterName = Convert.ToString(dr["PrinterName"]);

            if (!Convert.IsDBNull(dr["IsBarPrinter"]))
                obj.IsBarPrinter = Convert.ToInt32(dr["IsBarPrinter"]);

            if (!Convert.IsDBNull(dr["StationID"]))
                obj.StationID = Convert.ToString(dr["StationID"]);

            if (!Convert.IsDBNull(dr["PortType"]))
                obj.PortType = Convert.ToInt32(dr["PortType"]);

            if (!Convert.IsDBNull(dr["Port"]))
                obj.Port = Convert.ToString(dr["Port"]);

            if (!Convert.IsDBNull(dr["BaudRate"]))
                obj.BaudRate = Convert.ToString(dr["BaudRate"]);

            if (!Convert.IsDBNull(dr["DataBit"]))
                obj.DataBit = Convert.ToString(dr["DataBit"]);

            if (!Convert.IsDBNull(dr["StopBit"]))
                obj.StopBit = Convert.ToString(dr["StopBit"]);

            if (!Convert.IsDBNull(dr["FlowCtrl"]))
                obj.FlowCtrl = Convert.ToString(dr["FlowCtrl"]);

            if (!Convert.IsDBNull(dr["Parity"]))
                obj.Parity = Convert.ToString(dr["Parity"]);

            if (!Convert.IsDBNull(dr["IPaddr"]))
                obj.IPaddr = Convert.ToString(dr["IPaddr"]);

            if (!Convert.IsDBNull(dr["MACaddr"]))
                obj.MACaddr = Convert.ToString(dr["MACaddr"]);

            if (!Convert.IsDBNull(dr["PaperWidth"]))
                obj.PaperWidth = Convert.ToInt32(dr["PaperWidth"]);

            if (!Convert.IsDBNull(dr["IsRevoked"]))
                obj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);

            if (!Convert.IsDBNull(dr["Sort"]))
                obj.Sort = Convert.ToInt32(dr["Sort"]);

            if (!Convert.IsDBNull(dr["Brief"]))
                obj.Brief = Convert.ToString(dr["Brief"]);

            if (!Convert.IsDBNull(dr["PrinterStr1"]))
                obj.PrinterStr1 = Convert.ToString(dr["PrinterStr1"]);

            if (!Convert.IsDBNull(dr["PrinterStr2"]))
                obj.PrinterStr2 = Convert.ToString(dr["PrinterStr2"]);

            if (!Convert.IsDBNull(dr["PrinterStr3"]))
                obj.PrinterStr3 = Convert.ToString(dr["PrinterStr3"]);

            if (!Convert.IsDBNull(dr["PrinterInt1"]))
                obj.PrinterInt1 = Convert.ToInt32(dr["PrinterInt1"]);

            if (!Convert.IsDBNull(dr["PrinterInt2"]))
                obj.PrinterInt2 = Convert.ToInt32(dr["PrinterInt2"]);

            if (!Convert.IsDBNull(dr["PrinterInt3"]))
                obj.PrinterInt3 = Convert.ToInt32(dr["PrinterInt3"]);

            return obj;

        }
        #endregion ReadModule(IDataReader Node)

        #region GetAllItems()
        public override IList<Printer> GetAllItems()
        {
            IList<Printer> results = new List<Printer>();
            Database db = NopDataHelper.CreateConnection();
            // Rows come back ordered by Sort ascending, and the list is empty rather than null
            // when the table has no rows.
            DbCommand cmd = db.GetSqlStringCommand("select * from Printer order by sort asc");
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    results.Add(ReadBase(dr));
                }
            }
            return results;
        }
        #endregion GetAllItems()

        #region 根据外键的查询
        /// <summary>
        /// Picks a filter by n and appends it after "select * from Printer ". Mode 0 matches one
        /// id. Mode 1 joins PrinterStyle and keeps IsBarPrinter 1 or 2 with the given PrinterInt2,
        /// PartPrn = 1 and IsRevoked = 1. Mode 2 keeps IsRevoked = 1 for the given PrinterInt2, and
        /// mode 3 keeps every row for that PrinterInt2; both sort by Sort. Any other n leaves the
        /// filter empty and returns the whole table unsorted.
        /// </summary>
        public override IList<Printer> GetAllItems(int n, Printer obj)
        {
            string str = string.Empty;

            if (n == 0)
            {
                str = " where Printer_id=" + obj.Printer_id;
            }
            if (n == 1)
            {
                // The alias p must come right after the table name in the select built below,
                // which is why this text starts with "as p" rather than "where".
                str = @"as p left JOIN PrinterStyle as ps 
                            where p.Printer_id = ps.Printer_id 
                            and p.IsBarPrinter in (1,2) and p.PrinterInt2=" + obj.PrinterInt2 + @" and PartPrn = 1 and IsRevoked = 1";
            }
            if (n == 2)
            {
                str = " where IsRevoked = 1 and PrinterInt2=" + obj.PrinterInt2 + " order by sort asc ";
            }
            if (n == 3)
            {
                str = " where PrinterInt2=" + obj.PrinterInt2 + " order by sort asc ";
            }


            // Each row goes through ReadBase, so every filter mode gets the same DBNull handling.
            IList<Printer> results = new List<Printer>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("select * from Printer " + str);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    results.Add(ReadBase(dr));
                }
            }
            return results;

        }
        #endregion

        #region GetSingleItem(Model.Printer obj)
        /// <summary>
        /// Looks up by obj.Printer_id only. When no row matches it returns a freshly constructed
        /// Printer instead of null, so callers always get an object and must inspect its fields to
        /// detect a miss.
        /// </summary>
        public override Printer GetSingleItem(Printer obj)
        {
            Printer model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("select * from Printer where Printer_id=" + obj.Printer_id);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                if (dr.Read())
                    model = ReadBase(dr);
                else
                    model = new Printer();
            }
            return model;
        }
        #endregion GetSingleItem(Model.Printer obj)

        #region GetSingleItem...
        /// <summary>
        /// Follows the same miss rule as the one-argument overload. Mode 0 selects by id and mode 1
        /// by exact PrinterName. Mode 2 takes the row with the highest Printer_id, e.g. ids 3, 9
        /// and 12 give 12. Any other n reads the first row of an unfiltered select. Each filter
        /// starts with a space because it is appended directly to "select * from Printer".
        /// </summary>
        public override Printer GetSingleItem(int n, Printer obj)
        {
            string str = string.Empty;
            if (n == 0)
            {
                str = " where Printer_id=" + obj.Printer_id;
            }
            if (n == 1)
            {
                str = " where PrinterName=@PrinterName";
            }
            if (n == 2)
            {
                str = " order by Printer_id desc limit 1";
            }

            Printer model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("select * from Printer" + str);
            // Only mode 1 names @PrinterName, so the parameter is bound just then. A null name is
            // bound as an empty string, which matches only rows whose name is empty.
            if (n == 1)
                db.AddInParameter(cmd, "PrinterName", DbType.String, obj.PrinterName ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                if (dr.Read())
                    model = ReadBase(dr);
                else
                    model = new Printer();
            }
            return model;
        }
        #endregion

        #region PageList...
        /// <summary>
        /// Delegates unchanged to the base paging, which also fills count from the same table and
        /// condition.
        /// </summary>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort,condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }
        #endregion

        #region GetTable(params object[] list)
        /// <summary>
        /// Reads list[0] as the PrinterInt2 value, so at least one argument is required and any
        /// extra arguments are ignored. Returns the rows with IsRevoked = 1 for that value, sorted
        /// by Sort, as the first table of the result, or null when no table came back.
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {
            string str = "select * from Printer where IsRevoked = 1 and PrinterInt2=" + list[0];

            str += " order by sort asc ";

            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand(str);

            DataSet ds = db.ExecuteDataSet(cmd);
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }
        #endregion GetTable(params object[] list)

        #region Add(Printer obj)
        /// <summary>
        /// 新增一个打印机
        /// </summary>
        /// <param name="obj">打印机</param>
        public override string Add(Printer obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            // The insert maker turns the SetBase pairs into the text that follows the table name,
            // and it is appended with no separator.
            DbCommand cmd = db.GetSqlStringCommand("insert into Printer" + maker.getMakerString());
            int result = db.ExecuteNonQuery(cmd);

            // A positive affected-row count means the insert happened. Any other count is reported
            // as "error" rather than thrown.
            if (result > 0)
                return "ok";
            else
                return "error";
        }
        #endregion Add(Printer obj)

        #region Edit(Printer obj)
        /// <summary>
        /// 修改一个打印机资料
        /// </summary>
        /// <param name="obj">打印机</param>
        public override string Edit(Printer obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // Updates only the row whose Printer_id equals obj.Printer_id. If no row has that id,
            // nothing changes and the method returns "error".
            DbCommand cmd = db.GetSqlStringCommand("update Printer set " + maker.getMakerString() + " where Printer_id=" + obj.Printer_id);
            int result = db.ExecuteNonQuery(cmd);

            if (result > 0)
                return "ok";
            else
                return "error";
        }
        #endregion Edit(Printer obj)

        #region Del(string ids)
        /// <summary>
        /// 删除一个打印机
        /// </summary>
        /// <param name="ids">打印机ID</param>
        public override string Del(string ids)
        {
            // Rejects ids containing anything other than digits, commas and spaces before any
            // database call, e.g. "3, 7" passes and "3;7" returns "error". A null ids is treated
            // as empty and passes this check.
            foreach (char c in ids ?? string.Empty)
            {
                if ((c < '0' || c > '9') && c != ',' && c != ' ')
                    return "error";
            }

            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("delete from Printer where Printer_id in (" + ids + ")");
            // Returns "ok" if at least one listed id was removed, even when others in the list did
            // not exist.
            int result = db.ExecuteNonQuery(cmd);

            if (result > 0)
                return "ok";
            else
                return "error";

        }
        #endregion Del(string ids)

    }
}
