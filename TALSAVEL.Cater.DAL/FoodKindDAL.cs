/*
 * Maps rows of the FoodKind table to FoodKind objects and back, and runs reads, inserts, updates
 * and deletes on that table. Each method opens a connection through NopDataHelper and builds a
 * command. ReadBase turns every result row into a model, while Add and Edit have SetBase feed
 * every field into a maker that produces the column part of the statement. Queries selected by the
 * integer n pick a fixed where clause and bind only the parameters that clause names. Most listing
 * queries order by Sort and then FoodKind_id.
 */
using System;
using System.Data;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;

namespace TALSAVEL.Cater.DAL
{
	public class FoodKindDAL : TDALAdapter<TALSAVEL.Cater.Model.FoodKind>
	{
		/// <summary>
		/// Adds all twelve columns, key included, in the same order each time. Add uses it with an
		/// InsertMaker and Edit with an UpdateMaker, so a new column must be added here for both.
		/// </summary>
		protected override IMaker SetBase(IMaker maker, FoodKind obj)
		{
			maker.add("FoodKind_id", obj.FoodKind_id);
			maker.add("KindNo", obj.KindNo);
			maker.add("KindName", obj.KindName);
			maker.add("KindCode", obj.KindCode);
			maker.add("Sys_Dept_id", obj.Sys_Dept_id);
			maker.add("CanChgQty", obj.CanChgQty);
			maker.add("CanChgAmt", obj.CanChgAmt);
			maker.add("PrintIDs", obj.PrintIDs);
			maker.add("StationID", obj.StationID);
			maker.add("IsRevoked", obj.IsRevoked);
			maker.add("Sort", obj.Sort);
			maker.add("Brief", obj.Brief);
			return maker;
		}

		/// <summary>
		/// A column is copied only when it is not DBNull, so a null column leaves the property at
		/// the FoodKind default. The reader must expose every one of these names, and the n == 4
		/// query in GetSingleItem relies on that.
		/// </summary>
		protected override FoodKind ReadBase(IDataReader dr)
		{
			FoodKind model = new FoodKind();
			if (!Convert.IsDBNull(dr["FoodKind_id"]) ) model.FoodKind_id = Convert.ToString(dr["FoodKind_id"]);
			if (!Convert.IsDBNull(dr["KindNo"]) ) model.KindNo = Convert.ToString(dr["KindNo"]);
			if (!Convert.IsDBNull(dr["KindName"]) ) model.KindName = Convert.ToString(dr["KindName"]);
			if (!Convert.IsDBNull(dr["KindCode"]) ) model.KindCode = Convert.ToString(dr["KindCode"]);
			if (!Convert.IsDBNull(dr["Sys_Dept_id"]) ) model.Sys_Dept_id = Convert.ToInt64(dr["Sys_Dept_id"]);
			if (!Convert.IsDBNull(dr["CanChgQty"]) ) model.CanChgQty = Convert.ToInt32(dr["CanChgQty"]);
			if (!Convert.IsDBNull(dr["CanChgAmt"]) ) model.CanChgAmt = Convert.ToInt32(dr["CanChgAmt"]);
			if (!Convert.IsDBNull(dr["PrintIDs"]) ) model.PrintIDs = Convert.ToString(dr["PrintIDs"]);
			if (!Convert.IsDBNull(dr["StationID"]) ) model.StationID = Convert.ToString(dr["StationID"]);
			if (!Convert.IsDBNull(dr["IsRevoked"]) ) model.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
			if (!Convert.IsDBNull(dr["Sort"]) ) model.Sort = Convert.ToInt32(dr["Sort"]);
			if (!Convert.IsDBNull(dr["Brief"]) ) model.Brief = Convert.ToString(dr["Brief"]);
			return model;
		}

