using System;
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
}
