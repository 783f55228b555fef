/*
 * Maps LineUser rows to and from the LineUser model using the same pattern as the other
 * TDALAdapter subclasses. Parameterized key filters feed ReadBase for each row, and SetBase feeds
 * InsertMaker or UpdateMaker for writes. Besides id lookups, it selects rows by Type. It also
 * fetches the row with the lowest LineUser_id still at State 0, either for one Type or for any
 * Type. Writes return "ok" when a row was affected and "error" otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;
using TALSAVEL.Cater.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.DAL
{
    public class LineUserDAL : TDALAdapter<LineUser>
    {
        /// <summary>
        /// The order of these ten calls sets the column order of the insert. LineUser_id is
        /// included, so Edit rewrites the key with its current value.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, LineUser obj)
        {           
            maker.add("LineUser_id", obj.LineUser_id);
            maker.add("Phone", obj.Phone);
            maker.add("PeopleNum", obj.PeopleNum);
            maker.add("Type", obj.Type);
            maker.add("LineTable_Name", obj.LineTable_Name);
            maker.add("SerialID", obj.SerialID);
            maker.add("CreateTime", obj.CreateTime);
            maker.add("State", obj.State);
            maker.add("StationID", obj.StationID);
            maker.add("IsUpload", obj.IsUpload);
            return maker;
        }
        /// <summary>
        /// CreateTime is read back as a string. Null columns keep the defaults of a new LineUser,
        /// and the integer columns throw if the stored value cannot convert.
        /// </summary>
        protected override LineUser ReadBase(System.Data.IDataReader dr)
        {
            LineUser obj = new LineUser();
            if (!Convert.IsDBNull(dr["LineUser_id"])) obj.LineUser_id = Convert.ToString(dr["LineUser_id"]);
            if (!Convert.IsDBNull(dr["Phone"])) obj.Phone = Convert.ToString(dr["Phone"]);
            if (!Convert.IsDBNull(dr["PeopleNum"])) obj.PeopleNum = Convert.ToInt32(dr["PeopleNum"]);
            if (!Convert.IsDBNull(dr["Type"])) obj.Type = Convert.ToString(dr["Type"]);
            if (!Convert.IsDBNull(dr["LineTable_Name"])) obj.LineTable_Name = Convert.ToString(dr["LineTable_Name"]);
            if (!Convert.IsDBNull(dr["SerialID"])) obj.SerialID = Convert.ToInt32(dr["SerialID"]);
            if (!Convert.IsDBNull(dr["CreateTime"])) obj.CreateTime = Convert.ToString(dr["CreateTime"]);
            if (!Convert.IsDBNull(dr["State"])) obj.State = Convert.ToInt32(dr["State"]);
            if (!Convert.IsDBNull(dr["StationID"])) obj.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsUpload"])) obj.IsUpload = Convert.ToInt32(dr["IsUpload"]);
                        
            return obj;
        }

        
        /// <summary>
        /// Loads every row; an empty table gives an empty list.
        /// </summary>
        public override IList<LineUser> GetAllItems()
        {
            IList<LineUser> lists = new List<LineUser>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from LineUser");
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    lists.Add(this.ReadBase(dr));
                    
                }
            }           
            return lists;
        }

        /// <summary>
        /// Null becomes an empty string, so a null key searches for '' rather than DBNull.
        /// </summary>
        private static void AddText(Database db, DbCommand dc, string name, string value)
        {
            db.AddInParameter(dc, name, DbType.String, value ?? String.Empty);
        }

        /// <summary>
        /// 0 filters by id. 1 filters by Type, and the text held in obj.CreateTime is placed after
        /// and as the rest of the condition. Any other n returns the whole table.
        /// </summary>
        public override IList<LineUser> GetAllItems(int n , LineUser obj)
        {
            Database db = NopDataHelper.CreateConnection();
            string condition = String.Empty;
            if (n == 0)
            {
                condition = " where LineUser_id=" + db.BuildParameterName("LineUser_id");
            }
            if (n == 1)
            {
                condition = " where Type=" + db.BuildParameterName("Type") + " and " + obj.CreateTime;
            }
            IList<LineUser> lists = new List<LineUser>();
            DbCommand dc = db.GetSqlStringCommand("select * from LineUser " + condition);
            // Each parameter is bound only in the branch whose condition refers to it.
            if (n == 0) AddText(db, dc, "LineUser_id", obj.LineUser_id);
            if (n == 1) AddText(db, dc, "Type", obj.Type);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    lists.Add(this.ReadBase(dr));
                    
                }
            }                     
            return lists;
        }

        /// <summary>
        /// Returns the row with the given id, or a new, empty LineUser when there is none.
        /// </summary>
        public override LineUser GetSingleItem(LineUser obj)
        {
            LineUser ret = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from LineUser where LineUser_id=" + db.BuildParameterName("LineUser_id"));
            AddText(db, dc, "LineUser_id", obj.LineUser_id);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    ret = this.ReadBase(dr);
                else
                    ret = new LineUser();
            }                        
            return ret;
        }

        /// <summary>
        /// 0 looks up by id. 1 returns the row with the smallest LineUser_id whose State is 0, for
        /// the given Type and the CreateTime condition. 2 does the same across every Type. Any
        /// other n has no condition and reads the first row; no match yields an empty LineUser.
        /// </summary>
        public override LineUser GetSingleItem(int n, LineUser obj)
        {
            Database db = NopDataHelper.CreateConnection();
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where LineUser_id=" + db.BuildParameterName("LineUser_id");
            }
            if (n == 1)
            {
                condition = " where LineUser_id = (SELECT min(LineUser_id) from LineUser where state = 0 and Type=" + db.BuildParameterName("Type") + " and " + obj.CreateTime + ")";
            }
            if (n == 2)
            {
                condition = " where LineUser_id = (SELECT min(LineUser_id) from LineUser where state = 0 )";
            }
            LineUser ret = null;
            // No space follows the table name here, which works because each condition above
            // begins with a space.
            DbCommand dc = db.GetSqlStringCommand("select * from LineUser" + condition);
            if (n == 0) AddText(db, dc, "LineUser_id", obj.LineUser_id);
            if (n == 1) AddText(db, dc, "Type", obj.Type);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    ret = this.ReadBase(dr);
                else
                    ret = new LineUser();
            }                        
            return ret;
        }

        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        
        public override string Add(LineUser obj)
        {
            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new InsertMaker(), obj);
            // getMakerString begins with an opening parenthesis, so the statement still parses
            // without a space after the table name.
            DbCommand dc = db.GetSqlStringCommand("insert into LineUser" + maker.getMakerString());

            int i = db.ExecuteNonQuery(dc);
            if (i > 0)
                return "ok";
            else
                return "error";
        }

        public override string Edit(LineUser obj)
        {
            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);
            // Matches the row through the id parameter; zero affected rows returns "error".
            DbCommand dc = db.GetSqlStringCommand("update LineUser set " + maker.getMakerString() + " where LineUser_id=" + db.BuildParameterName("LineUser_id"));
            AddText(db, dc, "LineUser_id", obj.LineUser_id);

            int i = db.ExecuteNonQuery(dc);
            if (i > 0)
                return "ok";
            else
                return "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            // Created first because InList receives the command. The text is then replaced by a
            // delete restricted to the returned in list.
            DbCommand dc = db.GetSqlStringCommand("delete from LineUser");
            dc.CommandText = "delete from LineUser where LineUser_id in (" + InList(db, dc, ids) + ")";

            int i = db.ExecuteNonQuery(dc);
            if (i > 0)
                return "ok";
            else
                return "error";
        }
    }
}
