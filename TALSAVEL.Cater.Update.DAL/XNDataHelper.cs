/*
 * Builds SQL fragments from key/value pairs and reads typed column values from data readers.
 * BaseMaker declares one add overload per value type and the Str helpers that turn each value into
 * SQL literal text. InsertMaker keeps column names and values in two parallel comma lists and
 * renders "(cols) values (vals)". UpdateMaker keeps "col=value" pairs. A maker only accumulates,
 * so one instance serves one statement: chain add calls, then call getMakerString. NopDataHelper
 * creates Enterprise Library Database objects from configuration, and its Get helpers return a
 * fixed default when a column is NULL.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.Update.DAL
{
    /// <summary>
    /// 数据访问类:数据库访问基础类
    /// </summary>
    public abstract class BaseMaker : IMaker
    {
        #region IMaker Members

        /// <summary>
        /// The overload is chosen by the argument's compile-time type, and that decides the
        /// formatting. Strings and dates are quoted; numbers and booleans are written bare.
        /// </summary>
        public abstract IMaker add(string key, string value);

        public abstract IMaker add(string key, long value);

        public abstract IMaker add(string key, int value);

        public abstract IMaker add(string key, bool value);

        public abstract IMaker add(string key, float value);

        public abstract IMaker add(string key, double value);

        public abstract IMaker add(string key, DateTime value);

        public abstract string getMakerString();

        #endregion

        /// <summary>
        /// 字符串处理
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        protected string Str(string s)
        {
            // null becomes '' and embedded single quotes are doubled, so O'Neil is written as
            // 'O''Neil'.
            return "'" + (s ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// 布尔值处理:true->1, false->0
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        protected string Str(bool b)
        {
            // true is written as 1 and false as 0, with no quotes, for numeric or bit columns.
            return (b ? 1 : 0) + "";
        }

        /// <summary>
        /// 整型转换
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        protected string Str(int i)
        {
            return i + "";
        }

        /// <summary>
        /// 长整型转换
        /// </summary>
        /// <param name="l"></param>
        /// <returns></returns>
        protected string Str(long l)
        {
            return l + "";
        }

        /// <summary>
        /// 单精度浮点型转换
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        protected string Str(float f)
        {
            // InvariantCulture keeps '.' as the decimal separator, so 1.5f becomes 1.5 even where
            // the current culture writes 1,5.
            return f.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 双精度浮点型转换
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        protected string Str(double d)
        {
            // The same invariant formatting applies as for float, so a comma separator can never
            // split the value inside a SQL list.
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 日期转换
        /// </summary>
        /// <param name="d">日期</param>
        /// <returns></returns>
        protected string Str(DateTime d)
        {
            // The "s" format drops fractional seconds and any time-zone information, and the
            // result is wrapped in single quotes.
            return "'" + d.ToString("s") + "'";//日期格式2000-01-01T00:00:00
        }
    }

    /// <summary>
    /// Each add appends to fields and values together, so the nth column name always pairs with the
    /// nth value.
    /// </summary>
    public class InsertMaker : BaseMaker
    {
        StringMaker fields = new StringMaker();
        StringMaker values = new StringMaker();

        public override IMaker add(string key, string value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, long value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, int value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, bool value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, float value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, double value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override IMaker add(string key, DateTime value)
        {
            fields.add(key);
            values.add(Str(value));
            return this;
        }

        public override string getMakerString()
        {
            // add("A","x") then add("B",2) gives "(A,B) values ('x',2)". With no add calls it
            // gives "() values ()".
            return "(" + fields.GetString() + ") values (" + values.GetString() + ")";
        }
    }

    internal class StringMaker
    {
        /// <summary>
        /// The empty string marks the list as empty, so the first item is stored alone without a
        /// leading comma.
        /// </summary>
        string value = "";

        internal void add(string s)
        {
            if (value.Equals(""))
            {
                value = s;
            }
            else
            {
                // Later items follow a comma: adding a, b, c gives "a,b,c".
                value = value + "," + s;
            }
        }

        internal string GetString()
        {
            return value;
        }
    }

    public class UpdateMaker : BaseMaker
    {
        StringMaker keyValues = new StringMaker();

        public override IMaker add(string key, string value)
        {
            // Each pair is rendered as key=literal, for example StationName='x'.
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, long value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, int value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, bool value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, float value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, double value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override IMaker add(string key, DateTime value)
        {
            keyValues.add(key + "=" + Str(value));
            return this;
        }

        public override string getMakerString()
        {
            // add("A","x") then add("B",true) gives "A='x',B=1". No where clause is included; the
            // caller appends it.
            return keyValues.GetString();
        }
    }

    /// <summary>
    /// 企业应用程序开发库(EntLib)를 사용한 데이터 접근 공통 클래스
    /// Enterprise Library 클래스
    /// </summary>
    public class NopDataHelper
    {
        /// <summary>
        /// 데이터베이스 연결 객체를 생성
        /// </summary>
        /// <returns></returns>
        public static Database CreateConnection()
        {
            // With no name, DatabaseFactory uses the default database set in the application
            // configuration. Each call returns a new Database object.
            return DatabaseFactory.CreateDatabase();
        }

        public static Database CreateConnection(string ConnectionStringName)
        {
            // ConnectionStringName selects a named connection string from configuration instead of
            // the default one.
            return DatabaseFactory.CreateDatabase(ConnectionStringName);
        }

        #region 获取bool数值

        /// <summary>
        /// 获取bool数值
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        /// <returns></returns>
        public static bool GetBoolean(IDataReader rdr, string columnName)
        {
            // GetOrdinal throws if the column is not in the result set. A NULL column gives false;
            // anything else goes through Convert.ToBoolean, so numeric 0 or 1 also works.
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                return false;
            }
            else
                return Convert.ToBoolean(rdr[columnIndex]);
        }
        #endregion

        #region 获取byte数值
        /// 获取byte数值
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        /// <returns></returns>
        public static byte[] GetBytes(IDataReader rdr, string columnName)
        {
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                // NULL gives null. Otherwise the value is cast directly, so the column must come
                // back as a byte array.
                return null;
            }
            else
                return (byte[])rdr[columnIndex];
        }
        #endregion

        #region 获取时间数值
        /// </summary>
        /// 获取时间数值
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        /// <returns></returns>
        public static DateTime GetDateTime(IDataReader rdr, string columnName)
        {
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                // NULL gives DateTime.MinValue, so callers cannot tell a NULL from a stored
                // minimum date. Use GetNullableDateTime when that difference matters.
                return DateTime.MinValue;
            }
            else
                return (DateTime)rdr[columnIndex];
        }

        /// <summary>
        /// 获取时间数值
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        /// <returns></returns>
        public static DateTime? GetNullableDateTime(IDataReader rdr, string columnName)
        {
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                // NULL gives null. The cast requires the provider to return a DateTime.
                return null;
            }
            else
                return new Nullable<DateTime>((DateTime)rdr[columnIndex]);
        }

        #endregion

        #region 获取decimal数值

        /// </summary>
        /// 获取decimal数值
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        /// <returns></returns>
        public static decimal GetDecimal(IDataReader rdr, string columnName)
        {
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                // NULL gives 0. Convert.ToDecimal accepts any numeric type the provider returns.
                return 0;
            }
            else
                return Convert.ToDecimal(rdr[columnIndex]);
        }
        #endregion

        #region 获取double数值

        /// </summary>
        /// 获取double数值
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        /// <returns></returns>
        public static double GetDouble(IDataReader rdr, string columnName)
        {
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                // NULL gives 0. The direct unboxing cast needs the value boxed as double, so a
                // float or decimal column value throws InvalidCastException.
                return 0;
            }
            else
                return (double)rdr[columnIndex];
        }

        #endregion

        #region 获取guid数值
        /// </summary>
        /// 获取guid数值
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        /// <returns></returns>
        public static Guid GetGuid(IDataReader rdr, string columnName)
        {
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                // NULL gives Guid.Empty. The cast needs the provider to return a Guid.
                return Guid.Empty;
            }
            else
                return (Guid)rdr[columnIndex];
        }
        #endregion

        #region 获取整型数值
        /// 获取整型数值
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        /// <returns></returns>
        public static int GetInt(IDataReader rdr, string columnName)
        {
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                // NULL gives 0. Convert.ToInt32 also converts other numeric types, but throws
                // OverflowException for values outside the int range.
                return 0;
            }
            else
                return Convert.ToInt32(rdr[columnIndex]);
        }

        /// <summary>
        /// 获取整型数值 包含null
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        public static int? GetNullableInt(IDataReader rdr, string columnName)
        {
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                // NULL gives null. Unlike GetInt, the direct cast needs the value boxed as int, so
                // a long or decimal value throws.
                return null;
            }
            else
                return new Nullable<int>((int)rdr[columnIndex]);
        }
        #endregion

        #region 获取字符串
        /// </summary>
        /// 获取字符串
        /// </summary>
        /// <param name="rdr">IDataReader</param>
        /// <param name="columnName">获取列的名称</param>
        /// <returns></returns>
        public static string GetString(IDataReader rdr, string columnName)
        {
            int columnIndex = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(columnIndex))
            {
                // NULL gives an empty string rather than null. The cast needs a string value.
                return string.Empty;
            }
            else
                return (string)rdr[columnIndex];
        }
        #endregion
    }
}
