/*
 * Runs TALSAVEL.Update.exe under mono from start to finish in a throwaway copy of the test output
 * folder. That copy has its own SQLite database, its own BaseConfig.xml and an executable shell
 * script as the client. The constructor builds the folder and points both the updater's and
 * CaterWeb's configs at a free loopback port. Each test then places served files in CaterWebFiles,
 * calls StartServer with the version the server should report, calls RunUpdater, and inspects the
 * folder, config and database. Dispose kills the server and removes the folder.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace TALSAVEL.Tests
{
    /// <summary>
    /// TALSAVEL.Update.exe run as the user runs it, in a program folder of its own, against the
    /// head-office stand-in (stubs/CaterWeb). The client there is a script that leaves a mark.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance; xUnit builds one instance per test, so no two tests share a
        /// folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
        readonly int port;
        Process server;

        public UpdaterTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            Directory.CreateDirectory(Path.Combine(dir, "SqliteData"));
            Directory.CreateDirectory(Path.Combine(dir, "CaterWebFiles"));
            // Copies every file from the test output folder, which must include the updater,
            // CaterWeb, their configs and the Cater.sql read just below.
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            // Builds SqliteData/Cater.db3 from Cater.sql, the same schema-and-seed step
            // TestDb.Reset does for test.db3.
            using (var c = new SQLiteConnection("Data Source=" + Path.Combine(dir, "SqliteData", "Cater.db3")))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = File.ReadAllText(Path.Combine(dir, "Cater.sql"));
                cmd.ExecuteNonQuery();
            }
            // Starting config: ClientVersionNum 1.0, IsUploadData 1, a ClientVersionType the
            // update is expected to replace, and no CaterSqlUpdate key, whose absence the failure
            // test checks.
            File.WriteAllText(Path.Combine(dir, "Config", "BaseConfig.xml"), "<configuration><appSettings>" +
                "<add key=\"IsLogError\" value=\"True\" /><add key=\"IsLogAction\" value=\"False\" /><add key=\"IsUploadData\" value=\"1\" />" +
                "<add key=\"ClientVersionNum\" value=\"1.0\" /><add key=\"ClientVersionType\" value=\"试用版\" /></appSettings></configuration>");
            // When launched, the client script writes client-started next to itself, which
            // RunUpdater waits for.
            File.WriteAllText(Path.Combine(dir, "TALSAVEL.Cater.exe"), "#!/bin/sh\necho started > \"$(dirname \"$0\")/client-started\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(dir, "TALSAVEL.Cater.exe") + "\"").WaitForExit();

            // Binding to port 0 lets the OS pick a free port; the listener stops at once so
            // CaterWeb can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Both configs must contain ":8731/" for this rewrite to take effect; otherwise the
            // updater and server would not meet on the chosen port.
            Replace("TALSAVEL.Update.exe.config", ":8731/", ":" + port + "/");
            Replace("CaterWeb.exe.config", ":8731/", ":" + port + "/");
        }

        public void Dispose()
        {
            // server stays null in tests that never call StartServer.
            if (server != null && !server.HasExited) server.Kill();
            Directory.Delete(dir, true);
        }

        void Replace(string file, string from, string to)
        {
            string p = Path.Combine(dir, file);
            File.WriteAllText(p, File.ReadAllText(p).Replace(from, to));
        }

        string Config(string key)
        {
            string x = File.ReadAllText(Path.Combine(dir, "Config", "BaseConfig.xml"));
            int i = x.IndexOf("key=\"" + key + "\" value=\"");
            // The value starts 14 + key length characters after the match: 5 for key=" and 9 for "
            // value=". For NewKey (6 characters) it starts at i+20 and runs to the next quote. The
            // result is null when the key is absent, and only the first match counts.
            return i < 0 ? null : x.Substring(i + key.Length + 14, x.IndexOf('"', i + key.Length + 14) - i - key.Length - 14);
        }

        void StartServer(string version)
        {
            // Requires ServerVersion 2.0 in the copied CaterWeb.exe.config and swaps in the given
            // version before launch, so "1.0" makes the server report no newer version.
            Replace("CaterWeb.exe.config", "key=\"ServerVersion\" value=\"2.0\"", "key=\"ServerVersion\" value=\"" + version + "\"");
            server = Process.Start(new ProcessStartInfo("mono", "CaterWeb.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true });
            // Polls up to 100 times, sleeping 100 ms after each refused connection, which gives
            // about 10 seconds before giving up.
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                try { new TcpClient("127.0.0.1", port).Close(); return; } catch (SocketException) { }
            throw new Exception("CaterWeb did not start");
        }

        /// <summary>Runs the updater to its end; true when it started the client.</summary>
        bool RunUpdater()
        {
            var psi = new ProcessStartInfo("mono", "TALSAVEL.Update.exe") { WorkingDirectory = dir, UseShellExecute = false };
            // Turns on Mono's case-insensitive path mapping for file names whose case differs from
            // what is on disk.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // Waits up to 90 seconds; a hung updater is killed before the assertion fails so
                // it does not outlive the test.
                bool ended = p.WaitForExit(90000);
                if (!ended) p.Kill();
                Assert.True(ended, "the updater did not end");
            }
            // The client script may run after the updater exits, so the mark is awaited for up to
            // 30 seconds (300 × 100 ms).
            for (int i = 0; i < 300 && !File.Exists(Path.Combine(dir, "client-started")); i++) Thread.Sleep(100);
            return File.Exists(Path.Combine(dir, "client-started"));
        }

        [Fact]
        public void NewerServerVersionDownloadsAndAppliesTheUpdate()
        {
            string files = Path.Combine(dir, "CaterWebFiles");
            // The served update set: a SQL script inserting area 99, an XML update as key,value
            // lines, a list of files to delete, and a readme.txt carrying the new version.
            File.WriteAllText(Path.Combine(files, "catersqlupdate.sql"), "-- 新区域\ninsert into Sys_Area(Sys_Area_id, AreaName)\nvalues('99', '新区');\n");
            File.WriteAllText(Path.Combine(files, "caterxmlupdate.txt"), "NewKey,NewValue\n");
            File.WriteAllText(Path.Combine(files, "caterfiledelete.txt"), "obsolete.txt\n");
            File.WriteAllText(Path.Combine(files, "readme.txt"), "2.0");
            File.WriteAllText(Path.Combine(dir, "obsolete.txt"), "1.0");
            StartServer("2.0");

            // The checks that follow expect readme.txt copied in, obsolete.txt deleted, the SQL
            // script consumed, Update emptied, and the config keys set by the update.
            Assert.True(RunUpdater());
            Assert.Equal("2.0", File.ReadAllText(Path.Combine(dir, "readme.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "obsolete.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "catersqlupdate.sql")));
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Update")));
            Assert.Equal("1", Config("CaterSqlUpdate"));
            Assert.Equal("NewValue", Config("NewKey"));
            Assert.Equal("2.0", Config("ClientVersionNum"));
            Assert.Equal("正式版", Config("ClientVersionType"));
            Assert.Equal("1", Config("IsUploadData")); // the station was read and reported
            using (var c = new SQLiteConnection("Data Source=" + Path.Combine(dir, "SqliteData", "Cater.db3")))
            {
                c.Open();
                var cmd = c.CreateCommand();
                // One scalar checks both the inserted area and that Sys_Station's VersionNum
                // became 2.0.
                cmd.CommandText = "select (select AreaName from Sys_Area where Sys_Area_id='99') || ',' || (select VersionNum from Sys_Station)";
                Assert.Equal("新区,2.0", cmd.ExecuteScalar());
            }
        }

        [Theory]
        [InlineData("readme.txt", "Update")] // a file where the download folder goes: the download fails
        [InlineData("Food0.csv", null)]      // a template, with no Template folder to copy it to: the setup fails
        public void FailedUpdateStartsTheClientWithoutRecordingTheNewVersion(string served, string blocker)
        {
            string files = Path.Combine(dir, "CaterWebFiles");
            File.WriteAllText(Path.Combine(files, "catersqlupdate.sql"), "insert into Sys_Area(Sys_Area_id, AreaName) values('99', '新区');\n");
            File.WriteAllText(Path.Combine(files, served), "2.0");
            // A plain file named Update occupies the path of the download folder.
            if (blocker != null) File.WriteAllText(Path.Combine(dir, blocker), "");
            StartServer("2.0");

            Assert.True(RunUpdater());
            // Even on failure the client starts, but ClientVersionNum stays 1.0 and CaterSqlUpdate
            // is never written.
            Assert.Equal("1.0", Config("ClientVersionNum"));
            Assert.Null(Config("CaterSqlUpdate"));
        }

        [Fact]
        public void StationWithoutAddressTelephoneOrBriefIsStillReported()
        {
            // Clears the optional columns in this test's own Cater.db3 through TestDb.Value's db
            // argument.
            TestDb.Value("update Sys_Station set Address=null, Telephone=null, Brief=null", Path.Combine(dir, "SqliteData", "Cater.db3"));
            File.WriteAllText(Path.Combine(dir, "CaterWebFiles", "readme.txt"), "2.0");
            StartServer("2.0");

            Assert.True(RunUpdater());
            Assert.Equal("1", Config("IsUploadData"));
        }

        [Fact]
        public void NoNewerVersionStartsTheClientWithoutDownloading()
        {
            File.WriteAllText(Path.Combine(dir, "CaterWebFiles", "readme.txt"), "2.0");
            // The server reports 1.0, equal to the client's version, so nothing is downloaded.
            StartServer("1.0");

            Assert.True(RunUpdater());
            Assert.False(Directory.Exists(Path.Combine(dir, "Update")));
            Assert.False(File.Exists(Path.Combine(dir, "readme.txt")));
            Assert.Equal("1.0", Config("ClientVersionNum"));
        }

        [Fact]
        public void UnreachableServerLogsAndStartsTheClient()
        {
            // StartServer is never called, so nothing listens on the chosen port.
            Assert.True(RunUpdater());
            Assert.Equal("1.0", Config("ClientVersionNum"));
            // Reads the first file found in LogError and expects the logged exception there.
            Assert.Contains("Exception", File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "LogError"))[0]));
        }
    }
}
