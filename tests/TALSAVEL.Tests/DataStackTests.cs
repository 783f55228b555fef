using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using Xunit;

namespace TALSAVEL.Tests
{
    public class DataStackTests
    {
        [Fact]
        public void BllReadsTheSeededDatabaseThroughTheDalLoadedByName()
        {
            TestDb.Reset();
            Sys_WorkTime wt = new Sys_WorkTimeBLL().GetSingleItem(1, new Sys_WorkTime { WorkTimeName = "中市" });
            Assert.Equal("06:00:00", wt.STime);
        }
    }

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
