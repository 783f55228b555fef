/*
 * Maps V_FoodFeel rows, which carry feel fields together with a group number and name, to
 * V_FoodFeel objects, and runs lookups and writes on V_FoodFeel. Reads go row by row through
 * ReadBase. Add and Edit pass every field through SetBase into a maker, and Del binds each id
 * separately. Lookups chosen by n bind only the parameters their clause names.
 */
using System;
using System.Data;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;

namespace TALSAVEL.Cater.DAL
{
	public class V_FoodFeelDAL : TDALAdapter<TALSAVEL.Cater.Model.V_FoodFeel>
	{
		/// <summary>
		/// Adds all thirteen columns, the group number and name included, in this order to the
		/// maker that Add and Edit use.
		/// </summary>
		protected override IMaker SetBase(IMaker maker, V_FoodFeel obj)
		{
			maker.add("FeelGroupNO", obj.FeelGroupNO);
			maker.add("FeelGroupName", obj.FeelGroupName);
			maker.add("FoodFeel_id", obj.FoodFeel_id);
			maker.add("FeelNO", obj.FeelNO);
			maker.add("FeelName", obj.FeelName);
			maker.add("FeelCode", obj.FeelCode);
			maker.add("FoodFeelGroup_id", obj.FoodFeelGroup_id);
			maker.add("CalcType", obj.CalcType);
			maker.add("CalcAmt", obj.CalcAmt);
			maker.add("StationID", obj.StationID);
			maker.add("IsRevoked", obj.IsRevoked);
			maker.add("Sort", obj.Sort);
			maker.add("Brief", obj.Brief);
			return maker;
		}

		/// <summary>
		/// Every column but IsRevoked and Sort is read as text, CalcAmt included, so amounts arrive
		/// in their string form. DBNull columns keep the model default.
		/// </summary>
		protected override V_FoodFeel ReadBase(IDataReader dr)
		{
			V_FoodFeel model = new V_FoodFeel();
			if (!Convert.IsDBNull(dr["FeelGroupNO"]) ) model.FeelGroupNO = Convert.ToString(dr["FeelGroupNO"]);
			if (!Convert.IsDBNull(dr["FeelGroupName"]) ) model.FeelGroupName = Convert.ToString(dr["FeelGroupName"]);
			if (!Convert.IsDBNull(dr["FoodFeel_id"]) ) model.FoodFeel_id = Convert.ToString(dr["FoodFeel_id"]);
			if (!Convert.IsDBNull(dr["FeelNO"]) ) model.FeelNO = Convert.ToString(dr["FeelNO"]);
			if (!Convert.IsDBNull(dr["FeelName"]) ) model.FeelName = Convert.ToString(dr["FeelName"]);
			if (!Convert.IsDBNull(dr["FeelCode"]) ) model.FeelCode = Convert.ToString(dr["FeelCode"]);
			if (!Convert.IsDBNull(dr["FoodFeelGroup_id"]) ) model.FoodFeelGroup_id = Convert.ToString(dr["FoodFeelGroup_id"]);
			if (!Convert.IsDBNull(dr["CalcType"]) ) model.CalcType = Convert.ToString(dr["CalcType"]);
			if (!Convert.IsDBNull(dr["CalcAmt"]) ) model.CalcAmt = Convert.ToString(dr["CalcAmt"]);
			if (!Convert.IsDBNull(dr["StationID"]) ) model.StationID = Convert.ToString(dr["StationID"]);
			if (!Convert.IsDBNull(dr["IsRevoked"]) ) model.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
			if (!Convert.IsDBNull(dr["Sort"]) ) model.Sort = Convert.ToInt32(dr["Sort"]);
			if (!Convert.IsDBNull(dr["Brief"]) ) model.Brief = Convert.ToString(dr["Brief"]);
			return model;
		}

		public override IList<V_FoodFeel> GetAllItems()
		{
			IList<V_FoodFeel> list = new List<V_FoodFeel>();
			// There is no order by, so rows arrive in the database's order.
			string sql = "select * from V_FoodFeel";
			var db = NopDataHelper.CreateConnection();
			var curCmdd = db.GetSqlStringCommand(sql);
			using (var dr = db.ExecuteReader(curCmdd))
			{
				while (dr.Read())
				{
					list.Add(this.ReadBase(dr)); 
				}
			}
			return list;
		}
		
		/// <summary>
		/// 0 returns the row with obj's FoodFeel_id, and 1 returns every row in obj's
		/// FoodFeelGroup_id. Any other value returns all rows.
		/// </summary>
		public override IList<V_FoodFeel> GetAllItems(int n, V_FoodFeel obj)
		{
			string where = string.Empty;
			
			if(n == 0)
			{
				where = " where FoodFeel_id = @FoodFeel_id" ;
			}
			
			if(n == 1)
			{
				where = " where FoodFeelGroup_id = @FoodFeelGroup_id" ;
			}
			
			
			IList<V_FoodFeel> list = new List<V_FoodFeel>();
			string sql = "select * from V_FoodFeel " + where ;
			var db = NopDataHelper.CreateConnection();
			var curCmdd = db.GetSqlStringCommand(sql);
			// Exactly one parameter is bound per case, matching the placeholder its clause uses.
			// No parameter is bound when n is neither 0 nor 1.
			if(n == 0) db.AddInParameter(curCmdd, "@FoodFeel_id", DbType.String, obj.FoodFeel_id);
			if(n == 1) db.AddInParameter(curCmdd, "@FoodFeelGroup_id", DbType.String, obj.FoodFeelGroup_id);
			using (var dr = db.ExecuteReader(curCmdd))
			{
				while (dr.Read())
				{
					list.Add(this.ReadBase(dr)); 
				}
			}
			return list;
		}

