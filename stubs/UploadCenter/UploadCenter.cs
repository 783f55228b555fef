// Stand-in for the head office's data-upload center: the TCP text protocol the shift screen (UCShift)
// and the front desk's auto upload speak. Login 81 checks the station and its password (first four
// characters of its KeyNum), 83 packets are put together and checked against the announced length and
// parsed as the uploaded DataSet, which is kept; 85/88 hand out the station's queued tasks, 87 alarms
// are kept. Usage: UploadCenter.exe PORT STATION:PASSWORD [STATION:PASSWORD ...]
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace UploadCenter
{
    public class Center
    {
        public readonly Dictionary<string, string> Stations = new Dictionary<string, string>();
        public readonly Dictionary<string, List<string>> Tasks = new Dictionary<string, List<string>>();
        public readonly List<KeyValuePair<string, DataSet>> Uploads = new List<KeyValuePair<string, DataSet>>();
        public readonly List<string> Alarms = new List<string>();
        TcpListener listener;

        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => { try { while (true) { TcpClient c = listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } } catch (Exception) { } }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop() { listener.Stop(); }

        void Serve(TcpClient client)
        {
            NetworkStream ns = client.GetStream();
            List<byte> buf = new List<byte>();
            string station = null;
            MemoryStream data = new MemoryStream();
            byte[] chunk = new byte[65536];
            try
            {
                int n;
                while ((n = ns.Read(chunk, 0, chunk.Length)) > 0)
                {
                    for (int i = 0; i < n; i++) buf.Add(chunk[i]);
                    while (buf.Count >= 2)
                    {
                        string type = Encoding.ASCII.GetString(buf.ToArray(), 0, 2);
                        string reply = null;
                        if (type == "83")
                        {
                            if (buf.Count < 50) break;
                            string[] h = Encoding.UTF8.GetString(buf.ToArray(), 0, 50).TrimEnd('\0').Split('@');
                            int total = int.Parse(h[2]), current = int.Parse(h[3]), length = int.Parse(h[4]), size = int.Parse(h[5]);
                            if (buf.Count < 50 + size) break;
                            bool ok = station == h[1] && current == (int)(data.Length / 1024) + 1 && current <= total;
                            if (ok) data.Write(buf.ToArray(), 50, size);
                            buf.RemoveRange(0, 50 + size);
                            if (ok && current == total)
                            {
                                //最后一包：长度相符且能还原为数据集才算收到
                                ok = data.Length == length;
                                if (ok)
                                {
                                    try { lock (Uploads) Uploads.Add(new KeyValuePair<string, DataSet>(station, JsonConvert.DeserializeObject<DataSet>(Encoding.UTF8.GetString(data.ToArray())))); }
                                    catch (JsonException) { ok = false; }
                                }
                                data = new MemoryStream();
                            }
                            reply = "43@" + total + "@" + current + "@" + (ok ? "OK" : "FALSE") + "@";
                            if (!ok) data = new MemoryStream();
                        }
                        else
                        {
                            string text = Encoding.UTF8.GetString(buf.ToArray());
                            int fields = type == "81" ? 4 : 3;
                            int end = -1;
                            if (type == "87") end = text.Length;
                            else
                            {
                                int at = -1;
                                for (int f = 0; f < fields - 1 && (at = text.IndexOf('@', at + 1)) >= 0; f++) { }
                                if (at < 0 || text.Length < at + 3) break;
                                end = at + 3;
                            }
                            string[] m = text.Substring(0, end).Split('@');
                            buf.RemoveRange(0, Encoding.UTF8.GetByteCount(text.Substring(0, end)));
                            switch (type)
                            {
                                case "81":
                                    string pwd;
                                    if (!Stations.TryGetValue(m[1], out pwd)) reply = "41@NO@";
                                    else if (pwd != m[2]) reply = "41@FALSE@";
                                    else { station = m[1]; reply = "41@OK@"; }
                                    break;
                                case "82": reply = "42@" + m[1] + "@"; break;
                                case "85": case "88": reply = TaskReply(type == "85" ? "45" : "48", station); break;
                                case "86": lock (Tasks) Tasks.Remove(station ?? ""); break;
                                case "87": lock (Alarms) Alarms.Add(text.Substring(0, end)); reply = station == m[1] ? "47@OK@" : "47@NO@"; break;
                                case "84": client.Close(); return;
                            }
                        }
                        if (reply != null)
                        {
                            byte[] r = Encoding.UTF8.GetBytes(reply);
                            ns.Write(r, 0, r.Length);
                        }
                    }
                }
            }
            catch (Exception) { }
            client.Close();
        }

        string TaskReply(string code, string station)
        {
            List<string> list;
            lock (Tasks)
            {
                if (station == null || !Tasks.TryGetValue(station, out list) || list.Count == 0) return code + "@0@";
                return code + "@1@" + list.Count + "@" + string.Join("@", list) + "@";
            }
        }

        static void Main(string[] args)
        {
            Center center = new Center();
            for (int i = 1; i < args.Length; i++) center.Stations[args[i].Split(':')[0]] = args[i].Split(':')[1];
            int port = center.Start(args.Length > 0 ? int.Parse(args[0]) : 8000);
            Console.WriteLine("UploadCenter on 127.0.0.1:" + port);
            for (int shown = 0; ; Thread.Sleep(1000))
            {
                lock (center.Uploads)
                {
                    for (; shown < center.Uploads.Count; shown++)
                        foreach (DataTable t in center.Uploads[shown].Value.Tables) Console.WriteLine(center.Uploads[shown].Key + " uploaded " + t.TableName + ": " + t.Rows.Count + " rows");
                }
            }
        }
    }
}
