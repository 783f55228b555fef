/*
 * Maps the WifiPalm table to WifiPalm objects through the TDALAdapter overrides. Each call opens
 * its own Database, builds SQL text and reads rows via ReadBase or writes via SetBase and a maker.
 * Lookups by PalmNO bind it as a parameter. Lookups by a list of host ids and deletes run their id
 * strings through ToIdList, so only integers reach the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Globalization;

namespace TALSAVEL.Cater.DAL
{
	/*
	 * TALSAVEL.Cater.DAL.WifiPalmDAL
	 * WifiPalmDAL数据访问层类
	 * 负责对表 WifiPalm 的具体操作；
	 */
	public class WifiPalmDAL:TDALAdapter<WifiPalm>
	{
		/// <summary>
		/// Passes every column except WifiPalm_id, so Add never sets the key and Edit never changes
		/// it. The PalmStr and PalmInt columns are written as given.
		/// </summary>
		protected override IMaker SetBase(IMaker maker, WifiPalm obj)
		{
			maker.add("PalmNO",obj.PalmNO);
			maker.add("WifiHost_id",obj.WifiHost_id);
			maker.add("StationID",obj.StationID);
			maker.add("IsRevoked",obj.IsRevoked);
			maker.add("Sort",obj.Sort);
			maker.add("Brief",obj.Brief);
			maker.add("PalmStr1",obj.PalmStr1);
			maker.add("PalmStr2",obj.PalmStr2);
			maker.add("PalmInt1",obj.PalmInt1);
			maker.add("PalmInt2",obj.PalmInt2);
			return maker;
		}

		/// <summary>
		/// PalmNO, StationID, Brief and the PalmStr columns are read as strings. WifiHost_id is
		/// read as long, the rest as int. DBNull columns leave the constructor's default in place.
		/// </summary>
		protected override WifiPalm ReadBase(IDataReader dr)
		{
			WifiPalm tmpobj = new WifiPalm();
			if(!Convert.IsDBNull(dr["WifiPalm_id"]))
				tmpobj.WifiPalm_id = Convert.ToInt64(dr["WifiPalm_id"]);
			if(!Convert.IsDBNull(dr["PalmNO"]))
				tmpobj.PalmNO = Convert.ToString(dr["PalmNO"]);
			if(!Convert.IsDBNull(dr["WifiHost_id"]))
				tmpobj.WifiHost_id = Convert.ToInt64(dr["WifiHost_id"]);
			if(!Convert.IsDBNull(dr["StationID"]))
				tmpobj.StationID = Convert.ToString(dr["StationID"]);
			if(!Convert.IsDBNull(dr["IsRevoked"]))
				tmpobj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
			if(!Convert.IsDBNull(dr["Sort"]))
				tmpobj.Sort = Convert.ToInt32(dr["Sort"]);
			if(!Convert.IsDBNull(dr["Brief"]))
				tmpobj.Brief = Convert.ToString(dr["Brief"]);
			if(!Convert.IsDBNull(dr["PalmStr1"]))
				tmpobj.PalmStr1 = Convert.ToString(dr["PalmStr1"]);
			if(!Convert.IsDBNull(dr["PalmStr2"]))
				tmpobj.PalmStr2 = Convert.ToString(dr["PalmStr2"]);
			if(!Convert.IsDBNull(dr["PalmInt1"]))
				tmpobj.PalmInt1 = Convert.ToInt32(dr["PalmInt1"]);
			if(!Convert.IsDBNull(dr["PalmInt2"]))
				tmpobj.PalmInt2 = Convert.ToInt32(dr["PalmInt2"]);
			return tmpobj;
		}

		public override IList<WifiPalm> GetAllItems()
		{
			IList<WifiPalm> objList=new List<WifiPalm>();
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from WifiPalm");
			using(IDataReader dr = database.ExecuteReader(dbCommand))
			{
				while(dr.Read()){
					objList.Add(ReadBase(dr));
				}
			}
			return objList;
		}

		/// <summary>
		/// Only n == 0 filters, by WifiPalm_id. Every other n returns all rows.
		/// </summary>
		public override IList<WifiPalm> GetAllItems(int n, WifiPalm obj)
		{
			string strWhere = string.Empty;
			if(n == 0){//根据主键，查找某条记录
				strWhere = " where WifiPalm_id=" + obj.WifiPalm_id;
			}
			IList<WifiPalm> objList=new List<WifiPalm>();
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from WifiPalm " + strWhere);
			using(IDataReader dr = database.ExecuteReader(dbCommand))
			{
				while(dr.Read()){
					objList.Add(ReadBase(dr));
				}
			}
			return objList;
		}

		public override WifiPalm GetSingleItem(WifiPalm obj)
		{
			WifiPalm tmpobj = null;
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from WifiPalm where WifiPalm_id=" + obj.WifiPalm_id);
			using (IDataReader dr = database.ExecuteReader(dbCommand))
			{
				if (dr.Read())
					tmpobj = ReadBase(dr);
				else
					tmpobj = new WifiPalm();
			}
			return tmpobj;
		}

		/// <summary>
		/// Each branch picks one WHERE clause. n == 2 finds another palm with the same PalmNO but a
		/// different id. n == 3 reads a comma-separated host id list from obj.Brief, not from
		/// WifiHost_id. Only the first row read is returned, even when several hosts match. An n
		/// outside 0 to 3 returns the table's first row.
		/// </summary>
		public override WifiPalm GetSingleItem(int n,WifiPalm obj)
		{
			string strWhere = string.Empty;
			if(n == 0){//根据主键，查找某条记录
				strWhere = " where WifiPalm_id=" + obj.WifiPalm_id;
			}else if(n == 1){//根据PalmNO查找某条记录
				strWhere = " where PalmNO=@PalmNO";
			}else if(n == 2){//根据PalmNO查询主键不同的某条记录
				strWhere = " where PalmNO=@PalmNO and WifiPalm_id<>'"+obj.WifiPalm_id+"'";
			}else if(n == 3){//根据WifiHost_id查询某条记录
				// ToIdList validates obj.Brief first. For example "7, '8'" yields "in (7,8)",
				// while a non-numeric piece throws before the query runs.
				strWhere = " where WifiHost_id in (" + ToIdList(obj.Brief) + ")";
			}
			WifiPalm tmpobj = null;
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from WifiPalm" + strWhere);
			// Only n == 1 and n == 2 contain @PalmNO, so the parameter is added just for them. A
			// null PalmNO is bound as an empty string.
			if(n == 1 || n == 2)
				database.AddInParameter(dbCommand, "@PalmNO", DbType.String, (object)obj.PalmNO ?? string.Empty);
			using (IDataReader dr = database.ExecuteReader(dbCommand))
			{
				// No match gives a new default WifiPalm, never null.
				if (dr.Read())
					tmpobj = ReadBase(dr);
				else
					tmpobj = new WifiPalm();
			}
			return tmpobj;
		}

		public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
		{
			return base.PageList(tblName,pageSize,pageIndex,fldSort,sort,condition,out count);
		}

		public override int GetCount(string tblName, string condition)
		{
			return base.GetCount(tblName,condition);
		}

		public override string Add(WifiPalm obj)
		{
			Database database = NopDataHelper.CreateConnection();
			IMaker maker = SetBase(new InsertMaker(), obj);
			DbCommand dbCommand = database.GetSqlStringCommand("insert into WifiPalm" +maker.getMakerString());
			int tmp = database.ExecuteNonQuery(dbCommand);
			if (tmp > 0)
				return "ok";
			return "error";
		}
		
		public override string Edit(WifiPalm obj)
		{
			Database database = NopDataHelper.CreateConnection();
			IMaker maker = SetBase(new UpdateMaker(), obj);
			// Returns "error" when no row has obj.WifiPalm_id, because zero rows are affected.
			DbCommand dbCommand = database.GetSqlStringCommand("update WifiPalm set "+ maker.getMakerString()+" where WifiPalm_id="+ obj.WifiPalm_id);
			int tmp = database.ExecuteNonQuery(dbCommand);
			if (tmp > 0)
				return "ok";
			return "error";
		}

		public override string Del(string ids)
		{
			Database database = NopDataHelper.CreateConnection();
			// Returns "ok" if at least one listed id was deleted, even when others did not exist.
			DbCommand dbCommand = database.GetSqlStringCommand("delete from WifiPalm where WifiPalm_id in (" + ToIdList(ids) + ")");
			int tmp = database.ExecuteNonQuery(dbCommand);
			if (tmp > 0)
				return "ok";
			return "error";
		}

		/// <summary>
		/// Splits on commas and strips spaces and single quotes from each piece. Empty pieces are
		/// skipped, and each remaining piece is reparsed as a long in invariant culture. For
		/// example, " 10 ,'011'" gives "10,11".
		/// </summary>
		private static string ToIdList(string ids)
		{
			List<string> items = new List<string>();
			foreach (string part in (ids ?? string.Empty).Split(','))
			{
				string item = part.Trim().Trim('\'').Trim();
				if (item.Length == 0)
					continue;
				items.Add(long.Parse(item, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
			}
			return string.Join(",", items.ToArray());
		}
	}
}
