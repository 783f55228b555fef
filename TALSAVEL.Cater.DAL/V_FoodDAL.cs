/*
 * Maps V_Food rows to V_Food model objects and back, in the same shape as the Tables adapter:
 * reads go through ReadBase, writes through SetBase into an insert or update maker, and every
 * statement is SQL text built around a Food_id condition. Besides the model-list methods, the
 * params overload of GetAllItems returns a DataTable that LEFT JOINs Rescource to add a ResUrl
 * column per food. Food_id is the key used for lookups, edits and deletes, and quoted values pass
 * through Escape.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.DAL
{
    public class V_FoodDAL : TDALAdapter<TALSAVEL.Cater.Model.V_Food>
    {
        /// <summary>
        /// Lists every column in fixed order, the kind and unit columns KindNo, KindName,
        /// FoodUnitNO and FoodUnitName alongside the food's own; Add and Edit both use this list,
        /// so their insert and update statements name all of these columns.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, TALSAVEL.Cater.Model.V_Food obj)
        {
            maker.add("KindNo", obj.KindNo);
            maker.add("KindName", obj.KindName);
            maker.add("FoodUnitNO", obj.FoodUnitNO);
            maker.add("FoodUnitName", obj.FoodUnitName);
            maker.add("Food_id", obj.Food_id);
            maker.add("FoodNO", obj.FoodNO);
            maker.add("FoodName", obj.FoodName);
            maker.add("FoodCode", obj.FoodCode);
            maker.add("FoodKind_id", obj.FoodKind_id);
            maker.add("FoodUnit_id", obj.FoodUnit_id);
            maker.add("Price", obj.Price);
            maker.add("MemberPrice", obj.MemberPrice);
            maker.add("Cost", obj.Cost);
            maker.add("ProfitRate", obj.ProfitRate);
            maker.add("Picture", obj.Picture);
            maker.add("FeelGroup", obj.FeelGroup);
            maker.add("CanDisCount", obj.CanDisCount);
            maker.add("DisCount", obj.DisCount);
            maker.add("CanChgQty", obj.CanChgQty);
            maker.add("CanChgAmt", obj.CanChgAmt);
            maker.add("CanMakePrint", obj.CanMakePrint);
            maker.add("CanLocalMakePrint", obj.CanLocalMakePrint);
            maker.add("CanBillPrint", obj.CanBillPrint);
            maker.add("CanSumPrint", obj.CanSumPrint);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            maker.add("FoodStr1", obj.FoodStr1);
            maker.add("FoodStr2", obj.FoodStr2);
            maker.add("FoodStr3", obj.FoodStr3);
            maker.add("FoodInt1", obj.FoodInt1);
            maker.add("FoodInt2", obj.FoodInt2);
            maker.add("FoodInt3", obj.FoodInt3);
            return maker;
        }
        /// <summary>
        /// Fills a model from the current row by column name, so the result must contain each
        /// listed column; DBNull leaves the property at its default. Price, MemberPrice and Cost
        /// are read as strings, while ProfitRate, DisCount and the Can* flags go through
        /// Convert.ToInt32, which throws if the stored value cannot be converted.
        /// </summary>
        protected override TALSAVEL.Cater.Model.V_Food ReadBase(IDataReader dr)
        {
            TALSAVEL.Cater.Model.V_Food obj=new TALSAVEL.Cater.Model.V_Food();
			if(!Convert.IsDBNull(dr["KindNo"])) obj.KindNo=Convert.ToString(dr["KindNo"]);
			if(!Convert.IsDBNull(dr["KindName"])) obj.KindName=Convert.ToString(dr["KindName"]);
			if(!Convert.IsDBNull(dr["FoodUnitNO"])) obj.FoodUnitNO=Convert.ToString(dr["FoodUnitNO"]);
			if(!Convert.IsDBNull(dr["FoodUnitName"])) obj.FoodUnitName=Convert.ToString(dr["FoodUnitName"]);

			if(!Convert.IsDBNull(dr["Food_id"])) obj.Food_id=Convert.ToString(dr["Food_id"]);
			if(!Convert.IsDBNull(dr["FoodNO"])) obj.FoodNO=Convert.ToString(dr["FoodNO"]);
			if(!Convert.IsDBNull(dr["FoodName"])) obj.FoodName=Convert.ToString(dr["FoodName"]);
			if(!Convert.IsDBNull(dr["FoodCode"])) obj.FoodCode=Convert.ToString(dr["FoodCode"]);
			if(!Convert.IsDBNull(dr["FoodKind_id"])) obj.FoodKind_id=Convert.ToString(dr["FoodKind_id"]);
			if(!Convert.IsDBNull(dr["FoodUnit_id"])) obj.FoodUnit_id=Convert.ToString(dr["FoodUnit_id"]);
			if(!Convert.IsDBNull(dr["Price"])) obj.Price=Convert.ToString(dr["Price"]);
			if(!Convert.IsDBNull(dr["MemberPrice"])) obj.MemberPrice=Convert.ToString(dr["MemberPrice"]);
			if(!Convert.IsDBNull(dr["Cost"])) obj.Cost=Convert.ToString(dr["Cost"]);
			if(!Convert.IsDBNull(dr["ProfitRate"])) obj.ProfitRate=Convert.ToInt32(dr["ProfitRate"]);
			if(!Convert.IsDBNull(dr["Picture"])) obj.Picture=Convert.ToString(dr["Picture"]);
			if(!Convert.IsDBNull(dr["FeelGroup"])) obj.FeelGroup=Convert.ToString(dr["FeelGroup"]);
			if(!Convert.IsDBNull(dr["CanDisCount"])) obj.CanDisCount=Convert.ToInt32(dr["CanDisCount"]);
			if(!Convert.IsDBNull(dr["DisCount"])) obj.DisCount=Convert.ToInt32(dr["DisCount"]);
			if(!Convert.IsDBNull(dr["CanChgQty"])) obj.CanChgQty=Convert.ToInt32(dr["CanChgQty"]);
			if(!Convert.IsDBNull(dr["CanChgAmt"])) obj.CanChgAmt=Convert.ToInt32(dr["CanChgAmt"]);
			if(!Convert.IsDBNull(dr["CanMakePrint"])) obj.CanMakePrint=Convert.ToInt32(dr["CanMakePrint"]);
			if(!Convert.IsDBNull(dr["CanLocalMakePrint"])) obj.CanLocalMakePrint=Convert.ToInt32(dr["CanLocalMakePrint"]);
			if(!Convert.IsDBNull(dr["CanBillPrint"])) obj.CanBillPrint=Convert.ToInt32(dr["CanBillPrint"]);
			if(!Convert.IsDBNull(dr["CanSumPrint"])) obj.CanSumPrint=Convert.ToInt32(dr["CanSumPrint"]);
			if(!Convert.IsDBNull(dr["StationID"])) obj.StationID=Convert.ToString(dr["StationID"]);
			if(!Convert.IsDBNull(dr["IsRevoked"])) obj.IsRevoked=Convert.ToInt32(dr["IsRevoked"]);
			if(!Convert.IsDBNull(dr["Sort"])) obj.Sort=Convert.ToInt32(dr["Sort"]);
			if(!Convert.IsDBNull(dr["Brief"])) obj.Brief=Convert.ToString(dr["Brief"]);
			if(!Convert.IsDBNull(dr["FoodStr1"])) obj.FoodStr1=Convert.ToString(dr["FoodStr1"]);
			if(!Convert.IsDBNull(dr["FoodStr2"])) obj.FoodStr2=Convert.ToString(dr["FoodStr2"]);
			if(!Convert.IsDBNull(dr["FoodStr3"])) obj.FoodStr3=Convert.ToString(dr["FoodStr3"]);
			if(!Convert.IsDBNull(dr["FoodInt1"])) obj.FoodInt1=Convert.ToInt32(dr["FoodInt1"]);
			if(!Convert.IsDBNull(dr["FoodInt2"])) obj.FoodInt2=Convert.ToInt32(dr["FoodInt2"]);
			if (!Convert.IsDBNull(dr["FoodInt3"])) obj.FoodInt3 = Convert.ToInt32(dr["FoodInt3"]);
			return obj;
        }

        /// <summary>
        /// Reads every V_Food row unfiltered; an empty result gives an empty list rather than null.
        /// </summary>
        public override IList<TALSAVEL.Cater.Model.V_Food> GetAllItems()
        {
            IList<TALSAVEL.Cater.Model.V_Food> list = new List<TALSAVEL.Cater.Model.V_Food>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from V_Food");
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
        /// Only n = 0 is recognised and filters by Food_id; any other n leaves the condition empty,
        /// so the same call returns every row.
        /// </summary>
        public override IList<TALSAVEL.Cater.Model.V_Food> GetAllItems(int n, TALSAVEL.Cater.Model.V_Food obj)
        {
            string sqlCondition = string.Empty;
            if (n == 0)
            {
                sqlCondition = " where Food_id = '" + Escape(obj.Food_id) + "'";
            }
            IList<TALSAVEL.Cater.Model.V_Food> list = new List<TALSAVEL.Cater.Model.V_Food>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from V_Food " + sqlCondition);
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
        /// Returns null when the reader is null, an empty V_Food when no row has this Food_id, and
        /// otherwise the first matching row; later rows with the same Food_id are not read.
        /// </summary>
        public override TALSAVEL.Cater.Model.V_Food GetSingleItem(TALSAVEL.Cater.Model.V_Food obj)
        {
            TALSAVEL.Cater.Model.V_Food admin = null;

            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from V_Food where Food_id = '" + Escape(obj.Food_id) + "'");
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr != null)
                {
                    if (dr.Read())
                        admin = ReadBase(dr);
                    else
                        admin = new TALSAVEL.Cater.Model.V_Food();
                }
            }
            return admin;
        }
        /// <summary>
        /// Same lookup keyed by Food_id for n = 0; for any other n the query has no WHERE and the
        /// first row of V_Food comes back. The reader is used here without a null check.
        /// </summary>
        public override TALSAVEL.Cater.Model.V_Food GetSingleItem(int n, TALSAVEL.Cater.Model.V_Food obj)
        {
            string sqlCondition = string.Empty;
            if (n == 0)
            {
                sqlCondition = " where Food_id = '" + Escape(obj.Food_id) + "'";
            }
            TALSAVEL.Cater.Model.V_Food admin = null;          
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from V_Food " + sqlCondition);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    admin = ReadBase(dr);
                else
                    admin = new TALSAVEL.Cater.Model.V_Food();
            }
            return admin;
        }

        /// <summary>
        /// Delegates paging, including the out count, to the base class unchanged.
        /// </summary>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        /// <summary>
        /// Joins each food to Rescource rows whose id equals FoodNo and whose ResFirstShow and
        /// IsRevoked are both 1. Because it is a LEFT JOIN with those filters in the ON clause, a
        /// food with no such resource still appears with a null ResUrl, and a food with two
        /// matching resources appears twice. Returns null when the DataSet is null or has no table.
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {
            string sql = @"SELECT a.*,b.ResUrl as ResUrl FROM V_Food a LEFT JOIN Rescource b ON b.ResFirstShow=1 and b.IsRevoked=1 and a.FoodNo = b.id";
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand(sql);
            DataSet ds = db.ExecuteDataSet(dc);
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }

        /// <summary>
        /// Counting is left entirely to the base implementation.
        /// </summary>
        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// Runs an insert built from SetBase's column list and maps the affected row count to "ok"
        /// when above zero, else "error".
        /// </summary>
        public override string Add(TALSAVEL.Cater.Model.V_Food obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dc = db.GetSqlStringCommand("insert into V_Food " + maker.getMakerString());
            int m = db.ExecuteNonQuery(dc);
            if (m > 0)
                return "ok";
            else
                return "error";

        }
        /// <summary>
        /// Updates every listed column of the row with obj.Food_id; Food_id itself is written back
        /// with that same value.
        /// </summary>
        public override string Edit(TALSAVEL.Cater.Model.V_Food obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            DbCommand dc = db.GetSqlStringCommand("update V_Food set " + maker.getMakerString() + " where Food_id = '" + Escape(obj.Food_id) + "'");
            int m = db.ExecuteNonQuery(dc);
            if (m > 0)
                return "ok";
            else
                return "error";
        }
        /// <summary>
        /// Deletes rows whose Food_id is among ids; InList is given the command first, then the
        /// final text replaces the initial delete statement. Any positive row count reports "ok".
        /// </summary>
        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("delete from V_Food");
            dc.CommandText = "delete from V_Food where Food_id in (" + InList(db, dc, ids) + ")";
            int m = db.ExecuteNonQuery(dc);
            if (m > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// Doubles single quotes for values placed inside '...' literals, so a'b becomes a''b; null
        /// stays null.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
