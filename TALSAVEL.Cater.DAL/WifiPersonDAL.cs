/*
 * Maps the WifiPerson table to WifiPerson objects on top of TDALAdapter<WifiPerson>, following the
 * same pattern as the printer class. SetBase supplies the columns that Add and Edit write,
 * ReadBase converts each reader row, and an integer n picks the lookup filter. Lookups by person
 * number or password bind those values as parameters, while id lookups put the numeric id into the
 * text. Writes return "ok" when a row changed and "error" otherwise, and paging and counting defer
 * to the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections;

namespace TALSAVEL.Cater.DAL
{
    public class WifiPersonDAL : TDALAdapter<WifiPerson>
    {

        #region SetBase(IMaker maker, WifiPerson obj)
        /// <summary>
        /// Writes every column except WifiPerson_id, so inserts leave the key to the database and
        /// Edit uses it only to pick the row.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, WifiPerson obj)
        {

            maker.add("PersonNO", obj.PersonNO);
            maker.add("PersonName", obj.PersonName);
            maker.add("PersonPWD", obj.PersonPWD);
            maker.add("PersonPower", obj.PersonPower);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);

            return maker;
        }
        #endregion SetBase(ModelType obj)

        #region ReadBase(IDataReader dr)
        /// <summary>
        /// Fills a new WifiPerson from the current row. Each DBNull column is skipped, leaving that
        /// property as constructed. PersonPower is read as a string.
        /// </summary>
        protected override WifiPerson ReadBase(IDataReader dr)
        {
            WifiPerson obj = new WifiPerson();

            if (!Convert.IsDBNull(dr["WifiPerson_id"]))
                obj.WifiPerson_id = Convert.ToInt64(dr["WifiPerson_id"]);

            if (!Convert.IsDBNull(dr["PersonNO"]))
                obj.PersonNO = Convert.ToString(dr["PersonNO"]);

            if (!Convert.IsDBNull(dr["PersonName"]))
                obj.PersonName = Convert.ToString(dr["PersonName"]);

            if (!Convert.IsDBNull(dr["PersonPWD"]))
                obj.PersonPWD = Convert.ToString(dr["PersonPWD"]);

            if (!Convert.IsDBNull(dr["PersonPower"]))
                obj.PersonPower = Convert.ToString(dr["PersonPower"]);

            if (!Convert.IsDBNull(dr["StationID"]))
                obj.StationID = Convert.ToString(dr["StationID"]);

            if (!Convert.IsDBNull(dr["IsRevoked"]))
                obj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);

            if (!Convert.IsDBNull(dr["Sort"]))
                obj.Sort = Convert.ToInt32(dr["Sort"]);

            if (!Convert.IsDBNull(dr["Brief"]))
                obj.Brief = Convert.ToString(dr["Brief"]);


            return obj;

        }
        #endregion ReadModule(IDataReader Node)

        #region GetAllItems()
        public override IList<WifiPerson> GetAllItems()
        {
            IList<WifiPerson> results = new List<WifiPerson>();
            Database db = NopDataHelper.CreateConnection();
            // There is no ORDER BY, so the rows come in whatever order the database returns.
            DbCommand cmd = db.GetSqlStringCommand("select * from WifiPerson");
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    results.Add(ReadBase(dr));
                }
            }
            return results;
        }
        #endregion GetAllItems()

        #region 根据外键的查询
        /// <summary>
        /// Only n = 0 adds a filter, on one id. Any other n returns every row unsorted, the same as
        /// GetAllItems().
        /// </summary>
        public override IList<WifiPerson> GetAllItems(int n, WifiPerson obj)
        {
            string str = string.Empty;

            if (n == 0)
            {
                str = " where WifiPerson_id=" + obj.WifiPerson_id;
            }

            IList<WifiPerson> results = new List<WifiPerson>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("select * from WifiPerson " + str);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    results.Add(ReadBase(dr));
                }
            }
            return results;

        }
        #endregion

        #region GetSingleItem(Model.WifiPerson obj)
        /// <summary>
        /// Returns an empty WifiPerson, never null, when the id has no row.
        /// </summary>
        public override WifiPerson GetSingleItem(WifiPerson obj)
        {
            WifiPerson model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("select * from WifiPerson where WifiPerson_id=" + obj.WifiPerson_id);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                if (dr.Read())
                    model = ReadBase(dr);
                else
                    model = new WifiPerson();
            }
            return model;
        }
        #endregion GetSingleItem(Model.WifiPerson obj)

        #region GetSingleItem...
        /// <summary>
        /// n picks the match: 0 by id, 1 by number or password, 3 by password only and 4 by number
        /// only. Mode 2 works like mode 1 but skips the row whose id is obj.WifiPerson_id, so a hit
        /// means another person already uses that number or password. Only the first matching row
        /// is read, a miss yields a new WifiPerson, and any other n reads the first row of the
        /// table.
        /// </summary>
        public override WifiPerson GetSingleItem(int n, WifiPerson obj)
        {
            string str = string.Empty;
            if (n == 0)
            {
                str = " where WifiPerson_id=" + obj.WifiPerson_id;
            }
            if (n == 1)
            {
                str = " where PersonNO=@PersonNO or PersonPWD = @PersonPWD";
            }

            if (n == 2)
            {
                str = " where (PersonNO=@PersonNO or PersonPWD = @PersonPWD) and WifiPerson_id<>'" + obj.WifiPerson_id+"'";
            }

            if(n == 3)
            {
                str = " where PersonPWD = @PersonPWD";
            }

            if (n == 4)
            {
                str = " where PersonNO=@PersonNO";
            }

            WifiPerson model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("select * from WifiPerson" + str);
            // Each parameter is bound only for the modes whose SQL names it. Null values become
            // empty strings, which match only empty columns.
            if (n == 1 || n == 2 || n == 4)
                db.AddInParameter(cmd, "PersonNO", DbType.String, obj.PersonNO ?? string.Empty);
            if (n == 1 || n == 2 || n == 3)
                db.AddInParameter(cmd, "PersonPWD", DbType.String, obj.PersonPWD ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                if (dr.Read())
                    model = ReadBase(dr);
                else
                    model = new WifiPerson();
            }
            return model;
        }
        #endregion

        #region PageList...
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort,condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }
        #endregion

        #region Add(WifiPerson obj)
        /// <summary>
        /// 新增一个人员
        /// </summary>
        /// <param name="obj">人员</param>
        public override string Add(WifiPerson obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            // The insert maker's text is appended directly after the table name and carries the
            // SetBase columns and values.
            DbCommand cmd = db.GetSqlStringCommand("insert into WifiPerson" + maker.getMakerString());
            int result = db.ExecuteNonQuery(cmd);

            // A positive affected-row count gives "ok", and anything else gives "error" without an
            // exception.
            if (result > 0)
                return "ok";
            else
                return "error";
        }
        #endregion Add(WifiPerson obj)

        #region Edit(WifiPerson obj)
        /// <summary>
        /// 修改一个人员资料
        /// </summary>
        /// <param name="obj">人员</param>
        public override string Edit(WifiPerson obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // Picks the row by WifiPerson_id. A missing id changes no rows and returns "error".
            DbCommand cmd = db.GetSqlStringCommand("update WifiPerson set " + maker.getMakerString() + " where WifiPerson_id=" + obj.WifiPerson_id);
            int result = db.ExecuteNonQuery(cmd);

            if (result > 0)
                return "ok";
            else
                return "error";
        }
        #endregion Edit(WifiPerson obj)

        #region Del(string ids)
        /// <summary>
        /// 删除一个人员
        /// </summary>
        /// <param name="ids">人员ID</param>
        public override string Del(string ids)
        {
            // Applies the same character check as the printer delete: only digits, commas and
            // spaces pass. For example, "4,5" runs, while "4;5" returns "error" without touching
            // the database.
            foreach (char c in ids ?? string.Empty)
            {
                if ((c < '0' || c > '9') && c != ',' && c != ' ')
                    return "error";
            }

            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("delete from WifiPerson where WifiPerson_id in (" + ids + ")");
            // Returns "ok" when at least one of the listed ids existed and was removed.
            int result = db.ExecuteNonQuery(cmd);

            if (result > 0)
                return "ok";
            else
                return "error";

        }
        #endregion Del(string ids)

    }
}
