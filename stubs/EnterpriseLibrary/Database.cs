// Stand-in for Microsoft Enterprise Library's Data block, which no package registry serves.
// Only the members the DALs (TALSAVEL.Cater.DAL, TALSAVEL.Cater.Update.DAL) call; each hands on
// to the ADO.NET provider that the connection string names (System.Data.SQLite in the programs'
// App.config).
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// Each command runs on a connection opened for that call and disposed after it, with two
    /// exceptions: ExecuteReader's connection stays open until the reader closes, and the
    /// transaction overloads use the transaction's own connection.
    /// </summary>
    public class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory factory;

        public Database(string connectionString, DbProviderFactory factory)
        {
            this.connectionString = connectionString;
            this.factory = factory;
        }

        public DbProviderFactory DbProviderFactory { get { return factory; } }

        public DbConnection CreateConnection()
        {
            DbConnection c = factory.CreateConnection();
            c.ConnectionString = connectionString;
            return c;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand cmd = factory.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = query;
            return cmd;
        }

        /// <summary>The SQL parameter name: the callers splice it into the text, so it carries its '@'.</summary>
        public virtual string BuildParameterName(string name)
        {
            // Enterprise Library's base Database returns the name unchanged, while here "id"
            // becomes "@id" and names starting with '@', ':' or '$' pass as given.
            return name.Length > 0 && "@:$".IndexOf(name[0]) >= 0 ? name : "@" + name;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter p = command.CreateParameter();
            p.ParameterName = BuildParameterName(name);
            p.DbType = dbType;
            p.Direction = ParameterDirection.Input;
            p.Value = value ?? DBNull.Value;
            command.Parameters.Add(p);
        }

        /// <summary>Opens its own connection; closing the reader closes it.</summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection c = CreateConnection();
            c.Open();
            command.Connection = c;
            try { return command.ExecuteReader(CommandBehavior.CloseConnection); }
            catch { c.Close(); throw; }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection c = CreateConnection())
            {
                c.Open();
                command.Connection = c;
                return command.ExecuteNonQuery();
            }
        }

        public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
            return command.ExecuteNonQuery();
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (DbConnection c = CreateConnection())
            {
                c.Open();
                command.Connection = c;
                return command.ExecuteScalar();
            }
        }

        public object ExecuteScalar(DbCommand command, DbTransaction transaction)
        {
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
            return command.ExecuteScalar();
        }

        /// <summary>One DataTable per statement of the command.</summary>
        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet ds = new DataSet();
            using (DbConnection c = CreateConnection())
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                command.Connection = c;
                adapter.SelectCommand = command;
                adapter.Fill(ds);
            }
            return ds;
        }
    }

    public static class DatabaseFactory
    {
        /// <summary>The default database: the last connection string the program's config declares.</summary>
        public static Database CreateDatabase()
        {
            ConnectionStringSettingsCollection all = ConfigurationManager.ConnectionStrings;
            // Enterprise Library takes the database named by defaultDatabase in its
            // dataConfiguration section, which this stub does not read.
            return Create(all[all.Count - 1]);
        }

        public static Database CreateDatabase(string name)
        {
            return Create(ConfigurationManager.ConnectionStrings[name]);
        }

        private static Database Create(ConnectionStringSettings cs)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            string conn = cs.ConnectionString.Replace("|DataDirectory|", dir);
            return new Database(conn, DbProviderFactories.GetFactory(cs.ProviderName));
        }
    }
}
