using System;
using System.Data.SQLite;
using System.IO;

namespace TALSAVEL.Tests
{
    /// <summary>A fresh test.db3 from the shipped schema and seed, where the tests' App.config points.</summary>
    static class TestDb
    {
        public static void Reset()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string db = Path.Combine(dir, "test.db3");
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