		/// <summary>
		/// Returns an empty V_FoodFeel, not null, when no row matches, so callers must test
		/// FoodFeel_id to tell a miss from a hit.
		/// </summary>
		public override V_FoodFeel GetSingleItem(V_FoodFeel obj) 
		{
			V_FoodFeel model = null;
			
			string sql = "select * from V_FoodFeel where FoodFeel_id = @FoodFeel_id";
			var db = NopDataHelper.CreateConnection();
			var cmd = db.GetSqlStringCommand(sql);
			db.AddInParameter(cmd, "@FoodFeel_id", DbType.String, obj.FoodFeel_id);
			using(IDataReader dr = db.ExecuteReader(cmd))
			{
				if(dr.Read())
					model = this.ReadBase(dr);
				else
					model = new V_FoodFeel();
			}
			return model;
		}

		/// <summary>
		/// Only n == 0 filters. Any other n selects the whole set and returns its first row, or an
		/// empty model when there are no rows.
		/// </summary>
		public override V_FoodFeel GetSingleItem(int n,V_FoodFeel obj)
		{
			string where = string.Empty;
			
			if(n == 0)
			{
				where = " where FoodFeel_id = @FoodFeel_id" ;
			}
			
			
			V_FoodFeel model = null;
			
			string sql = "select * from V_FoodFeel " + where ;
			var db = NopDataHelper.CreateConnection();
			var cmd = db.GetSqlStringCommand(sql);
			if(n == 0) db.AddInParameter(cmd, "@FoodFeel_id", DbType.String, obj.FoodFeel_id);
			using(IDataReader dr = db.ExecuteReader(cmd))
			{
				if(dr.Read())
					model = this.ReadBase(dr);
				else
					model = new V_FoodFeel();
			}
			return model;
		}


		public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
		{
			return base.PageList(tblName,pageSize, pageIndex, fldSort, sort, condition, out count);
		}

		/// <summary>
		/// The arguments are ignored. It returns every row as a DataTable, or null when the result
		/// set has no table.
		/// </summary>
		public override DataTable GetAllItems(params object[] list)
		{
			string strsql = "select * from V_FoodFeel ";
			var db = NopDataHelper.CreateConnection();
			var curcmd = db.GetSqlStringCommand(strsql);
			DataSet ds = db.ExecuteDataSet(curcmd);
			if(ds != null && ds.Tables.Count > 0)
			{
				return ds.Tables[0];
			}
			return null;
		}

		public override int GetCount(string tblName, string condition)
		{
			return base.GetCount(tblName, condition);
		}

		public override string Add(V_FoodFeel obj)
		{
			var db = NopDataHelper.CreateConnection();
			IMaker maker = this.SetBase(new InsertMaker(), obj);
			// Only the statement text goes out, with no parameters bound, so the maker's output
			// must hold the values. "ok" means a row was added.
			string strsql = "insert into V_FoodFeel " + maker.getMakerString() ;
			var curCmd = db.GetSqlStringCommand(strsql);
			int n = db.ExecuteNonQuery(curCmd);
			if (n > 0) return "ok";
			else return "error";
		}

		public override string Edit(V_FoodFeel obj)
		{
			var db = NopDataHelper.CreateConnection();
			IMaker maker = this.SetBase(new UpdateMaker(), obj);
			// The key is bound for the where clause after the maker's set list. "error" means no
			// row matched obj.FoodFeel_id.
			string strsql = "update V_FoodFeel set " + maker.getMakerString() + " where FoodFeel_id = @FoodFeel_id" ;
			var curCmd = db.GetSqlStringCommand(strsql);
			db.AddInParameter(curCmd, "@FoodFeel_id", DbType.String, obj.FoodFeel_id);
			int n = db.ExecuteNonQuery(curCmd);
			if (n > 0) return "ok";
			else return "error";
		}

		public override string Del(string ids)
		{
			var db = NopDataHelper.CreateConnection();
			string[] parts = (ids ?? string.Empty).Split(',');
			string[] names = new string[parts.Length];
			for (int i = 0; i < parts.Length; i++) names[i] = "@id" + i;
			string strsql = "delete from V_FoodFeel where FoodFeel_id in (" + string.Join(",", names) + ")";
			var curcmd = db.GetSqlStringCommand(strsql);
			for (int i = 0; i < parts.Length; i++)
				db.AddInParameter(curcmd, names[i], DbType.String, parts[i].Trim().Trim('\''));
			int n = db.ExecuteNonQuery(curcmd);
			if(n > 0) return "ok";
			else return "error";
		}

	}
}
