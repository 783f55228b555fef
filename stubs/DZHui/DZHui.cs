// Plain stand-in for Dianping's 闪惠 payment service (a billing service): requests carry the token
// (the DZHUI appId) and an AES-encrypted content (key: the DZHUI appKey). /query answers every order
// unpaid unless a test's own SetPaid call marked it paid;
// /refund refunds a paid order once.
// Usage: DZHui.exe PORT TOKEN APPKEY
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using TALSAVEL.Library;

namespace DZHui
{
    /// <summary>
    /// One background thread answers each request under a lock on Paid, reading the fields from the
    /// query string for GET and from the body otherwise. Answer checks the token and decrypts
    /// content with the AES key before it looks at the action. Query and refund reply with code
    /// 1350 and their content encrypted again. A refunded order counts as unpaid, so a second
    /// refund answers 20.
    /// </summary>
    public class Service
    {
        public string Token;
        public AESHelper Aes;
        /// <summary>dpOrderCode → {totalAmount, receiptAmount}</summary>
        public readonly Dictionary<string, string[]> Paid = new Dictionary<string, string[]>();
        public readonly List<string> Refunded = new List<string>();
        HttpListener http;

        public void SetPaid(string dpOrderCode, string totalAmount, string receiptAmount)
        {
            lock (Paid) Paid[dpOrderCode] = new[] { totalAmount, receiptAmount };
        }

        public void Start(int port)
        {
            http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            new Thread(() =>
            {
                while (http.IsListening)
                {
                    HttpListenerContext c;
                    try { c = http.GetContext(); } catch (Exception) { return; }
                    string raw = c.Request.HttpMethod == "GET" ? c.Request.Url.Query.TrimStart('?') : new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    Dictionary<string, string> f = new Dictionary<string, string>();
                    foreach (string kv in raw.Split('&'))
                        if (kv.IndexOf('=') > 0) f[kv.Substring(0, kv.IndexOf('='))] = Uri.UnescapeDataString(kv.Substring(kv.IndexOf('=') + 1));
                    object answer;
                    lock (Paid) answer = Answer(c.Request.Url.Segments.Last(), f);
                    byte[] r = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                    c.Response.OutputStream.Write(r, 0, r.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { http.Stop(); }

        object Answer(string action, Dictionary<string, string> f)
        {
            if (!f.ContainsKey("token") || f["token"] != Token) return new { code = "304", msg = "无效的token" };
            Hashtable body;
            try { body = JsonConvert.DeserializeObject<Hashtable>(Aes.Decrypt(f["content"])); }
            catch (Exception) { return new { code = "401", msg = "解密失败" }; }
            string order = body["dpOrderCode"].ToString();
            string[] paid;
            bool isPaid = Paid.TryGetValue(order, out paid) && !Refunded.Contains(order);
            object content;
            if (action == "query")
                content = isPaid ? (object)new { payStatus = "1", dpOrderCode = order, totalAmount = paid[0], receiptAmount = paid[1] } : new { payStatus = "0", dpOrderCode = order };
            else if (action == "refund")
            {
                if (isPaid) Refunded.Add(order);
                content = isPaid ? new { refundStatus = "10", refundMsg = "退款成功" } : new { refundStatus = "20", refundMsg = "订单未支付或已退款" };
            }
            else return new { code = "302", msg = "无效的url" };
            return new { code = "1350", msg = "", content = Aes.Encrypt(JsonConvert.SerializeObject(content)) };
        }

        static void Main(string[] args)
        {
            Service s = new Service { Token = args[1], Aes = new AESHelper(args[2]) };
            int port = int.Parse(args[0]);
            s.Start(port);
            Console.WriteLine("DZHui on http://127.0.0.1:" + port + "/dzhui/query and /dzhui/refund");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
