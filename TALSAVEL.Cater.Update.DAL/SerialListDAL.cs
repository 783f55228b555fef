/*
 * Reads and updates the SerialList table, whose row ids also serve as names of other tables, and
 * assembles a DataSet of rows to upload. SetBase maps a SerialList model onto maker keys, and
 * ReadBase builds a model from a reader row; the model-returning GetAllItems overloads rely on
 * ReadBase, while the params overload returns a raw table. Edit flags rows for upload and appends
 * deleted ids, and GetTableMaxOrder advances a per-row counter. GetItemDS walks SerialList to pull
 * each flagged table, plus unsent order tables, into one DataSet. Every method gets its database
 * from NopDataHelper.CreateConnection, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TALSAVEL.Cater.Update.DAL
{
    /// <summary>
    ///  变更序列
    /// </summary>
    public class SerialListDAL : TDALAdapter<TALSAVEL.Cater.Model.SerialList>
    {

        /// <summary>
        /// Adds the four columns under their column names and returns the same maker so the caller
        /// can keep chaining.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, TALSAVEL.Cater.Model.SerialList obj)
        {
            maker.add("SerialList_id", obj.SerialList_id);
            maker.add("SQ", obj.SQ);
            maker.add("IsUploadData", obj.IsUploadData);
            maker.add("DeleteIDs", obj.DeleteIDs);
            return maker;
        }

        protected override TALSAVEL.Cater.Model.SerialList ReadBase(IDataReader dr)
        {
            // Each column is copied only when it is not DBNull, so a null column leaves the
            // model's default value in place.
            TALSAVEL.Cater.Model.SerialList model = new TALSAVEL.Cater.Model.SerialList(); if (!Convert.IsDBNull(dr["SerialList_id"])) model.SerialList_id = Convert.ToString(dr["SerialList_id"]);
            if (!Convert.IsDBNull(dr["SQ"])) model.SQ = Convert.ToInt32(dr["SQ"]);
            if (!Convert.IsDBNull(dr["IsUploadData"])) model.IsUploadData = Convert.ToInt32(dr["IsUploadData"]);
            if (!Convert.IsDBNull(dr["DeleteIDs"])) model.DeleteIDs = Convert.ToString(dr["DeleteIDs"]);
            return model;
        }

        public override string Edit(TALSAVEL.Cater.Model.SerialList obj)
        {
            Database db = NopDataHelper.CreateConnection();
            // An id equal to "SerialList" stands for every row: the statement then has no where
            // clause and only sets IsUploadData on all rows, leaving DeleteIDs untouched.
            bool isAll = obj.SerialList_id.Equals("SerialList");
            // In the single-row form, DeleteIDs is appended to the stored value, with a null
            // column treated as empty; for example, stored "3," plus "5," gives "3,5,".
            // IsUploadData is written into the statement text directly.
            string sql = isAll ? "update SerialList set IsUploadData = " + obj.IsUploadData
                : "update SerialList set IsUploadData = " + obj.IsUploadData + ",DeleteIDs = ifnull(DeleteIDs,'') || @DeleteIDs where SerialList_id=@SerialList_id";
            DbCommand mycmd = db.GetSqlStringCommand(sql);
            // Parameters are added only in the single-row form, since only that statement uses
            // them.
            if (!isAll)
            {
                db.AddInParameter(mycmd, "@DeleteIDs", DbType.String, obj.DeleteIDs ?? "");
                db.AddInParameter(mycmd, "@SerialList_id", DbType.String, obj.SerialList_id);
            }
            int k = db.ExecuteNonQuery(mycmd);
            // Returns "error" when no row changed, such as for an unknown id or an empty table in
            // the all-rows form.
            if (k > 0) return "ok"; else return "error";
        }

        /// <summary>
        /// Increments SQ and then reads it back, so the first call on a row at 0 returns 1. The two
        /// statements run in one transaction, so concurrent callers each get their own value. An
        /// unknown id updates nothing and the scalar is null, which converts to 0.
        /// </summary>
        public override int GetTableMaxOrder(string SerialID)
        {
            Database db = NopDataHelper.CreateConnection();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    DbCommand mycmd = db.GetSqlStringCommand
                        ("update SerialList set SQ=SQ+1 where SerialList_id=@SerialID");
                    db.AddInParameter(mycmd, "@SerialID", DbType.String, SerialID ?? "");
                    // Passing tran runs the update on conn inside the transaction, so the select
                    // that follows sees this increment before the commit.
                    db.ExecuteNonQuery(mycmd, tran);
                    mycmd = db.GetSqlStringCommand("select SQ from SerialList where SerialList_id=@SerialID");
                    db.AddInParameter(mycmd, "@SerialID", DbType.String, SerialID ?? "");
                    int sq = Convert.ToInt32(db.ExecuteScalar(mycmd, tran));
                    tran.Commit();
                    return sq;
                }
            }
        }



        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns></returns>
        public override IList<TALSAVEL.Cater.Model.SerialList> GetAllItems(int n, TALSAVEL.Cater.Model.SerialList obj)
        {
            // Only n equal to 0 filters by the given id; any other n returns every row and ignores
            // obj.
            string tmpWhere = String.Empty;
            if (n == 0)
            {
                tmpWhere = " where SerialList_id=@SerialList_id";
            }
            IList<TALSAVEL.Cater.Model.SerialList> listModel = new List<TALSAVEL.Cater.Model.SerialList>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand mycmd = db.GetSqlStringCommand(
               "select * from SerialList " + tmpWhere);
            if (n == 0)
            {
                // A null id is bound as an empty string, so it matches only rows whose id is
                // empty.
                db.AddInParameter(mycmd, "@SerialList_id", DbType.String, obj.SerialList_id ?? "");
            }
            using (IDataReader dr = db.ExecuteReader(mycmd))
            {
                while (dr.Read())
                {
                    listModel.Add(this.ReadBase(dr));
                }
            }
            return listModel;
        }

        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns></returns>
        public override IList<TALSAVEL.Cater.Model.SerialList> GetAllItems()
        {
            IList<TALSAVEL.Cater.Model.SerialList> listModel = new List<TALSAVEL.Cater.Model.SerialList>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand mycmd = db.GetSqlStringCommand(
                "select * from SerialList");
            using (IDataReader dr = db.ExecuteReader(mycmd))
            {
                while (dr.Read())
                {
                    listModel.Add(this.ReadBase(dr));
                }
            }
            return listModel;
        }

        public override DataTable GetAllItems(params object[] list)
        {
            // list[0] is placed after "from" exactly as given, so callers pass a table name
            // optionally followed by a where clause, as GetItemDS does; any further items are
            // ignored.
            string sql = "select * from " + list[0].ToString();

            Database db = NopDataHelper.CreateConnection();
            DbCommand mycmd = db.GetSqlStringCommand(sql);
            DataSet ds = db.ExecuteDataSet(mycmd);
            // Returns the first result table, or null when the data set has none.
            if (ds != null && ds.Tables.Count > 0) return ds.Tables[0];
            return null;
        }

        public override DataSet GetItemDS(params object[] list)
        {
            DataSet ds = new DataSet();
            try
            {
                // Calls the params overload to get SerialList as a raw DataTable rather than as
                // models.
                DataTable dt = GetAllItems("SerialList");
                dt.TableName = "SerialList";
                DataTable tmpDt;
                DataSet tmpDs;
                DbCommand mycmd;
                if (dt.Rows.Count > 0)
                {
                    string sql = String.Empty;
                    Database db = NopDataHelper.CreateConnection();
                    bool isHaveDelete = false;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        // A row is exported when IsUploadData is 1 and its id, used as a table
                        // name, does not contain "order" in any case; order tables are gathered
                        // further down with their own filters instead.
                        if (dr["IsUploadData"].ToString().Trim() == "1"
                            &&dr["SerialList_id"].ToString().Trim().IndexOf("order", StringComparison.OrdinalIgnoreCase)<0)
                        {
                            sql = "select * from " + dr["SerialList_id"].ToString().Trim();
                            mycmd = db.GetSqlStringCommand(sql);
                            tmpDs = db.ExecuteDataSet(mycmd);
                            if (tmpDs != null && tmpDs.Tables.Count > 0)
                            {
                                // The table is copied because a DataTable already owned by tmpDs
                                // cannot be added to another DataSet.
                                tmpDt = tmpDs.Tables[0].Copy();
                                tmpDt.TableName = dr["SerialList_id"].ToString().Trim();
                                ds.Tables.Add(tmpDt);
                            }
                        }
                        if (dr["DeleteIDs"].ToString().Trim() != "")//有删除的记录
                        {
                            isHaveDelete = true;
                        }
                    }
                    // The whole SerialList table, with its DeleteIDs, is included once if any row
                    // has pending deletions; otherwise it is left out.
                    if (isHaveDelete)
                    {
                        tmpDt = dt.Copy();
                        tmpDt.TableName = "SerialList";
                        ds.Tables.Add(tmpDt);
                    }
                }
                dt.Clear();
                // Orders that are paid off but not yet uploaded are sent, and the OrderPayWay and
                // OrderFood queries repeat the same condition in a subquery so that only the child
                // rows of those orders go with them.
                dt = GetAllItems("Orders where IsUpload=0 and IsPayOff=1");
                if (dt.Rows.Count > 0)
                {
                    tmpDt = dt.Copy();
                    tmpDt.TableName = "Orders";
                    ds.Tables.Add(tmpDt);
                }
                dt.Clear();
                dt = GetAllItems("OrderPayWay where OrderID in (select Orders_id from Orders where IsUpload=0 and IsPayOff=1)");
                if (dt.Rows.Count > 0)
                {
                    tmpDt = dt.Copy();
                    tmpDt.TableName = "OrderPayWay";
                    ds.Tables.Add(tmpDt);
                }
                dt.Clear();
                dt = GetAllItems("OrderFood where OrderID in (select Orders_id from Orders where IsUpload=0 and IsPayOff=1)");
                if (dt.Rows.Count > 0)
                {
                    tmpDt = dt.Copy();
                    tmpDt.TableName = "OrderFood";
                    ds.Tables.Add(tmpDt);
                }
                dt.Clear();

                // The B order tables follow the same pattern but filter only on IsUpload=0.
                dt = GetAllItems("OrdersB where IsUpload=0");
                if (dt.Rows.Count > 0)
                {
                    tmpDt = dt.Copy();
                    tmpDt.TableName = "OrdersB";
                    ds.Tables.Add(tmpDt);
                }
                dt.Clear();
                dt = GetAllItems("OrderPayWayB where OrderID in (select OrdersB_id from OrdersB where IsUpload=0)");
                if (dt.Rows.Count > 0)
                {
                    tmpDt = dt.Copy();
                    tmpDt.TableName = "OrderPayWayB";
                    ds.Tables.Add(tmpDt);
                }
                dt.Clear();
                dt = GetAllItems("OrderFoodB where OrderID in (select OrdersB_id from OrdersB where IsUpload=0)");
                if (dt.Rows.Count > 0)
                {
                    tmpDt = dt.Copy();
                    tmpDt.TableName = "OrderFoodB";
                    ds.Tables.Add(tmpDt);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            // Each table in the result is named after its source table; order tables appear only
            // when they have rows, while tables flagged in SerialList appear even when empty.
            return ds;
        }
    }
}