		public override IList<FoodKind> GetAllItems()
		{
			IList<FoodKind> list = new List<FoodKind>();
			// Rows with equal Sort come out in FoodKind_id order, so the list order does not
			// change between calls.
			string sql = "select * from FoodKind order by Sort,FoodKind_id asc";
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
		/// n picks the filter: 0 by id, 1 by IsRevoked, 2 by IsRevoked while leaving out kinds
		/// whose KindName matches the literal like pattern, and 3 by IsRevoked and CanChgQty. Any
		/// other n leaves where empty, so every row is returned with no order by.
		/// </summary>
		public override IList<FoodKind> GetAllItems(int n,FoodKind obj)
		{
			string where = string.Empty;
			
			if(n == 0)
			{
				where = " where FoodKind_id=@FoodKind_id order by Sort,FoodKind_id asc" ;
			}
			
			if(n == 1)
			{
				where = " where IsRevoked="+ obj.IsRevoked +" order by Sort,FoodKind_id asc" ;
			}
			
			if(n == 2)
			{
				where = " where KindName not like '%套餐%' and IsRevoked="+ obj.IsRevoked +" order by Sort,FoodKind_id asc" ;
			}
			
			if(n == 3)
			{
				where = " where IsRevoked="+ obj.IsRevoked +" and CanChgQty=" + obj.CanChgQty + " order by Sort,FoodKind_id asc";
			}
			
			
			IList<FoodKind> list = new List<FoodKind>();
			string sql = "select * from FoodKind " + where ;
			var db = NopDataHelper.CreateConnection();
			var curCmdd = db.GetSqlStringCommand(sql);
			// Only case 0 uses a placeholder, so the id is bound only then. The other cases write
			// obj's numbers into the text: IsRevoked 1 and CanChgQty 0 give "where IsRevoked=1 and
			// CanChgQty=0".
			if(n == 0) db.AddInParameter(curCmdd, "@FoodKind_id", DbType.String, obj.FoodKind_id);
			using( var dr = db.ExecuteReader(curCmdd))
			{
				while (dr.Read())
				{
					list.Add(this.ReadBase(dr)); 
				}
			}
			return list;
		}

		/// <summary>
		/// Never returns null: when no row has the id, an empty new FoodKind comes back, so callers
		/// must test a field such as FoodKind_id to tell a miss from a hit.
		/// </summary>
		public override FoodKind GetSingleItem(FoodKind obj) 
		{
			FoodKind model = null;
			
			string sql = "select * from FoodKind where FoodKind_id=@FoodKind_id";
			var db = NopDataHelper.CreateConnection();
			var cmd = db.GetSqlStringCommand(sql);
			db.AddInParameter(cmd, "@FoodKind_id", DbType.String, obj.FoodKind_id);
			using(IDataReader dr = db.ExecuteReader(cmd))
			{
				if(dr.Read())
					model = this.ReadBase(dr);
				else
					model = new FoodKind();
			}
			return model;
		}

		/// <summary>
		/// n chooses the lookup: 0 by id, 1 by KindNo or KindName, 2 the same match but on a row
		/// with another id, 3 by KindName, and 4 one summary row. Only the first matching row is
		/// read, and a miss yields an empty FoodKind.
		/// </summary>
		public override FoodKind GetSingleItem(int n,FoodKind obj)
		{
			string where = string.Empty;
			
			if(n == 0)
			{
				where = "select * from FoodKind where FoodKind_id=@FoodKind_id" ;
			}
			
			if(n == 1)
			{
				where = "select * from FoodKind where KindNo=@KindNo or KindName=@KindName" ;
			}
			
			if(n == 2)
			{
				where = "select * from FoodKind where FoodKind_id<>@FoodKind_id and (KindNo=@KindNo or KindName=@KindName)" ;
			}
			
			if(n == 3)
			{
				where = "select * from FoodKind where KindName=@KindName" ;
			}
			
			// Groups all kinds with the given IsRevoked into one row, where GROUP_CONCAT joins
			// their KindNo and KindName values: kinds 01 and 02 give KindNo "01,02". The other
			// columns are constants so that ReadBase finds every name it reads, which means
			// IsRevoked reads back as 1 whatever filter was used.
			if(n == 4)
			{
				where = "SELECT 'x' as FoodKind_id,'x' as KindCode,'0' as Sys_Dept_id,'0' as CanChgQty,'0' as CanChgAmt,'x' as PrintIDs,'x' as StationID,'1' as IsRevoked,'0' as Sort,'x' as Brief,GROUP_CONCAT(kindno) as KindNo,GROUP_CONCAT(KindName) as KindName FROM FoodKind where IsRevoked=" + obj.IsRevoked + " GROUP BY isrevoked order by Sort asc" ;
			}
			
			
			FoodKind model = null;
			
			string sql = where ;
			var db = NopDataHelper.CreateConnection();
			var cmd = db.GetSqlStringCommand(sql);
			// Binding follows the clauses: case 2 needs all three values, case 3 only KindName,
			// and case 4 none, since its filter is written into the text.
			if(n == 0 || n == 2) db.AddInParameter(cmd, "@FoodKind_id", DbType.String, obj.FoodKind_id);
			if(n == 1 || n == 2) db.AddInParameter(cmd, "@KindNo", DbType.String, obj.KindNo);
			if(n >= 1 && n <= 3) db.AddInParameter(cmd, "@KindName", DbType.String, obj.KindName);
			using(IDataReader dr = db.ExecuteReader(cmd))
			{
				if(dr.Read())
					model = this.ReadBase(dr);
				else
					model = new FoodKind();
			}
			return model;
		}


		public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
		{
			return base.PageList(tblName,pageSize, pageIndex, fldSort, sort, condition, out count);
		}

		/// <summary>
		/// The arguments are ignored. It returns the rows with IsRevoked = 1 ordered by sort as a
		/// DataTable, or null when the result set holds no table.
		/// </summary>
		public override DataTable GetAllItems(params object[] list)
		{
			string strsql = "select * from FoodKind where IsRevoked = 1 order by sort asc ";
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

		public override string Add(FoodKind obj)
		{
			var db = NopDataHelper.CreateConnection();
			IMaker maker = this.SetBase(new InsertMaker(), obj);
			// Only the statement text is sent and no parameters are bound, so the maker's output
			// alone carries the values. "ok" means a row was inserted.
			string strsql = "insert into FoodKind" + maker.getMakerString() ;
			var curCmd = db.GetSqlStringCommand(strsql);
			int n = db.ExecuteNonQuery(curCmd);
			if (n > 0) return "ok";
			else return "error";
		}

		public override string Edit(FoodKind obj)
		{
			var db = NopDataHelper.CreateConnection();
			IMaker maker = this.SetBase(new UpdateMaker(), obj);
			// The maker's set list comes first, and the key is bound as @FoodKind_id for the where
			// clause. "error" means no row had that id.
			string strsql = "update FoodKind set " + maker.getMakerString() + " where FoodKind_id=@FoodKind_id" ;
			var curCmd = db.GetSqlStringCommand(strsql);
			db.AddInParameter(curCmd, "@FoodKind_id", DbType.String, obj.FoodKind_id);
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
			string strsql = "delete from FoodKind where FoodKind_id in (" + string.Join(",", names) + ")";
			var curcmd = db.GetSqlStringCommand(strsql);
			for (int i = 0; i < parts.Length; i++)
				db.AddInParameter(curcmd, names[i], DbType.String, parts[i].Trim().Trim('\''));
			int n = db.ExecuteNonQuery(curcmd);
			if(n > 0) return "ok";
			else return "error";
		}

	}
}
