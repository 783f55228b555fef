/*
 * Reads PrinterFood rows, each pairing a PrinterID with a FoodID, through the TDALAdapter pattern
 * of parameterized selects turned into objects by ReadBase. Changes go through Edit(params
 * object[]), which runs a batch of SQL strings inside one transaction on a connection it opens and
 * closes itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;
using TALSAVEL.Cater.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.DAL
{
    public class PrinterFoodDAL : TDALAdapter<PrinterFood>
    {
        protected override IMaker SetBase(IMaker maker, PrinterFood obj)
        {           
            maker.add("PrinterID", obj.PrinterID);
            maker.add("FoodID", obj.FoodID);
            return maker;
        }
        /// <summary>
        /// PrinterID is read as an integer and FoodID as a string; a DBNull column leaves the
        /// default.
        /// </summary>
        protected override PrinterFood ReadBase(System.Data.IDataReader dr)
        {
            PrinterFood obj = new PrinterFood();
            if (!Convert.IsDBNull(dr["PrinterID"])) obj.PrinterID = Convert.ToInt32(dr["PrinterID"]);
            if (!Convert.IsDBNull(dr["FoodID"])) obj.FoodID = Convert.ToString(dr["FoodID"]);
                        
            return obj;
        }

        
        public override IList<PrinterFood> GetAllItems()
        {
            IList<PrinterFood> lists = new List<PrinterFood>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from PrinterFood");
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    lists.Add(this.ReadBase(dr));
                    
                }
            }           
            return lists;
        }

        private static void AddText(Database db, DbCommand dc, string name, string value)
        {
            db.AddInParameter(dc, name, DbType.String, value ?? String.Empty);
        }

        /// <summary>
        /// 0 filters by FoodID. 1 keeps rows whose foodid is in the list InList builds from
        /// obj.FoodID and whose printerid equals obj.PrinterID, written into the text. Any other n
        /// returns all rows. The command exists before the condition because InList receives it,
        /// and its text is set afterwards.
        /// </summary>
        public override IList<PrinterFood> GetAllItems(int n , PrinterFood obj)
        {
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from PrinterFood");
            string condition = String.Empty;
            if (n == 0)
            {
                condition = " where FoodID=" + db.BuildParameterName("FoodID");
            }
            if (n == 1)
            {
                condition = " where foodid in (" + InList(db, dc, obj.FoodID) + ") and printerid = " + obj.PrinterID + "";
            }
            IList<PrinterFood> lists = new List<PrinterFood>();
            dc.CommandText = "select * from PrinterFood " + condition + "";
            if (n == 0) AddText(db, dc, "FoodID", obj.FoodID);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    lists.Add(this.ReadBase(dr));
                    
                }
            }                     
            return lists;
        }

        /// <summary>
        /// Looks up by FoodID alone, so when a food is linked to several printers the first row
        /// read is returned. No match gives an empty PrinterFood.
        /// </summary>
        public override PrinterFood GetSingleItem(PrinterFood obj)
        {
            PrinterFood ret = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from PrinterFood where FoodID=" + db.BuildParameterName("FoodID"));
            AddText(db, dc, "FoodID", obj.FoodID);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    ret = this.ReadBase(dr);
                else
                    ret = new PrinterFood();
            }                        
            return ret;
        }

        /// <summary>
        /// 0 matches FoodID, and 1 also requires PrinterID, written into the text as a number. Any
        /// other n reads the first row of the table.
        /// </summary>
        public override PrinterFood GetSingleItem(int n, PrinterFood obj)
        {
            Database db = NopDataHelper.CreateConnection();
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where FoodID=" + db.BuildParameterName("FoodID");
            }
            if (n == 1)
            {
                condition = " where FoodID=" + db.BuildParameterName("FoodID") + " and PrinterID=" + obj.PrinterID + "";
            }
            PrinterFood ret = null;
            DbCommand dc = db.GetSqlStringCommand("select * from PrinterFood" + condition + "");
            if (n == 0 || n == 1) AddText(db, dc, "FoodID", obj.FoodID);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    ret = this.ReadBase(dr);
                else
                    ret = new PrinterFood();
            }                        
            return ret;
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
        /// Runs each element's ToString as one SQL statement, in array order, on a single
        /// transaction. Either all take effect or, on any exception, all are rolled back and the
        /// exception is rethrown. An empty array commits an empty transaction and returns "ok". The
        /// connection is closed in finally on every path.
        /// </summary>
        public override string Edit(params object[] list)
        {
            Database db = NopDataHelper.CreateConnection();
            DbConnection conn = db.CreateConnection();
            // The transaction needs an open connection, so it is opened here when it is closed or
            // broken.
            if (conn.State == ConnectionState.Closed || conn.State == ConnectionState.Broken) conn.Open();
            DbTransaction tran = conn.BeginTransaction();
            try
            {
                if (list.Length > 0)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        DbCommand dc = db.GetSqlStringCommand(list[i].ToString());
                        // Passing tran makes the statement run on the transaction's connection and
                        // inside it.
                        db.ExecuteNonQuery(dc, tran);
                    }
                }
                tran.Commit();
                return "ok";
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
