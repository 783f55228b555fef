// Stand-in for a network receipt printer (raw TCP, as on port 9100): every connection is one job,
// and the bytes it sends (ESC/POS) are written to a file of their own in the job folder.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace NetPrinter
{
    public class Printer
    {
        readonly TcpListener listener;
        readonly string folder;
        int count;

        public Printer(IPAddress address, int port, string folder)
        {
            listener = new TcpListener(address, port);
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        /// <summary>Listens and takes jobs on a background thread until Stop.</summary>
        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        MemoryStream job = new MemoryStream();
                        client.GetStream().CopyTo(job);
                        if (job.Length == 0) continue;
                        string file = Path.Combine(folder, string.Format("{0:yyyyMMddHHmmss}-{1}.bin", DateTime.Now, Interlocked.Increment(ref count)));
                        File.WriteAllBytes(file, job.ToArray());
                        Console.WriteLine("{0:s} job of {1} bytes -> {2}", DateTime.Now, job.Length, file);
                    }
                }
            }
            catch (SocketException) { } // stopped
            catch (ObjectDisposedException) { }
        }

        static void Main()
        {
            var s = ConfigurationManager.AppSettings;
            Printer p = new Printer(IPAddress.Parse(s["Address"]), int.Parse(s["Port"]),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, s["JobFolder"]));
            p.Start();
            Console.WriteLine("NetPrinter listening on {0}:{1}", s["Address"], s["Port"]);
            Thread.Sleep(Timeout.Infinite); // until stopped (Ctrl+C, kill)
        }
    }
}
