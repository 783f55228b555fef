using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// DataAccess oracle databases.
    /// </summary>
    public class NopDataHelper
    {
        /// <summary>
        /// Returns the default database from the Enterprise Library configuration. This method
        /// keeps no reference to it, so each call hands back its own Database object.
        /// </summary>
        public static Database CreateConnection()
        {
            return DatabaseFactory.CreateDatabase();
        }

        /// <summary>
        /// ConnectionStringName must match a named connection string in the configuration.
        /// </summary>
        public static Database CreateConnection(string ConnectionStringName)
        {
            return DatabaseFactory.CreateDatabase(ConnectionStringName);
        }

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a quoted SQL literal.
        /// </summary>
        /// <param name="value">the raw value.</param>
        /// <returns>the escaped value, or null when the value is null.</returns>
        public static string EscapeString(string value)
        {
            // A null value is returned as null, not as an empty string. Concatenating that null
            // into a quoted literal yields the empty literal ''.
            if (value == null) return null;
            // Example: O'Brien becomes O''Brien, which the database reads back as O'Brien inside
            // '...'. Only single quotes are changed, so the result fits a single-quoted literal
            // and nothing else.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Gets a System.Boolean value that is stored in the specified field of
        /// the current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns>a system.boolean value represents the value of the specified field 
        /// in the current record.</returns>
        public static bool GetBoolean(IDataReader rdr, string columnName)
        {
            // GetOrdinal throws when the column is absent, so a misspelled name fails at once
            // instead of reading as the default value.
            int i = rdr.GetOrdinal(columnName);
            // NULL maps to false, so callers cannot tell a NULL flag from a stored false.
            if (rdr.IsDBNull(i)) { return false; }
            else return System.Convert.ToBoolean(rdr[i]);
        }
        /// <summary>
        /// Gets a System.Byte[] value that is stored in the specified field of the 
        /// current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns>a total number of characters and a system.byte[] value that 
        /// represents the value of the specified field in the current record.</returns>
        public static byte[] GetBytes(IDataReader rdr, string columnName)
        {
            int i = rdr.GetOrdinal(columnName);
            // NULL maps to null here, unlike the value-type getters, which return a default.
            if (rdr.IsDBNull(i)) { return null; }
            else return (byte[])rdr[i];
        }
        /// <summary>
        /// Gets a System.DateTime value that is stored in the specified field of the
        /// current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns>a system.DateTime value that represents the value of the specified
        /// field in the current record.</returns>
        public static DateTime GetDateTime(IDataReader rdr, string columnName)
        {
            int i = rdr.GetOrdinal(columnName);
            // NULL maps to DateTime.MinValue, so a stored MinValue and NULL look the same to
            // callers.
            if (rdr.IsDBNull(i)) { return DateTime.MinValue; }
            else return (DateTime)rdr[i];
        }
        /// <summary>
        /// Gets a System.DateTime value that is stored in the specified field of the
        /// current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns>a system.DateTime value that represents the value of the specified
        /// field in the current record.</returns>
        public static DateTime? GetNullableDateTime(IDataReader rdr, string columnName)
        {
            int i = rdr.GetOrdinal(columnName);
            // The value is unboxed, not converted, so the provider must return a DateTime for this
            // column or an InvalidCastException is thrown.
            if (rdr.IsDBNull(i)) { return null; }
            else return (DateTime)rdr[i];
        }
        /// <summary>
        /// Gets a System.Decimal value that is stored in the specified field of 
        /// the current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns> a system.decimal value that represents the value of the 
        /// specified field in the current record.</returns>
        public static decimal GetDecimal(IDataReader rdr, string columnName)
        {
            int i = rdr.GetOrdinal(columnName);
            // NULL reads as 0. Convert.ToDecimal accepts any convertible numeric type the provider
            // returns.
            if (rdr.IsDBNull(i)) { return (decimal)0; }
            else return System.Convert.ToDecimal(rdr[i]);
        }
        /// <summary>
        /// Gets a System.double value that is stored in the specified field of 
        /// the current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns>a system.double value that represents the value of the 
        /// specified field in the current record.</returns>
        public static double GetDouble(IDataReader rdr, string columnName)
        {
            int i = rdr.GetOrdinal(columnName);
            // Unlike GetDecimal, the value is unboxed, so the column must come back as exactly
            // double. A decimal or float value throws InvalidCastException.
            if (rdr.IsDBNull(i)) { return (double)0.0; }
            else return (double)rdr[i];
        }
        /// <summary>
        /// Gets a System.guid value that is stored in the specified field of 
        /// the current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns>a system.guid value that represents the value of the specified
        /// field in the current record.</returns>
        public static Guid GetGuid(IDataReader rdr, string columnName)
        {
            int i = rdr.GetOrdinal(columnName);
            // NULL reads as Guid.Empty. A non-NULL value must be a boxed Guid.
            if (rdr.IsDBNull(i)) { return Guid.Empty; }
            else return (Guid)rdr[i];
        }
        /// <summary>
        /// Gets a System.int value that is stored in the specified field of the
        /// current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns>a system.int value that represents the value of the specified
        /// field in the current record.</returns>
        public static int GetInt(IDataReader rdr, string columnName)
        {
            int i = rdr.GetOrdinal(columnName);
            // NULL reads as 0. Convert.ToInt32 also accepts wider numbers but throws
            // OverflowException outside the int range, e.g. for 3000000000.
            if (rdr.IsDBNull(i)) { return 0; }
            else return System.Convert.ToInt32(rdr[i]);
        }
        /// <summary>
        /// Gets a System.int value that is stored in the specified field of the
        /// current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns>a system.int value that represents the value of the specified
        /// field in the current record.</returns>
        public static int? GetNullableInt(IDataReader rdr, string columnName)
        {
            int i = rdr.GetOrdinal(columnName);
            // This unboxes instead of calling Convert, so a value returned as long or decimal
            // throws here even though GetInt would accept it.
            if (rdr.IsDBNull(i)) { return null; }
            else return (int)rdr[i];
        }
        /// <summary>
        /// Gets a System.string value that is stored in the specified field of
        /// the current database record in the System.Data.IDataReader.
        /// </summary>
        /// <param name="rdr">record in System.Data.IDataReader.</param>
        /// <param name="columnName">fields in the current database record.</param>
        /// <returns>a string value that represents the value of the specified
        /// field in the current record.</returns>
        public static string GetString(IDataReader rdr, string columnName)
        {
            int i = rdr.GetOrdinal(columnName);
            // NULL reads as string.Empty, so NULL and an empty string look the same to callers.
            if (rdr.IsDBNull(i)) { return string.Empty; }
            else return (string)rdr[i];
        }
    }
}
