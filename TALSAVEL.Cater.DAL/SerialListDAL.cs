/*
 * Reads and writes the SerialList table and gathers pending data for upload, using each
 * SerialList_id value as the name of another table. SetBase and ReadBase map a SerialList object
 * to named parameters and back from a reader row, and two of the GetAllItems overloads reuse
 * ReadBase for every row. GetItemDS builds on the string overload of GetAllItems. It copies each
 * flagged table whole and the order-related tables filtered to rows not yet uploaded. Edit with
 * strings runs raw SQL in one transaction, while Edit with an object updates the upload flag and
 * appends deleted IDs.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Data.Common;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 基本信息数据访问层
    /// </summary>
    public class SerialListDAL : TDALAdapter<SerialList>
    {
        /// <summary>
        /// The four column names added here are the same ones ReadBase reads back.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, SerialList obj)
        {
            maker.add("SerialList_id", obj.SerialList_id);
            maker.add("SQ", obj.SQ);
            maker.add("IsUploadData", obj.IsUploadData);
            maker.add("DeleteIDs", obj.DeleteIDs);
            return maker;
        }

        /// <summary>
        /// Each column is copied only when it is not DBNull, so a NULL leaves that property at the
        /// value a new SerialList holds.
        /// </summary>
        protected override SerialList ReadBase(IDataReader dr)
        {
            SerialList obj = new SerialList();
            if (!Convert.IsDBNull(dr["SerialList_id"])) obj.SerialList_id = Convert.ToString(dr["SerialList_id"]);
            if (!Convert.IsDBNull(dr["SQ"])) obj.SQ = Convert.ToInt32(dr["SQ"]);
            if (!Convert.IsDBNull(dr["IsUploadData"])) obj.IsUploadData = Convert.ToInt32(dr["IsUploadData"]);
            if (!Convert.IsDBNull(dr["DeleteIDs"])) obj.DeleteIDs = Convert.ToString(dr["DeleteIDs"]);
            return obj;
        }


        /// <summary>
        /// Runs each argument's text as one SQL statement, all in a single transaction. Any failure
        /// rolls back the statements already run and rethrows, and the connection is closed in
        /// every case. Arguments with empty text are skipped, so an empty list commits nothing and
        /// still returns "ok". A null argument throws on ToString and so rolls back too.
        /// </summary>
        public override string Edit(params object[] list)
        {
            Database db = NopDataHelper.CreateConnection();
            DbConnection conn = db.CreateConnection();
            if (conn.State == ConnectionState.Closed || conn.State == ConnectionState.Broken)
            {
                conn.Open();
            }
            DbTransaction tran = conn.BeginTransaction();
            try
            {
                if (list.Length > 0)
                {
                    for(int i = 0; i < list.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(list[i].ToString()))
                        {
                            DbCommand dc = db.GetSqlStringCommand(list[i].ToString());
                            db.ExecuteNonQuery(dc, tran);
                        }
                    }
                }
                tran.Commit();
                return "ok";
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }


        
        /// <summary>
        /// With SerialList_id "SerialList" the flag is set on every row and DeleteIDs is left
        /// alone. Any other id updates only that row and appends obj.DeleteIDs to its stored text,
        /// with a NULL column counting as empty. For example, stored "3," plus "5," gives "3,5,".
        /// The result is "error" when no row was changed.
        /// </summary>
        public override string Edit(SerialList obj){
            Database db = NopDataHelper.CreateConnection();
            bool isAll = obj.SerialList_id.Equals("SerialList");
            // IsUploadData is an int and is written into the text directly, while the string
            // values go through parameters.
            string sql = (isAll ? "update SerialList set IsUploadData = " + obj.IsUploadData : "update SerialList set IsUploadData = " + obj.IsUploadData + ",DeleteIDs = ifnull(DeleteIDs,'') || @DeleteIDs where SerialList_id=@SerialList_id");
            DbCommand dc = db.GetSqlStringCommand(sql);
            if (!isAll)
            {
                // A null DeleteIDs is sent as an empty string, so the appended text leaves the
                // stored value unchanged.
                db.AddInParameter(dc, "@DeleteIDs", DbType.String, obj.DeleteIDs ?? "");
                db.AddInParameter(dc, "@SerialList_id", DbType.String, obj.SerialList_id);
            }
            int r = db.ExecuteNonQuery(dc);
            if (r > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// Increments the row's SQ and reads it back inside one transaction, so the value returned
        /// is the one just stored. For example, SQ 41 becomes 42 and 42 is returned. With no
        /// matching row nothing is updated, the select yields no value, and Convert.ToInt32 of null
        /// gives 0.
        /// </summary>
        public override int GetTableMaxOrder(string SerialID){
            Database db = NopDataHelper.CreateConnection();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    DbCommand dc = db.GetSqlStringCommand("update SerialList set SQ=SQ+1 where SerialList_id=@SerialID");
                    db.AddInParameter(dc, "@SerialID", DbType.String, SerialID ?? "");
                    db.ExecuteNonQuery(dc, tran);
                    dc = db.GetSqlStringCommand("select SQ from SerialList where SerialList_id=@SerialID");
                    db.AddInParameter(dc, "@SerialID", DbType.String, SerialID ?? "");
                    int sq = Convert.ToInt32(db.ExecuteScalar(dc, tran));
                    tran.Commit();
                    return sq;
                }
            }
        }


        /// <summary>
        /// The filter on obj.SerialList_id applies only when n is 0. Any other n returns every row
        /// and ignores obj.
        /// </summary>
        public override IList<SerialList> GetAllItems(int n, SerialList obj)
        {
            string strwhere = string.Empty;
            if (n == 0) //按where语句查询
            {
                strwhere = " where SerialList_id=@SerialList_id";
            }
            IList<SerialList> items = new List<SerialList>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from SerialList " + strwhere);
            if (n == 0)
            {
                // A null id is sent as an empty string, which matches only a row whose id is
                // empty.
                db.AddInParameter(dc, "@SerialList_id", DbType.String, obj.SerialList_id ?? "");
            }
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    items.Add(ReadBase(dr));
                }
            }
            return items;

        }


        public override IList<SerialList> GetAllItems()
        {
            IList<SerialList> items = new List<SerialList>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from SerialList");
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    items.Add(ReadBase(dr));
                }
            }
            return items;
        }





        /// <summary>
        /// list[0] is appended after "select * from", so it can carry a where clause as well as a
        /// table name, as GetItemDS does. Only the first result table is returned, or null when
        /// there is none. An empty list throws.
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {
            string strND = "select * from " + list[0].ToString();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand(strND);
            DataSet ds = db.ExecuteDataSet(dc);
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }



        /// <summary>
        /// Collects pending data into one DataSet whose tables are named after their sources, and
        /// list is not used. The filtered queries below add a table only when it has rows. Tables
        /// copied whole in the first loop are added even when empty.
        /// </summary>
        public override DataSet GetItemDS(params object[] list)
        {
            DataSet ds = new DataSet();
            try
            {
                DataTable dt = this.GetAllItems("SerialList");
                dt.TableName = "SerialList";
                if (dt.Rows.Count > 0)
                {
                    string sql = string.Empty;
                    Database db = NopDataHelper.CreateConnection();
                    bool isDelete = false;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        // A table flagged with IsUploadData "1" is copied whole unless its name
                        // contains order, drinkpurchases or lineuser, in any letter case. Those
                        // tables are collected below, filtered to rows not yet uploaded.
                        if (dr["IsUploadData"].ToString().Trim() == "1" && dr["SerialList_id"].ToString().Trim().IndexOf("order", StringComparison.OrdinalIgnoreCase) < 0 && dr["SerialList_id"].ToString().Trim().IndexOf("orderpeople", StringComparison.OrdinalIgnoreCase) < 0 && dr["SerialList_id"].ToString().Trim().IndexOf("drinkpurchases", StringComparison.OrdinalIgnoreCase) < 0 && dr["SerialList_id"].ToString().Trim().IndexOf("lineuser", StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            sql = "select * from " + dr["SerialList_id"].ToString().Trim();
                            DbCommand dc = db.GetSqlStringCommand(sql);
                            DataSet dsreturn = db.ExecuteDataSet(dc);
                            if (dsreturn != null && dsreturn.Tables.Count > 0)
                            {
                                // The copy is needed because the result table already belongs to
                                // dsreturn, and a DataTable can belong to only one DataSet.
                                DataTable tnew = dsreturn.Tables[0].Copy();
                                tnew.TableName = dr["SerialList_id"].ToString().Trim();
                                // Only the table named exactly food, after trimming, gets the
                                // three extra material columns.
                                if (dr["SerialList_id"].ToString().Trim() == "food")
                                {
                                    tnew.Columns.Add("MaterialID", System.Type.GetType("System.Int32"));
                                    tnew.Columns.Add("MaterialName", System.Type.GetType("System.String"));
                                    tnew.Columns.Add("MaterialWeight", System.Type.GetType("System.Decimal"));
                                    tnew.Columns["MaterialID"].DefaultValue = "0";
                                    tnew.Columns["MaterialName"].DefaultValue = "";
                                    tnew.Columns["MaterialWeight"].DefaultValue = "0";
                                }
                                ds.Tables.Add(tnew);
                            }

                        }
                        // A non-empty DeleteIDs on any row, flagged or not, sets isDelete. The
                        // whole SerialList table is then added once after the loop, so the
                        // DeleteIDs text is included.
                        if (dr["DeleteIDs"].ToString().Trim() != "")
                        {
                            isDelete = true;
                        }
                    }

                    
                    if (isDelete)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "SerialList";
                        ds.Tables.Add(tnew);
                    }
                }

                // Clearing dt empties only the previous source table. The tables already in ds are
                // separate copies and keep their rows.
                dt.Clear();
                // Orders are taken only when paid off and not yet uploaded. The pay-way and food
                // queries below repeat these conditions in a subquery, so their rows belong to
                // exactly these orders.
                dt = this.GetAllItems("Orders where IsUpload=0 and IsPayOff=1");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "Orders";
                        ds.Tables.Add(tnew);
                    }
                }

                dt.Clear();
                dt = this.GetAllItems("OrderPayWay where OrderID in (select Orders_id from Orders where IsUpload=0 and IsPayOff=1)");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "OrderPayWay";
                        ds.Tables.Add(tnew);
                    }
                }

                dt.Clear();
                dt = this.GetAllItems("OrderFood where OrderID in (select Orders_id from Orders where IsUpload=0 and IsPayOff=1)");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "OrderFood";
                        ds.Tables.Add(tnew);
                    }
                }

                dt.Clear();
                // The B tables use only the IsUpload condition, with no paid-off check.
                dt = this.GetAllItems("OrdersB where IsUpload=0");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "OrdersB";
                        ds.Tables.Add(tnew);
                    }
                }

                dt.Clear();
                dt = this.GetAllItems("OrderPayWayB where OrderID in (select OrdersB_id from OrdersB where IsUpload=0)");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "OrderPayWayB";
                        ds.Tables.Add(tnew);
                    }
                }

                dt.Clear();
                dt = this.GetAllItems("OrderFoodB where OrderID in (select OrdersB_id from OrdersB where IsUpload=0)");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "OrderFoodB";
                        ds.Tables.Add(tnew);
                    }
                }



                dt.Clear();
                dt = this.GetAllItems("DrinkPurchases where IsUpload=0");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "DrinkPurchases";
                        ds.Tables.Add(tnew);
                    }
                }

                dt.Clear();
                dt = this.GetAllItems("LineUser where IsUpload=0");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "LineUser";
                        ds.Tables.Add(tnew);
                    }
                }

                dt.Clear();
                // OrderPeople rows must themselves have IsUpload 0, but their order only needs to
                // be paid off, whatever its upload state.
                dt = this.GetAllItems("OrderPeople where IsUpload=0 and OrderID in (select Orders_id from Orders where IsPayOff=1)");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataTable tnew = dt.Copy();
                        tnew.TableName = "OrderPeople";
                        ds.Tables.Add(tnew);
                    }
                }
            }
            catch(Exception ex){
                // Any failure is rethrown, so callers never receive a partly filled DataSet.
                throw ex;
            }
            return ds;
        }
    }
}
