/*
 * Reads and writes the Sys_DeptType table as Sys_DeptType objects. It uses the same pattern of
 * per-call Database, ReadBase for rows and SetBase with an insert or update maker. It also has
 * name-based lookups that bind the name as a command parameter instead of pasting it into the SQL.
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
	 * TALSAVEL.Cater.DAL.Sys_DeptTypeDAL
	 * Sys_DeptTypeDAL数据访问层类
	 * 负责对表 Sys_DeptType 的具体操作；
	 */
	public class Sys_DeptTypeDAL:TDALAdapter<Sys_DeptType>
	{
		/// <summary>
		/// Sends the name, the IsCookDept and IsRevoked flags, the sort order and the note.
		/// Sys_DeptType_id is left out, so it is never written by Add or Edit.
		/// </summary>
		protected override IMaker SetBase(IMaker maker, Sys_DeptType obj)
		{
			maker.add("DeptTypeName",obj.DeptTypeName);
			maker.add("IsCookDept",obj.IsCookDept);
			maker.add("IsRevoked",obj.IsRevoked);
			maker.add("Sort",obj.Sort);
			maker.add("Brief",obj.Brief);
			return maker;
		}

		/// <summary>
		/// DeptTypeName and Brief are read as strings and stay at their defaults when the column is
		/// DBNull. The flags and Sort are converted to int.
		/// </summary>
		protected override Sys_DeptType ReadBase(IDataReader dr)
		{
			Sys_DeptType tmpobj = new Sys_DeptType();
			if(!Convert.IsDBNull(dr["Sys_DeptType_id"]))
				tmpobj.Sys_DeptType_id = Convert.ToInt64(dr["Sys_DeptType_id"]);
			if(!Convert.IsDBNull(dr["DeptTypeName"]))
				tmpobj.DeptTypeName = Convert.ToString(dr["DeptTypeName"]);
			if(!Convert.IsDBNull(dr["IsCookDept"]))
				tmpobj.IsCookDept = Convert.ToInt32(dr["IsCookDept"]);
			if(!Convert.IsDBNull(dr["IsRevoked"]))
				tmpobj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
			if(!Convert.IsDBNull(dr["Sort"]))
				tmpobj.Sort = Convert.ToInt32(dr["Sort"]);
			if(!Convert.IsDBNull(dr["Brief"]))
				tmpobj.Brief = Convert.ToString(dr["Brief"]);
			return tmpobj;
		}

		public override IList<Sys_DeptType> GetAllItems()
		{
			IList<Sys_DeptType> objList=new List<Sys_DeptType>();
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_DeptType");
			using(IDataReader dr = database.ExecuteReader(dbCommand))
			{
				while(dr.Read()){
					objList.Add(ReadBase(dr));
				}
			}
			return objList;
		}

		/// <summary>
		/// n == 0 and n == 1 compare against quoted literals, so the database must convert the
		/// quoted text to the column type. n == 1 returns every row whose IsRevoked equals
		/// obj.IsRevoked. Any other n returns the whole table.
		/// </summary>
		public override IList<Sys_DeptType> GetAllItems(int n, Sys_DeptType obj)
		{
			string strWhere = string.Empty;
			if(n == 0){//根据主键，查找某条记录
				strWhere = " where Sys_DeptType_id = '" + obj.Sys_DeptType_id + "'";
			}else if(n == 1){
				strWhere = " where IsRevoked = '" + obj.IsRevoked + "'";
			}
			IList<Sys_DeptType> objList=new List<Sys_DeptType>();
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_DeptType " + strWhere);
			using(IDataReader dr = database.ExecuteReader(dbCommand))
			{
				while(dr.Read()){
					objList.Add(ReadBase(dr));
				}
			}
			return objList;
		}

		public override Sys_DeptType GetSingleItem(Sys_DeptType obj)
		{
			Sys_DeptType tmpobj = null;
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_DeptType where Sys_DeptType_id = " + obj.Sys_DeptType_id);
			using (IDataReader dr = database.ExecuteReader(dbCommand))
			{
				if (dr.Read())
					tmpobj = ReadBase(dr);
				else
					tmpobj = new Sys_DeptType();
			}
			return tmpobj;
		}

		/// <summary>
		/// n == 2 finds a row with the same name but a different id, which is how another row
		/// already using a name is detected during an edit. Only the first matching row is
		/// returned. When nothing matches, an empty Sys_DeptType is returned rather than null.
		/// </summary>
		public override Sys_DeptType GetSingleItem(int n,Sys_DeptType obj)
		{
			string strWhere = string.Empty;
			if(n == 0){//根据主键，查找某条记录
				strWhere = " where Sys_DeptType_id = " + obj.Sys_DeptType_id;
			}else if(n == 1){//根据DeptTypeName查找某条记录
				strWhere = " where DeptTypeName = @DeptTypeName";
			}else if(n == 2){//根据DeptTypeName查询某条记录
				strWhere = " where DeptTypeName = @DeptTypeName and Sys_DeptType_id != "+obj.Sys_DeptType_id;
			}
			Sys_DeptType tmpobj = null;
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_DeptType " + strWhere);
			// Only the name queries contain @DeptTypeName, so the parameter is added for n == 1 or
			// 2 alone. A null name is sent as an empty string, so it matches empty names rather
			// than NULL ones.
			if(n == 1 || n == 2)
				database.AddInParameter(dbCommand, "@DeptTypeName", DbType.String, (object)obj.DeptTypeName ?? string.Empty);
			using (IDataReader dr = database.ExecuteReader(dbCommand))
			{
				if (dr.Read())
					tmpobj = ReadBase(dr);
				else
					tmpobj = new Sys_DeptType();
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

		public override string Add(Sys_DeptType obj)
		{
			Database database = NopDataHelper.CreateConnection();
			IMaker maker = SetBase(new InsertMaker(), obj);
			DbCommand dbCommand = database.GetSqlStringCommand("insert into Sys_DeptType" +maker.getMakerString());
			int tmp = database.ExecuteNonQuery(dbCommand);
			if (tmp > 0)
				return "ok";
			return "error";
		}
		
		public override string Edit(Sys_DeptType obj)
		{
			Database database = NopDataHelper.CreateConnection();
			IMaker maker = SetBase(new UpdateMaker(), obj);
			// The key comes from obj, so an object whose Sys_DeptType_id is not set updates
			// whatever row has the default value, or none.
			DbCommand dbCommand = database.GetSqlStringCommand("update Sys_DeptType set "+ maker.getMakerString()+" where Sys_DeptType_id="+ obj.Sys_DeptType_id);
			int tmp = database.ExecuteNonQuery(dbCommand);
			if (tmp > 0)
				return "ok";
			return "error";
		}

		public override string Del(string ids)
		{
			Database database = NopDataHelper.CreateConnection();
			// ToIdList has already turned every id into a plain integer, or thrown, before this
			// statement is built.
			DbCommand dbCommand = database.GetSqlStringCommand("delete from Sys_DeptType where Sys_DeptType_id in (" + ToIdList(ids) + ")");
			int tmp = database.ExecuteNonQuery(dbCommand);
			if (tmp > 0)
				return "ok";
			return "error";
		}

		/// <summary>
		/// Example: "4,'5'" becomes "4,5". Pieces that are not integers throw, and blank pieces are
		/// skipped.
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
