/*
 * Reads and writes TableFloor rows: ReadBase converts each row to a TableFloor, and SetBase turns
 * each model into column values for an insert or update maker. Lookups chosen by the integer n
 * build a where clause and bind only the parameters that clause names. Single-row lookups return
 * an empty model rather than null on a miss.
 */
using System;
using System.Data;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;

namespace TALSAVEL.Cater.DAL
{
	public class TableFloorDAL : TDALAdapter<TALSAVEL.Cater.Model.TableFloor>
	{
		/// <summary>
		/// Feeds all seven columns, key included, to the maker. Add and Edit both rely on it, so a
		/// new column must be added here.
		/// </summary>
		protected override IMaker SetBase(IMaker maker, TableFloor obj)
		{
			maker.add("TableFloor_id", obj.TableFloor_id);
			maker.add("FloorNo", obj.FloorNo);
			maker.add("FloorName", obj.FloorName);
			maker.add("StationID", obj.StationID);
			maker.add("IsRevoked", obj.IsRevoked);
			maker.add("Sort", obj.Sort);
			maker.add("Brief", obj.Brief);
			return maker;
		}

		/// <summary>
		/// A DBNull column leaves its property at the TableFloor default instead of reaching
		/// Convert.
		/// </summary>
		protected override TableFloor ReadBase(IDataReader dr)
		{
			TableFloor model = new TableFloor();
			if (!Convert.IsDBNull(dr["TableFloor_id"]) ) model.TableFloor_id = Convert.ToString(dr["TableFloor_id"]);
			if (!Convert.IsDBNull(dr["FloorNo"]) ) model.FloorNo = Convert.ToString(dr["FloorNo"]);
			if (!Convert.IsDBNull(dr["FloorName"]) ) model.FloorName = Convert.ToString(dr["FloorName"]);
			if (!Convert.IsDBNull(dr["StationID"]) ) model.StationID = Convert.ToString(dr["StationID"]);
			if (!Convert.IsDBNull(dr["IsRevoked"]) ) model.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
			if (!Convert.IsDBNull(dr["Sort"]) ) model.Sort = Convert.ToInt32(dr["Sort"]);
			if (!Convert.IsDBNull(dr["Brief"]) ) model.Brief = Convert.ToString(dr["Brief"]);
			return model;
		}

