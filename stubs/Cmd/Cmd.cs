// Stand-in for the Windows command interpreter cmd.exe, as the print service drives it: commands
// come on standard input; "ping -n <count> <host>" sends ICMP echoes and answers in the words of
// Windows' ping (its statistics line "(0% loss)"), "exit" ends. Mono runs this cmd.exe when it
// lies in the working folder (the program folder) or on the PATH.
using System;
using System.Net.NetworkInformation;

namespace Cmd
{
    static class Program
    {
        static void Main()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] a = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (a.Length == 0) continue;
                if (a[0].Equals("exit", StringComparison.OrdinalIgnoreCase)) return;
                if (!a[0].Equals("ping", StringComparison.OrdinalIgnoreCase))
                {
                    Console.WriteLine("'{0}' is not recognized as an internal or external command.", a[0]);
                    continue;
                }
                int count = 4;
                int i = Array.IndexOf(a, "-n");
                if (i > 0 && i + 1 < a.Length) count = int.Parse(a[i + 1]);
                Ping(a[a.Length - 1], count);
            }
        }

        static void Ping(string host, int count)
        {
            int received = 0;
            Console.WriteLine();
            Console.WriteLine("Pinging {0} with 32 bytes of data:", host);
            using (Ping ping = new Ping())
            {
                for (int n = 0; n < count; n++)
                {
                    try
                    {
                        PingReply r = ping.Send(host, 4000, new byte[32]);
                        if (r.Status == IPStatus.Success)
                        {
                            received++;
                            Console.WriteLine("Reply from {0}: bytes=32 time={1}ms TTL={2}", r.Address, r.RoundtripTime, r.Options != null ? r.Options.Ttl : 64);
                        }
                        else Console.WriteLine("Request timed out.");
                    }
                    catch (PingException) { Console.WriteLine("General failure."); }
                }
            }
            int lost = count - received;
            Console.WriteLine();
            Console.WriteLine("Ping statistics for {0}:", host);
            Console.WriteLine("    Packets: Sent = {0}, Received = {1}, Lost = {2} ({3}% loss),", count, received, lost, lost * 100 / count);
        }
    }
}
