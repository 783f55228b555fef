/*
 * Moves Wi-Fi host records between the WifiHost table and Model.WifiHost objects, in the same way
 * as the other table adapters. WifiHost_id is numeric here: it is read as Int64, concatenated
 * without quotes into most lookups, and left out of the values handed to the maker. Del parses
 * each id as a number before building its statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;

namespace TALSAVEL.Cater.DAL
{
	//WifiHost
	public class WifiHostDAL : TDALAdapter<Model.WifiHost>
	{
		private static string Esc(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// WifiHost_id is not given to the maker, so Add never supplies it and Edit never changes
		/// it.
		/// </summary>
		protected override IMaker SetBase(IMaker maker, TALSAVEL.Cater.Model.WifiHost obj)
		{

            maker.add("HostName", obj.HostName);
            maker.add("HostType", obj.HostType);
            maker.add("StationID", obj.StationID);
            maker.add("PortType", obj.PortType);
            maker.add("Port", obj.Port);
            maker.add("IPaddr", obj.IPaddr);
            maker.add("Channel", obj.Channel);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            maker.add("HostStr1", obj.HostStr1);
            maker.add("HostStr2", obj.HostStr2);
            maker.add("HostInt1", obj.HostInt1);
            maker.add("HostInt2", obj.HostInt2);

			return maker;
		}

		/// <summary>
		/// The key is read with Convert.ToInt64, unlike the other integer columns, which use Int32.
		/// </summary>
		protected override TALSAVEL.Cater.Model.WifiHost ReadBase(IDataReader dr)
		{
			Model.WifiHost a=new Model.WifiHost();

            if(!Convert.IsDBNull(dr["WifiHost_id"]))a.WifiHost_id =Convert.ToInt64(dr["WifiHost_id"]);
            if(!Convert.IsDBNull(dr["HostName"]))a.HostName = Convert.ToString(dr["HostName"]);
            if(!Convert.IsDBNull(dr["HostType"]))a.HostType =Convert.ToInt32(dr["HostType"]);
            if(!Convert.IsDBNull(dr["StationID"]))a.StationID = Convert.ToString(dr["StationID"]);
            if(!Convert.IsDBNull(dr["PortType"]))a.PortType =Convert.ToInt32(dr["PortType"]);
            if(!Convert.IsDBNull(dr["Port"]))a.Port = Convert.ToString(dr["Port"]);
            if(!Convert.IsDBNull(dr["IPaddr"]))a.IPaddr = Convert.ToString(dr["IPaddr"]);
            if(!Convert.IsDBNull(dr["Channel"]))a.Channel =Convert.ToInt32(dr["Channel"]);
            if(!Convert.IsDBNull(dr["IsRevoked"]))a.IsRevoked =Convert.ToInt32(dr["IsRevoked"]);
            if(!Convert.IsDBNull(dr["Sort"]))a.Sort =Convert.ToInt32(dr["Sort"]);
            if(!Convert.IsDBNull(dr["Brief"]))a.Brief = Convert.ToString(dr["Brief"]);
            if(!Convert.IsDBNull(dr["HostStr1"]))a.HostStr1 = Convert.ToString(dr["HostStr1"]);
            if(!Convert.IsDBNull(dr["HostStr2"]))a.HostStr2 = Convert.ToString(dr["HostStr2"]);
            if(!Convert.IsDBNull(dr["HostInt1"]))a.HostInt1 =Convert.ToInt32(dr["HostInt1"]);
            if(!Convert.IsDBNull(dr["HostInt2"]))a.HostInt2 =Convert.ToInt32(dr["HostInt2"]);

			return a;
		}

		public override IList<Model.WifiHost> GetAllItems()
		{
			IList<Model.WifiHost> list=new List<Model.WifiHost>();

			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("select * from WifiHost");
			
			using(IDataReader dr=db.ExecuteReader(dbCommand))
			{
				while(dr.Read())
				{
					list.Add(ReadBase(dr));
				}
			}
			return list;
		}

		/// <summary>
		/// Only n equal to 0 adds a filter; any other n returns every row.
		/// </summary>
		public override IList<Model.WifiHost> GetAllItems(int n,Model.WifiHost obj)
		{
			string where=string.Empty;
			if(n==0)
			{
				where = " where WifiHost_id=" + obj.WifiHost_id + "";
			}

			IList<Model.WifiHost> list=new List<Model.WifiHost>();
			
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			
			// The base query ends in a space, so an empty where still gives valid SQL text.
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("select * from WifiHost "+where);
			
			using(IDataReader dr=db.ExecuteReader(dbCommand))
			{
				while(dr.Read())
				{
					list.Add(ReadBase(dr));
				}
			}
			return list;
		}
		
		public override Model.WifiHost GetSingleItem(Model.WifiHost obj)
		{
			Model.WifiHost a=null;
			
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("select * from WifiHost where WifiHost_id=" + obj.WifiHost_id + "");
			
			using(IDataReader dr=db.ExecuteReader(dbCommand))
			{
				if(dr.Read())a = ReadBase(dr);
				else a=new Model.WifiHost();
			}
			return a;
		}
		
		/// <summary>
		/// As in the other lookups, no match yields a new empty WifiHost, and an unmatched n
		/// returns the first row of the table.
		/// </summary>
		public override Model.WifiHost GetSingleItem(int n,Model.WifiHost obj)
		{
			string where=string.Empty;
			if(n==0)
			{
				where = " where WifiHost_id=" + obj.WifiHost_id + "";
			}
			if(n==1)
			{
				where = " where HostName='" + Esc(obj.HostName) + "'";
			}
            // Finds another host with the same name, leaving out the host whose id is given.
            if (n == 2)
            {
                where = " where HostName='" + Esc(obj.HostName) + "' and WifiHost_id<>'"+obj.WifiHost_id+"'";
            }
			
			Model.WifiHost a=null;
			
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("select * from WifiHost"+where);
			using(IDataReader dr=db.ExecuteReader(dbCommand))
			{
				if(dr.Read())a = ReadBase(dr);
				else a=new Model.WifiHost();
			}
			return a;
		}

        public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }
        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }
        /// <summary>
        /// The params argument is not read; the method always returns hosts with IsRevoked equal to
        /// 1, ordered by sort.
        /// </summary>
        public override System.Data.DataTable GetAllItems(params object[] list)
        {
            string strSql = "select * from WifiHost where IsRevoked = 1 order by sort asc ";
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
            System.Data.Common.DbCommand dbCommand = db.GetSqlStringCommand(strSql);
            System.Data.DataSet dt = db.ExecuteDataSet(dbCommand);
            // Returns the first table of the data set, or null when the data set is null or holds
            // no tables.
            if (dt != null && dt.Tables.Count > 0)
            {
                return dt.Tables[0];
            }
            else
                return null;
        }

		/// <summary>
		/// Returns "ok" when at least one row was inserted and "error" otherwise.
		/// </summary>
		public override string Add(TALSAVEL.Cater.Model.WifiHost obj)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			IMaker mk=SetBase(new InsertMaker(),obj);
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("insert into WifiHost"+mk.getMakerString());
			
			int n=db.ExecuteNonQuery(dbCommand);
			if(n>0)return "ok";else return "error";
		}
		
		public override string Edit(TALSAVEL.Cater.Model.WifiHost obj)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			IMaker mk=SetBase(new UpdateMaker(),obj);
			// The numeric id is appended without quotes to pick the row to update.
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("update WifiHost set "+ mk.getMakerString()+" where WifiHost_id="+obj.WifiHost_id);
			int n=db.ExecuteNonQuery(dbCommand);
			if(n>0)return "ok";else return "error";
		}
		
		/// <summary>
		/// ids must not be null; an entry that is empty or not a number makes Convert.ToInt64
		/// throw, and nothing is deleted.
		/// </summary>
		public override string Del(string ids)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			// Each comma-separated entry is trimmed of spaces and single quotes, then parsed, e.g.
			// "3, '7'" becomes "3,7".
			string safeIds = string.Join(",", ids.Split(',').Select(s => Convert.ToInt64(s.Trim().Trim('\'')).ToString()).ToArray());
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("delete from WifiHost where WifiHost_id in ("+safeIds+")");
			int n=db.ExecuteNonQuery(dbCommand);
			if(n>0)return "ok";else return "error";
		}
	}
	
	
}