		public override IList<TableFloor> GetAllItems()
		{
			IList<TableFloor> list = new List<TableFloor>();
			// There is no order by, so the row order is whatever the database returns.
			string sql = "select * from TableFloor";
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
		/// 0 filters by id and 1 by IsRevoked compared as quoted text: IsRevoked 0 gives "where
		/// IsRevoked = '0'". Any other n returns the whole table.
		/// </summary>
		public override IList<TableFloor> GetAllItems(int n,TableFloor obj)
		{
			string where = string.Empty;
			
			if(n == 0)
			{
				where = " where TableFloor_id = @TableFloor_id" ;
			}
			
			if(n == 1)
			{
				where = " where IsRevoked = '" + obj.IsRevoked + "'" ;
			}
			
			
			IList<TableFloor> list = new List<TableFloor>();
			string sql = "select * from TableFloor " + where ;
			var db = NopDataHelper.CreateConnection();
			var curCmdd = db.GetSqlStringCommand(sql);
			if(n == 0) db.AddInParameter(curCmdd, "@TableFloor_id", DbType.String, obj.TableFloor_id);
			using (var dr = db.ExecuteReader(curCmdd))
			{
				while (dr.Read())
				{
					list.Add(this.ReadBase(dr)); 
				}
			}
			return list;
		}

		public override TableFloor GetSingleItem(TableFloor obj) 
		{
			TableFloor model = null;
			
			string sql = "select * from TableFloor where TableFloor_id = @TableFloor_id";
			var db = NopDataHelper.CreateConnection();
			var cmd = db.GetSqlStringCommand(sql);
			db.AddInParameter(cmd, "@TableFloor_id", DbType.String, obj.TableFloor_id);
			using(IDataReader dr = db.ExecuteReader(cmd))
			{
				if(dr.Read())
					model = this.ReadBase(dr);
				else
					model = new TableFloor();
			}
			return model;
		}

		/// <summary>
		/// n picks the match: 0 by id, 1 by FloorNo, 2 by FloorNo on a row other than obj's id, 3
		/// by FloorName, and 4 by FloorName on another row. Other values read the first row of the
		/// whole table. Cases 2 and 4 show whether a different floor already uses the number or
		/// name.
		/// </summary>
		public override TableFloor GetSingleItem(int n,TableFloor obj)
		{
			string where = string.Empty;
			
			if(n == 0)
			{
				where = " where TableFloor_id = @TableFloor_id" ;
			}
			
			if(n == 1)
			{
				where = " where FloorNo = @FloorNo" ;
			}
			
			if(n == 2)
			{
				where = " where FloorNo = @FloorNo and TableFloor_id != @TableFloor_id" ;
			}
			
			if(n == 3)
			{
				where = " where FloorName = @FloorName" ;
			}
			
			if(n == 4)
			{
				where = " where FloorName = @FloorName and TableFloor_id != @TableFloor_id" ;
			}
			
			
			TableFloor model = null;
			
			string sql = "select * from TableFloor " + where ;
			var db = NopDataHelper.CreateConnection();
			var cmd = db.GetSqlStringCommand(sql);
			// Each case binds exactly the placeholders its clause uses: case 2 binds
			// @TableFloor_id and @FloorNo but not @FloorName.
			if(n == 0 || n == 2 || n == 4) db.AddInParameter(cmd, "@TableFloor_id", DbType.String, obj.TableFloor_id);
			if(n == 1 || n == 2) db.AddInParameter(cmd, "@FloorNo", DbType.String, obj.FloorNo);
			if(n == 3 || n == 4) db.AddInParameter(cmd, "@FloorName", DbType.String, obj.FloorName);
			// Only the first row is read. When there is none, an empty TableFloor is returned,
			// never null.
			using(IDataReader dr = db.ExecuteReader(cmd))
			{
				if(dr.Read())
					model = this.ReadBase(dr);
				else
					model = new TableFloor();
			}
			return model;
		}


		public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
		{
			return base.PageList(tblName,pageSize, pageIndex, fldSort, sort, condition, out count);
		}

		public override int GetCount(string tblName, string condition)
		{
			return base.GetCount(tblName, condition);
		}

		public override string Add(TableFloor obj)
		{
			var db = NopDataHelper.CreateConnection();
			IMaker maker = this.SetBase(new InsertMaker(), obj);
			// No parameters are bound, so the maker's text must carry the values. "ok" means a row
			// was inserted.
			string strsql = "insert into TableFloor " + maker.getMakerString() ;
			var curCmd = db.GetSqlStringCommand(strsql);
			int n = db.ExecuteNonQuery(curCmd);
			if (n > 0) return "ok";
			else return "error";
		}

		public override string Edit(TableFloor obj)
		{
			var db = NopDataHelper.CreateConnection();
			IMaker maker = this.SetBase(new UpdateMaker(), obj);
			// The key is bound separately for the where clause, so obj.TableFloor_id selects the
			// row. "error" means no row had that id.
			string strsql = "update TableFloor set " + maker.getMakerString() + " where TableFloor_id = @TableFloor_id" ;
			var curCmd = db.GetSqlStringCommand(strsql);
			db.AddInParameter(curCmd, "@TableFloor_id", DbType.String, obj.TableFloor_id);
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
			string strsql = "delete from TableFloor where TableFloor_id in (" + string.Join(",", names) + ")";
			var curcmd = db.GetSqlStringCommand(strsql);
			for (int i = 0; i < parts.Length; i++)
				db.AddInParameter(curcmd, names[i], DbType.String, parts[i].Trim().Trim('\''));
			int n = db.ExecuteNonQuery(curcmd);
			if(n > 0) return "ok";
			else return "error";
		}

	}
}
