/*
 * Maps rows of the PrinterStyle table to PrinterStyle objects and back through the generic
 * TDALAdapter base. Every method opens its own Database from NopDataHelper.CreateConnection and
 * builds a SQL string. Reads turn each reader row into an object with ReadBase. Writes let SetBase
 * feed column/value pairs to an InsertMaker or UpdateMaker, whose text is appended to the
 * statement. No state is shared, so calls may come in any order.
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
	 * TALSAVEL.Cater.DAL.PrinterStyleDAL
	 * PrinterStyleDAL数据访问层类
	 * 负责对表 PrinterStyle 的具体操作；
	 */
	public class PrinterStyleDAL:TDALAdapter<PrinterStyle>
	{
		/// <summary>
		/// Registers each writable column and returns the same maker, ready for getMakerString.
		/// PrinterStyle_id is not added, so inserts never set the key and updates never change it.
		/// Edit names the key separately in its WHERE clause. A new column must be added here and
		/// in ReadBase together.
		/// </summary>
		protected override IMaker SetBase(IMaker maker, PrinterStyle obj)
		{
			maker.add("Printer_id",obj.Printer_id);
			maker.add("FullPrn",obj.FullPrn);
			maker.add("FullPrn_Times",obj.FullPrn_Times);
			maker.add("MidPart",obj.MidPart);
			maker.add("MidPart_Times",obj.MidPart_Times);
			maker.add("PartPrn",obj.PartPrn);
			maker.add("PartPrn_Times",obj.PartPrn_Times);
			maker.add("AFoodPrice",obj.AFoodPrice);
			maker.add("AFoodTotalPrice",obj.AFoodTotalPrice);
			maker.add("ACancelFood",obj.ACancelFood);
			maker.add("ABrief",obj.ABrief);
			maker.add("BFoodPrice",obj.BFoodPrice);
			maker.add("BFoodTotalPrice",obj.BFoodTotalPrice);
			maker.add("BCancelFood",obj.BCancelFood);
			maker.add("BBrief",obj.BBrief);
			maker.add("BTimes",obj.BTimes);
			maker.add("BOrderPayWay",obj.BOrderPayWay);
			return maker;
		}

		/// <summary>
		/// Reads the current row by column name. A DBNull column is skipped and its property keeps
		/// the constructor default. Other values go through Convert: ids to long, the rest to int.
		/// A value that cannot convert throws.
		/// </summary>
		protected override PrinterStyle ReadBase(IDataReader dr)
		{
			PrinterStyle tmpobj = new PrinterStyle();
			if(!Convert.IsDBNull(dr["PrinterStyle_id"]))
				tmpobj.PrinterStyle_id = Convert.ToInt64(dr["PrinterStyle_id"]);
			if(!Convert.IsDBNull(dr["Printer_id"]))
				tmpobj.Printer_id = Convert.ToInt64(dr["Printer_id"]);
			if(!Convert.IsDBNull(dr["FullPrn"]))
				tmpobj.FullPrn = Convert.ToInt32(dr["FullPrn"]);
			if(!Convert.IsDBNull(dr["FullPrn_Times"]))
				tmpobj.FullPrn_Times = Convert.ToInt32(dr["FullPrn_Times"]);
			if(!Convert.IsDBNull(dr["MidPart"]))
				tmpobj.MidPart = Convert.ToInt32(dr["MidPart"]);
			if(!Convert.IsDBNull(dr["MidPart_Times"]))
				tmpobj.MidPart_Times = Convert.ToInt32(dr["MidPart_Times"]);
			if(!Convert.IsDBNull(dr["PartPrn"]))
				tmpobj.PartPrn = Convert.ToInt32(dr["PartPrn"]);
			if(!Convert.IsDBNull(dr["PartPrn_Times"]))
				tmpobj.PartPrn_Times = Convert.ToInt32(dr["PartPrn_Times"]);
			if(!Convert.IsDBNull(dr["AFoodPrice"]))
				tmpobj.AFoodPrice = Convert.ToInt32(dr["AFoodPrice"]);
			if(!Convert.IsDBNull(dr["AFoodTotalPrice"]))
				tmpobj.AFoodTotalPrice = Convert.ToInt32(dr["AFoodTotalPrice"]);
			if(!Convert.IsDBNull(dr["ACancelFood"]))
				tmpobj.ACancelFood = Convert.ToInt32(dr["ACancelFood"]);
			if(!Convert.IsDBNull(dr["ABrief"]))
				tmpobj.ABrief = Convert.ToInt32(dr["ABrief"]);
			if(!Convert.IsDBNull(dr["BFoodPrice"]))
				tmpobj.BFoodPrice = Convert.ToInt32(dr["BFoodPrice"]);
			if(!Convert.IsDBNull(dr["BFoodTotalPrice"]))
				tmpobj.BFoodTotalPrice = Convert.ToInt32(dr["BFoodTotalPrice"]);
			if(!Convert.IsDBNull(dr["BCancelFood"]))
				tmpobj.BCancelFood = Convert.ToInt32(dr["BCancelFood"]);
			if(!Convert.IsDBNull(dr["BBrief"]))
				tmpobj.BBrief = Convert.ToInt32(dr["BBrief"]);
			if(!Convert.IsDBNull(dr["BTimes"]))
				tmpobj.BTimes = Convert.ToInt32(dr["BTimes"]);
			if(!Convert.IsDBNull(dr["BOrderPayWay"]))
				tmpobj.BOrderPayWay = Convert.ToInt32(dr["BOrderPayWay"]);
			return tmpobj;
		}

		/// <summary>
		/// An empty table yields an empty list, not null. The using block closes the reader even if
		/// ReadBase throws.
		/// </summary>
		public override IList<PrinterStyle> GetAllItems()
		{
			IList<PrinterStyle> objList=new List<PrinterStyle>();
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from PrinterStyle");
			using(IDataReader dr = database.ExecuteReader(dbCommand))
			{
				while(dr.Read()){
					objList.Add(ReadBase(dr));
				}
			}
			return objList;
		}

		/// <summary>
		/// Only n == 0 narrows the query to obj.PrinterStyle_id. Any other n leaves strWhere empty
		/// and returns the whole table without reading obj.
		/// </summary>
		public override IList<PrinterStyle> GetAllItems(int n, PrinterStyle obj)
		{
			string strWhere = string.Empty;
			if(n == 0){//根据主键，查找某条记录
				strWhere = " where PrinterStyle_id=" + obj.PrinterStyle_id;
			}
			IList<PrinterStyle> objList=new List<PrinterStyle>();
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from PrinterStyle " + strWhere);
			using(IDataReader dr = database.ExecuteReader(dbCommand))
			{
				while(dr.Read()){
					objList.Add(ReadBase(dr));
				}
			}
			return objList;
		}

		/// <summary>
		/// When no row matches, the result is a new default PrinterStyle rather than null, so
		/// callers must detect "not found" from its field values.
		/// </summary>
		public override PrinterStyle GetSingleItem(PrinterStyle obj)
		{
			PrinterStyle tmpobj = null;
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from PrinterStyle where PrinterStyle_id=" + obj.PrinterStyle_id);
			using (IDataReader dr = database.ExecuteReader(dbCommand))
			{
				if (dr.Read())
					tmpobj = ReadBase(dr);
				else
					tmpobj = new PrinterStyle();
			}
			return tmpobj;
		}

		/// <summary>
		/// n == 1 may match several rows, but only the first one read is kept. Any other n beyond 0
		/// and 1 leaves the WHERE clause empty, so the table's first row comes back. strWhere
		/// starts with a space, which is why the table name needs none after it.
		/// </summary>
		public override PrinterStyle GetSingleItem(int n,PrinterStyle obj)
		{
			string strWhere = string.Empty;
			if(n == 0){//根据主键，查找某条记录
				strWhere = " where PrinterStyle_id=" + obj.PrinterStyle_id;
			}else if(n == 1){//根据Printer_id查找某条记录
				strWhere = " where Printer_id=" + obj.Printer_id;
			}
			PrinterStyle tmpobj = null;
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("select * from PrinterStyle" + strWhere);
			using (IDataReader dr = database.ExecuteReader(dbCommand))
			{
				if (dr.Read())
					tmpobj = ReadBase(dr);
				else
					tmpobj = new PrinterStyle();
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

		/// <summary>
		/// "ok" means at least one row was affected. Exceptions from ExecuteNonQuery are not caught
		/// here and reach the caller.
		/// </summary>
		public override string Add(PrinterStyle obj)
		{
			Database database = NopDataHelper.CreateConnection();
			IMaker maker = SetBase(new InsertMaker(), obj);
			DbCommand dbCommand = database.GetSqlStringCommand("insert into PrinterStyle" +maker.getMakerString());
			int tmp = database.ExecuteNonQuery(dbCommand);
			if (tmp > 0)
				return "ok";
			return "error";
		}
		
		/// <summary>
		/// Returns "error" when no row carries obj.PrinterStyle_id, since zero rows are affected.
		/// </summary>
		public override string Edit(PrinterStyle obj)
		{
			Database database = NopDataHelper.CreateConnection();
			IMaker maker = SetBase(new UpdateMaker(), obj);
			DbCommand dbCommand = database.GetSqlStringCommand("update PrinterStyle set "+ maker.getMakerString()+" where PrinterStyle_id="+ obj.PrinterStyle_id);
			int tmp = database.ExecuteNonQuery(dbCommand);
			if (tmp > 0)
				return "ok";
			return "error";
		}

		public override string Del(string ids)
		{
			Database database = NopDataHelper.CreateConnection();
			DbCommand dbCommand = database.GetSqlStringCommand("delete from PrinterStyle where PrinterStyle_id in (" + ToIdList(ids) + ")");
			int tmp = database.ExecuteNonQuery(dbCommand);
			if (tmp > 0)
				return "ok";
			return "error";
		}

		/// <summary>
		/// Normalizes a comma-separated id string. Each piece is trimmed of spaces, then quotes,
		/// then spaces again, and empty pieces are dropped. The rest are parsed as long and written
		/// back. Example: " 1, '02',,3 " becomes "1,2,3". A non-integer piece throws
		/// FormatException and an out-of-range one throws OverflowException, before any SQL runs. A
		/// null or blank input yields an empty string, so the IN list is empty.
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
