using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace TALSAVEL.Tests
{
    /// <summary>A fresh test.db3 from the shipped schema and seed, where the tests' App.config points;
    /// and the tests' own reads and writes of it.</summary>
    static class TestDb
    {
        static string DbFile(string db)
        {
            return db ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.db3");
        }

        /// <summary>Runs sql (one or more statements) on test.db3, or on the database file db; its first value.</summary>
        public static object Value(string sql, string db = null)
        {
            using (var c = new SQLiteConnection("Data Source=" + DbFile(db)))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        public static DataTable Table(string sql)
        {
            using (var c = new SQLiteConnection("Data Source=" + DbFile(null)))
            {
                DataTable dt = new DataTable();
                new SQLiteDataAdapter(sql, c).Fill(dt);
                return dt;
            }
        }

        /// <summary>Each row of sql's result as its values joined by '|'.</summary>
        public static string[] Rows(string sql)
        {
            return Table(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        public static void Reset()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string db = DbFile(null);
            if (File.Exists(db)) File.Delete(db);
            using (var c = new SQLiteConnection("Data Source=" + db))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = File.ReadAllText(Path.Combine(dir, "Cater.sql"));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
