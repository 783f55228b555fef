/*
 * Reads and writes Sys_Employee rows, and each method gets its own Database from
 * NopDataHelper.CreateConnection. SetBase and ReadBase are the two column mappings: writes pass
 * the entity through SetBase into an insert or update maker whose text is appended to the SQL, and
 * reads turn each reader row into an entity through ReadBase. An integer n selects which where
 * clause a lookup uses, and single-row lookups return an empty entity instead of null. Del takes a
 * comma list of ids, and AddIdParameters binds each one as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 系统员工实体
    /// </summary>
    public class Sys_EmployeeDAL : TDALAdapter<Sys_Employee>
    {
        /// <summary>
        /// Hands every persisted column to the maker in a fixed order. Add passes an InsertMaker
        /// and Edit passes an UpdateMaker, so a new column must be added here and in ReadBase
        /// together.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, Sys_Employee obj)
        {
            maker.add("Sys_Employee_id", obj.Sys_Employee_id);
            maker.add("EmpNo", obj.EmpNo);
            maker.add("EmpName", obj.EmpName);
            maker.add("EmpPwd", obj.EmpPwd);
            maker.add("Sys_Dept_id", obj.Sys_Dept_id);
            maker.add("RoleIds", obj.RoleIds);
            maker.add("DiscAllPercent", obj.DiscAllPercent);
            maker.add("MaxOddment", obj.MaxOddment);
            maker.add("MaxDiscAmt", obj.MaxDiscAmt);
            maker.add("MaxFreeAmt", obj.MaxFreeAmt);
            maker.add("Telephone", obj.Telephone);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            return maker;
        }

        /// <summary>
        /// Maps the current row by column name. A DBNull column leaves the property at whatever the
        /// Sys_Employee constructor set. Numeric columns go through Convert, so a stored value
        /// outside the Int32 range throws OverflowException.
        /// </summary>
        protected override Sys_Employee ReadBase(IDataReader dr)
        {
            Sys_Employee obj = new Sys_Employee();

            if (!Convert.IsDBNull(dr["Sys_Employee_id"])) obj.Sys_Employee_id = Convert.ToString(dr["Sys_Employee_id"]);

            if (!Convert.IsDBNull(dr["EmpNo"])) obj.EmpNo = Convert.ToString(dr["EmpNo"]);

            if (!Convert.IsDBNull(dr["EmpName"])) obj.EmpName = Convert.ToString(dr["EmpName"]);

            if (!Convert.IsDBNull(dr["EmpPwd"])) obj.EmpPwd = Convert.ToString(dr["EmpPwd"]);

            if (!Convert.IsDBNull(dr["Sys_Dept_id"])) obj.Sys_Dept_id = Convert.ToInt64(dr["Sys_Dept_id"]);

            if (!Convert.IsDBNull(dr["RoleIds"])) obj.RoleIds = Convert.ToString(dr["RoleIds"]);

            if (!Convert.IsDBNull(dr["DiscAllPercent"])) obj.DiscAllPercent = Convert.ToInt32(dr["DiscAllPercent"]);

            if (!Convert.IsDBNull(dr["MaxOddment"])) obj.MaxOddment = Convert.ToInt32(dr["MaxOddment"]);

            if (!Convert.IsDBNull(dr["MaxDiscAmt"])) obj.MaxDiscAmt = Convert.ToInt32(dr["MaxDiscAmt"]);

            if (!Convert.IsDBNull(dr["MaxFreeAmt"])) obj.MaxFreeAmt = Convert.ToInt32(dr["MaxFreeAmt"]);

            if (!Convert.IsDBNull(dr["Telephone"])) obj.Telephone = Convert.ToString(dr["Telephone"]);

            if (!Convert.IsDBNull(dr["StationID"])) obj.StationID = Convert.ToString(dr["StationID"]);

            if (!Convert.IsDBNull(dr["IsRevoked"])) obj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);

            if (!Convert.IsDBNull(dr["Sort"])) obj.Sort = Convert.ToInt32(dr["Sort"]);

            if (!Convert.IsDBNull(dr["Brief"])) obj.Brief = Convert.ToString(dr["Brief"]);
            return obj;

        }

        public override IList<Sys_Employee> GetAllItems()
        {
            IList<Sys_Employee> list = new List<Sys_Employee>();

            Database db = NopDataHelper.CreateConnection();

            // Sorted by Sort first, with the id breaking ties between equal Sort values.
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_Employee order by Sort,Sys_Employee_id asc");

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }

            return list;
        }

        /// <summary>
        /// Only n == 0 filters, by Sys_Employee_id, and orders the result. Any other n leaves
        /// strwhere empty and returns every row in no guaranteed order.
        /// </summary>
        public override IList<Sys_Employee> GetAllItems(int n, Sys_Employee obj)
        {
            string strwhere = string.Empty;
            if (n == 0)
            {
                strwhere = " where Sys_Employee_id=@Sys_Employee_id order by Sort,Sys_Employee_id asc";
            }

            IList<Sys_Employee> list = new List<Sys_Employee>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_Employee " + strwhere);
            if (n == 0) db.AddInParameter(dbCommand, "@Sys_Employee_id", DbType.String, obj.Sys_Employee_id ?? string.Empty);

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }

        /// <summary>
        /// Never returns null. When no row matches, a fresh Sys_Employee comes back, so callers
        /// must check a field such as the id to tell a miss from a hit.
        /// </summary>
        public override Sys_Employee GetSingleItem(Sys_Employee obj)
        {
            Sys_Employee Entity = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_Employee where Sys_Employee_id=@Sys_Employee_id");
            db.AddInParameter(dbCommand, "@Sys_Employee_id", DbType.String, obj.Sys_Employee_id ?? string.Empty);

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) Entity = ReadBase(dr);
                else Entity = new Sys_Employee();
            }

            return Entity;
        }

        /// <summary>
        /// Returns the first row matching the rule chosen by n: 0 by id, 1 by EmpNo, 2 by
        /// department, 3 an EmpNo held under a different id, 4 by Brief, 5 a Brief held under a
        /// different id. With no order by, duplicates yield whichever row the database returns
        /// first. Any other n queries the whole table.
        /// </summary>
        public override Sys_Employee GetSingleItem(int n, Sys_Employee obj)
        {
            string strwhere = string.Empty;
            if (n == 0)
            {
                strwhere = " where Sys_Employee_id=@Sys_Employee_id";
            }

            if (n == 1)
            {
                strwhere = " where EmpNo=@EmpNo";
            }

            if (n == 2)
            {
                // The long department id is written into the SQL text itself, not bound as a
                // parameter; a value of 12 gives " where Sys_Dept_id = 12".
                strwhere = " where Sys_Dept_id = " + obj.Sys_Dept_id;
            }

            if (n == 3)
            {
                strwhere = " where EmpNo=@EmpNo and Sys_Employee_id<>@Sys_Employee_id";
            }

            if (n == 4)
            {
                strwhere = " where Brief=@Brief";
            }

            if (n == 5)
            {
                strwhere = " where Brief=@Brief and Sys_Employee_id<>@Sys_Employee_id";
            }

            Sys_Employee Entity = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_Employee" + strwhere);
            // Parameters are added only for the placeholders the chosen clause uses, and n == 3
            // needs both id and EmpNo. For n == 3 with EmpNo "E01" and id "7", a populated result
            // means another employee already holds E01.
            if (n == 0 || n == 3 || n == 5) db.AddInParameter(dbCommand, "@Sys_Employee_id", DbType.String, obj.Sys_Employee_id ?? string.Empty);
            if (n == 1 || n == 3) db.AddInParameter(dbCommand, "@EmpNo", DbType.String, obj.EmpNo ?? string.Empty);
            if (n == 4 || n == 5) db.AddInParameter(dbCommand, "@Brief", DbType.String, obj.Brief ?? string.Empty);

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) Entity = ReadBase(dr);
                else Entity = new Sys_Employee();
            }

            return Entity;
        }
       

        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        /// <summary>
        /// Returns the first table of the query chosen by list[0] as text, or null when the data
        /// set has no table. An empty list throws IndexOutOfRangeException, and a null first
        /// element throws NullReferenceException. Elements after the first are ignored.
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {

            string sql = "";

            //通知人
            switch (list[0].ToString())
            {
                case "0": //本店并isrevoked=1
                    // Combines active WifiPerson entries, renamed to EmpNO/EmpName, with active
                    // employees other than admin and qxt01 that lack role 6. An employee whose
                    // name is already an active WifiPerson name is dropped, so a name found in
                    // both tables is taken only from WifiPerson.
                    sql = @"select personno as EmpNO,personname as EmpName from WifiPerson where isrevoked=1 union all 
select EmpNO,EmpName from Sys_Employee where EmpNo not in ('admin','qxt01') and RoleIds <> '6' and RoleIds not like '6,%' and RoleIds not like '%,6' and RoleIds not like '%,6,%' and isrevoked = 1 and EmpName not in 
(select personname from WifiPerson where isrevoked=1)";
                    break;
                case "1"://收银员并isrevoked=1
                    // Matches RoleIds of exactly '6'. An employee with RoleIds '6,2' is therefore
                    // left out here, and it is also left out by the default branch.
                    sql = "select * from Sys_Employee where  EmpNo!= 'admin' and RoleIds='6' and isrevoked = 1 order by sort asc ";
                    break;
                case "2":
                    // Reads WifiPerson, not Sys_Employee. brief<>'' also drops NULL briefs,
                    // because that comparison is not true for NULL.
                    sql = "select * from WifiPerson where  isrevoked=1 and brief<>'' order by sort asc ";
                    break;

                    
                    
                default://不包括收银员并isrevoked=1
                    // Excludes any RoleIds holding role 6 in its comma list; role ids such as 16 or
                    // 60 are kept.
                    sql = "select * from Sys_Employee where  EmpNo!= 'admin' and RoleIds <> '6' and RoleIds not like '6,%' and RoleIds not like '%,6' and RoleIds not like '%,6,%' and isrevoked = 1 order by sort asc ";
                    break;
            }

            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            DataSet ds = db.ExecuteDataSet(dbCommand);
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else return null;
        }
        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// Returns "ok" when at least one row was inserted and "error" otherwise. Database
        /// exceptions are not caught and propagate to the caller.
        /// </summary>
        public override string Add(Sys_Employee obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("insert into Sys_Employee" + maker.getMakerString());
            int n = db.ExecuteNonQuery(dbCommand);
            if (n > 0) return "ok";
            else return "error";
        }

        public override string Edit(Sys_Employee obj)
        {
            Database db = NopDataHelper.CreateConnection();
            // SetBase also hands the id to the maker, and @Sys_Employee_id picks the row to
            // change. "error" means no row had that id.
            IMaker maker = SetBase(new UpdateMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("update Sys_Employee set " + maker.getMakerString()
            + " where Sys_Employee_id=@Sys_Employee_id");
            db.AddInParameter(dbCommand, "@Sys_Employee_id", DbType.String, obj.Sys_Employee_id ?? string.Empty);
            int n = db.ExecuteNonQuery(dbCommand);
            if (n > 0) return "ok";
            else return "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("delete from Sys_Employee");
            // Deletes every row whose id is in the list. "error" also covers the case where
            // nothing matched, including a null or empty ids.
            dbCommand.CommandText += " where Sys_Employee_id in (" + AddIdParameters(db, dbCommand, ids) + ")";
            int n = db.ExecuteNonQuery(dbCommand);
            if (n > 0) return "ok";
            else return "error";
        }

        private static string AddIdParameters(Database db, DbCommand dbCommand, string ids)
        {
            List<string> names = new List<string>();
            foreach (string part in (ids ?? string.Empty).Split(','))
            {
                string id = part.Trim();
                // A quoted id that contains a comma is split first, so neither piece loses its
                // quotes: "'x,y'" becomes 'x and y'.
                if (id.Length >= 2 && id[0] == '\'' && id[id.Length - 1] == '\'')
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                // Names come from the running count, so they stay unique even when the same id is
                // listed twice.
                string name = "@id" + names.Count;
                db.AddInParameter(dbCommand, name, DbType.String, id);
                names.Add(name);
            }
            return string.Join(",", names.ToArray());
        }

    }
}
