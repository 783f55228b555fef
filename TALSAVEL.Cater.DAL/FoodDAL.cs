/*
 * Moves food records between the Food table and Model.Food objects. SetBase hands every column
 * value to an IMaker whose text becomes the body of an insert or update, and ReadBase rebuilds an
 * object from one reader row. The query methods build SQL text by concatenation, doubling quotes
 * in string values through Esc; in the overloads taking n, that number picks which where and order
 * clause is appended. Each public method gets its own Database from NopDataHelper.CreateConnection
 * and disposes its reader before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace TALSAVEL.Cater.DAL
{
	//Food
	public class FoodDAL : TDALAdapter<Model.Food>
	{
		/// <summary>
		/// Doubles every single quote so the value stays inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null passes through as null.
		/// </summary>
		private static string Esc(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Feeds all thirty columns, Food_id included, to the maker in a fixed order; Add uses an
		/// InsertMaker and Edit an UpdateMaker, so a column added here changes both statements.
		/// </summary>
		protected override IMaker SetBase(IMaker maker, TALSAVEL.Cater.Model.Food obj)
		{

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
		/// A NULL column skips its assignment, so that property keeps whatever value a new
		/// Model.Food starts with rather than getting an empty string or zero.
		/// </summary>
		protected override TALSAVEL.Cater.Model.Food ReadBase(IDataReader dr)
		{
			Model.Food a=new Model.Food();

            if(!Convert.IsDBNull(dr["Food_id"]))a.Food_id = Convert.ToString(dr["Food_id"]);
            if(!Convert.IsDBNull(dr["FoodNO"]))a.FoodNO = Convert.ToString(dr["FoodNO"]);
            if(!Convert.IsDBNull(dr["FoodName"]))a.FoodName = Convert.ToString(dr["FoodName"]);
            if(!Convert.IsDBNull(dr["FoodCode"]))a.FoodCode = Convert.ToString(dr["FoodCode"]);
            if(!Convert.IsDBNull(dr["FoodKind_id"]))a.FoodKind_id = Convert.ToString(dr["FoodKind_id"]);
            if(!Convert.IsDBNull(dr["FoodUnit_id"]))a.FoodUnit_id = Convert.ToString(dr["FoodUnit_id"]);
            // Price, MemberPrice, Cost and ProfitRate are read as strings, so their text form
            // follows Convert.ToString for whatever type the column holds.
            if(!Convert.IsDBNull(dr["Price"]))a.Price = Convert.ToString(dr["Price"]);
            if(!Convert.IsDBNull(dr["MemberPrice"]))a.MemberPrice = Convert.ToString(dr["MemberPrice"]);
            if(!Convert.IsDBNull(dr["Cost"]))a.Cost = Convert.ToString(dr["Cost"]);
            if(!Convert.IsDBNull(dr["ProfitRate"]))a.ProfitRate = Convert.ToString(dr["ProfitRate"]);
            if(!Convert.IsDBNull(dr["Picture"]))a.Picture = Convert.ToString(dr["Picture"]);
            if(!Convert.IsDBNull(dr["FeelGroup"]))a.FeelGroup = Convert.ToString(dr["FeelGroup"]);
            // Flag and integer columns go through Convert.ToInt32, which throws if the stored
            // value cannot be converted.
            if(!Convert.IsDBNull(dr["CanDisCount"]))a.CanDisCount =Convert.ToInt32(dr["CanDisCount"]);
            if(!Convert.IsDBNull(dr["DisCount"]))a.DisCount =Convert.ToInt32(dr["DisCount"]);
            if(!Convert.IsDBNull(dr["CanChgQty"]))a.CanChgQty =Convert.ToInt32(dr["CanChgQty"]);
            if(!Convert.IsDBNull(dr["CanChgAmt"]))a.CanChgAmt =Convert.ToInt32(dr["CanChgAmt"]);
            if(!Convert.IsDBNull(dr["CanMakePrint"]))a.CanMakePrint =Convert.ToInt32(dr["CanMakePrint"]);
            if(!Convert.IsDBNull(dr["CanLocalMakePrint"]))a.CanLocalMakePrint =Convert.ToInt32(dr["CanLocalMakePrint"]);
            if(!Convert.IsDBNull(dr["CanBillPrint"]))a.CanBillPrint =Convert.ToInt32(dr["CanBillPrint"]);
            if(!Convert.IsDBNull(dr["CanSumPrint"]))a.CanSumPrint =Convert.ToInt32(dr["CanSumPrint"]);
            if(!Convert.IsDBNull(dr["StationID"]))a.StationID = Convert.ToString(dr["StationID"]);
            if(!Convert.IsDBNull(dr["IsRevoked"]))a.IsRevoked =Convert.ToInt32(dr["IsRevoked"]);
            if(!Convert.IsDBNull(dr["Sort"]))a.Sort =Convert.ToInt32(dr["Sort"]);
            if(!Convert.IsDBNull(dr["Brief"]))a.Brief = Convert.ToString(dr["Brief"]);
            if(!Convert.IsDBNull(dr["FoodStr1"]))a.FoodStr1 = Convert.ToString(dr["FoodStr1"]);
            if(!Convert.IsDBNull(dr["FoodStr2"]))a.FoodStr2 = Convert.ToString(dr["FoodStr2"]);
            if(!Convert.IsDBNull(dr["FoodStr3"]))a.FoodStr3 = Convert.ToString(dr["FoodStr3"]);
            if(!Convert.IsDBNull(dr["FoodInt1"]))a.FoodInt1 =Convert.ToInt32(dr["FoodInt1"]);
            if(!Convert.IsDBNull(dr["FoodInt2"]))a.FoodInt2 =Convert.ToInt32(dr["FoodInt2"]);
            if(!Convert.IsDBNull(dr["FoodInt3"]))a.FoodInt3 =Convert.ToInt32(dr["FoodInt3"]);

			return a;
		}

		/// <summary>
		/// Reads every row in the table, with no filter, into a new list; an empty table gives an
		/// empty list, not null.
		/// </summary>
		public override IList<Model.Food> GetAllItems()
		{
			IList<Model.Food> list=new List<Model.Food>();

			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			
			// Sort comes first, and Food_id breaks ties between foods with the same Sort value.
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("select * from Food order by Sort,Food_id asc");
			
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
		/// The checks on n are separate ifs, so at most one sets the clause; an n outside 0 to 10
		/// leaves it empty and returns the whole table in no set order.
		/// </summary>
		public override IList<Model.Food> GetAllItems(int n,Model.Food obj)
		{
			string where=string.Empty;
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			// The command is created before the clause is chosen because case 10 passes it to
			// InList along with db; its text is replaced later.
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("select a.* from Food a");
			if(n==0)
			{
                where = " where a.Food_id='" + Esc(obj.Food_id) + "' order by a.Sort,a.Food_id asc";
			}
            if (n == 1)
            {
                where = " where a.IsRevoked=" + obj.IsRevoked + " order by a.Sort,a.Food_id asc";
            }
            if (n == 2)
            {
                where = " where a.IsRevoked=" + obj.IsRevoked + " and a.FoodKind_id='" + Esc(obj.FoodKind_id) + "' order by a.Sort,a.Food_id asc";
            }
            if (n == 3)
            {
                where = " where a.FoodKind_id='" + Esc(obj.FoodKind_id) + "' order by a.Sort,a.Food_id asc";
            }
            // Casting FoodNO orders numbers by value, so 9 comes before 10, where text order would
            // put 10 between 1 and 2.
            if (n == 4)
            {
                where = " order by cast(a.foodno as integer)";
            }
            if (n == 5)
            {
                where = " order by a.FoodCode";
            }
            if (n == 6)
            {
                where = " where a.IsRevoked=1 order by cast(a.foodno as integer)";
            }
            // Case 7 has no where or order, so it returns whichever five rows the database yields
            // first.
            if (n == 7)
            {
                where = " Limit 5";
            }
            // FoodStr1 is placed as is inside the in list, so it must already be comma-separated
            // numbers such as 0,1.
            if (n == 8)
            {
                where = " where a.FoodKind_id='" + Esc(obj.FoodKind_id) + "' and a.IsRevoked in (" + obj.FoodStr1 + ") order by a.Sort asc";
            }
            // Joins FoodKind as b and keeps foods whose kind name contains the fixed text; the
            // leading comma extends the from list of the base query.
            if (n == 9)
            {
                where = ",FoodKind b where b.KindName like '%套餐%' and a.FoodKind_id=b.FoodKind_id order by a.Sort asc";
            }
            // InList receives the whole FoodNO string, and this case adds no order by clause.
            if (n == 10)
            {
                where = " where a.FoodNO in (" + InList(db, dbCommand, obj.FoodNO) + ") and a.IsRevoked=" + obj.IsRevoked + "";
            }

			IList<Model.Food> list=new List<Model.Food>();
			
			// Overwrites the placeholder text with the base query plus the chosen clause, so the
			// command finally run is this one.
			dbCommand.CommandText="select a.* from Food a"+where;
			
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
		/// Looks up one food by Food_id.
		/// </summary>
		public override Model.Food GetSingleItem(Model.Food obj)
		{
			Model.Food a=null;
			
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("select * from Food where Food_id='"+Esc(obj.Food_id)+"'");
			
			using(IDataReader dr=db.ExecuteReader(dbCommand))
			{
				// When no row matches, the result is a new empty Food instead of null, so callers
				// must check a field such as Food_id to tell that nothing was found.
				if(dr.Read())a = ReadBase(dr);
				else a=new Model.Food();
			}
			return a;
		}
		
		/// <summary>
		/// Returns only the first row read; if several rows match, the rest are ignored, and an
		/// unmatched n drops the filter, so the first row of the table comes back.
		/// </summary>
		public override Model.Food GetSingleItem(int n,Model.Food obj)
		{
			string where=string.Empty;
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("select * from Food");
			if(n==0)
			{
				where = " where Food_id='" + Esc(obj.Food_id) + "'";
			}
			// Matches on either the number or the name, so a food that shares only its name with
			// another still counts as a hit.
			if(n==1)
			{
				where = " where FoodNO='" + Esc(obj.FoodNO) + "' or FoodName='" + Esc(obj.FoodName) + "'";
			}
			if(n==2)
			{
				where = " where FoodUnit_id in (" + InList(db, dbCommand, obj.FoodUnit_id) + ")";
			}
			if(n==3)
			{
				where = " where FoodKind_id in (" + InList(db, dbCommand, obj.FoodKind_id) + ")";
			}
			if(n==4)
			{
				where = " where FeelGroup in (" + InList(db, dbCommand, obj.FeelGroup) + ")";
			}
			// Looks for a different food with the same number or name, which excludes the record
			// being edited from the match.
			if(n==5)
			{
                where = " where Food_id<>'" + Esc(obj.Food_id) + "' and (FoodNO='" + Esc(obj.FoodNO) + "' or FoodName='" + Esc(obj.FoodName) + "')";
			}
            if(n==6)
            {
                where = " where  IsRevoked='" + obj.IsRevoked + "' and FoodNO='" + Esc(obj.FoodNO) + "'";
            }
            if(n==7)
            {
                where = " where FoodNO='" + Esc(obj.FoodNO) + "'";
            }
			
			Model.Food a=null;
			
			dbCommand.CommandText="select * from Food"+where;
			
			using(IDataReader dr=db.ExecuteReader(dbCommand))
			{
				if(dr.Read())a = ReadBase(dr);
				else a=new Model.Food();
			}
			return a;
		}

        /// <summary>
        /// Passes its arguments straight to the base class and returns its result, count included.
        /// </summary>
        public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }
        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

		/// <summary>
		/// Returns "ok" when at least one row was inserted and "error" when none was; exceptions
		/// from the database are not caught.
		/// </summary>
		public override string Add(TALSAVEL.Cater.Model.Food obj)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			
			IMaker mk=SetBase(new InsertMaker(),obj);
			
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("insert into Food"+mk.getMakerString());
			
			int n=db.ExecuteNonQuery(dbCommand);
			if(n>0)return "ok";else return "error";
		}
		
		public override string Edit(TALSAVEL.Cater.Model.Food obj)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			
			IMaker mk=SetBase(new UpdateMaker(),obj);
			
			// Food_id is also written by SetBase, so the update sets it to the same value it is
			// matched on.
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("update Food set "+ mk.getMakerString() +" where Food_id='"+Esc(obj.Food_id)+"'");
			
			int n=db.ExecuteNonQuery(dbCommand);
			if(n>0)return "ok";else return "error";
		}
		
		/// <summary>
		/// ids goes to InList with the command, and the command text is set only after that call
		/// returns.
		/// </summary>
		public override string Del(string ids)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database db = NopDataHelper.CreateConnection();
			
			System.Data.Common.DbCommand dbCommand=db.GetSqlStringCommand("delete from Food");
			dbCommand.CommandText="delete from Food where Food_id in ("+InList(db, dbCommand, ids)+")";
			
			int n=db.ExecuteNonQuery(dbCommand);
			if(n>0)return "ok";else return "error";
		}
	}
	
	
}
