// Stand-in for the head-office WCF service "CaterWeb" (ITalsavelServices), which can't be had here.
// Only what this project calls: versions from its own settings, the clock, the update files of a
// folder, the stations' reports. SoftLimit is a licence server's answer: it always refuses.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using TALSAVEL.CaterWeb;

namespace CaterWeb
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TalsavelServices : ITalsavelServices
    {
        /// <summary>StationID -> the last report's time</summary>
        readonly Dictionary<string, DateTime> stations = new Dictionary<string, DateTime>();

        static string Setting(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>The folder of update files (UpdateFolder, relative to this program's folder).</summary>
        static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Setting("UpdateFolder")); }
        }

        public bool AddStationInfo(StationContract SC)
        {
            if (SC == null || string.IsNullOrEmpty(SC.StationID)) return false;
            lock (stations) stations[SC.StationID] = DateTime.Now;
            Console.WriteLine("{0:s} station {1} {2} version {3} {4} {5}", DateTime.Now, SC.StationID, SC.StationName, SC.VersionNum, SC.WindowsVersion, SC.WindowsBits);
            return true;
        }

        /// <summary>Hours since the station last reported; 0 for a station never seen.</summary>
        public int NoUploadTime(StationContract SC)
        {
            DateTime last;
            lock (stations)
                if (SC == null || SC.StationID == null || !stations.TryGetValue(SC.StationID, out last)) return 0;
            return (int)(DateTime.Now - last).TotalHours;
        }

        public string ServerVersion() { return Setting("ServerVersion"); }

        public string ServerVersionBuildTime() { return Setting("ServerVersionBuildTime"); }

        public string ServerSystemTime() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }

        public string SoftLimit() { return string.Empty; }

        public string[] NewFiles()
        {
            if (!Directory.Exists(Folder)) return null;
            string[] files = Directory.GetFiles(Folder);
            for (int i = 0; i < files.Length; i++) files[i] = Path.GetFileName(files[i]);
            return files;
        }

        /// <summary>The files' total size in KB, rounded up per file.</summary>
        public int AllFileSize()
        {
            int kb = 0;
            if (Directory.Exists(Folder))
                foreach (string f in Directory.GetFiles(Folder)) kb += (int)((new FileInfo(f).Length + 1023) / 1024);
            return kb;
        }

        public byte[] GetNewFile(string requestFileName)
        {
            return File.ReadAllBytes(Path.Combine(Folder, Path.GetFileName(requestFileName)));
        }
    }

    static class Program
    {
        static void Main()
        {
            ServiceHost host = new ServiceHost(new TalsavelServices());
            host.Open();
            foreach (var ep in host.Description.Endpoints) Console.WriteLine("CaterWeb listening on {0}", ep.Address);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite); // until stopped (Ctrl+C, kill)
        }
    }
}
