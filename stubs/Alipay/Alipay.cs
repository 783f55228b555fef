// Plain stand-in for the Alipay gateway (a billing service): alipay.trade.pay answers every payment
// code unpaid unless a test's own SetPaid call marked it paid, and then keeps the trade;
// alipay.trade.cancel cancels a kept trade. Requests without app_id or sign are refused; the
// signature itself is not checked.
// Usage: Alipay.exe PORT   (gateway at http://127.0.0.1:PORT/gateway.do)
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Alipay
{
    public class Service
    {
        public readonly HashSet<string> PaidCodes = new HashSet<string>();
        /// <summary>trade_no → out_trade_no, total_amount, status</summary>
        public readonly Dictionary<string, string[]> Trades = new Dictionary<string, string[]>();
        public readonly List<string> Requests = new List<string>();
        HttpListener http;

        public void SetPaid(string authCode)
        {
            lock (Trades) PaidCodes.Add(authCode);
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
                        if (kv.IndexOf('=') > 0) f[kv.Substring(0, kv.IndexOf('='))] = Uri.UnescapeDataString(kv.Substring(kv.IndexOf('=') + 1).Replace('+', ' '));
                    object answer;
                    lock (Trades) answer = Answer(c.Request.Url.Segments.Last(), f);
                    byte[] r = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                    c.Response.OutputStream.Write(r, 0, r.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { http.Stop(); }

        static string Get(Dictionary<string, string> f, string key)
        {
            string v;
            return f.TryGetValue(key, out v) ? v : "";
        }

        object Answer(string action, Dictionary<string, string> f)
        {
            string method = Get(f, "method");
            Requests.Add(method);
            Hashtable biz = JsonConvert.DeserializeObject<Hashtable>(Get(f, "biz_content") == "" ? "{}" : Get(f, "biz_content"));
            object response;
            if (Get(f, "app_id") == "" || Get(f, "sign") == "")
                response = new { code = "40002", msg = "Invalid Arguments", sub_msg = "缺少app_id或签名" };
            else if (method == "alipay.trade.pay")
            {
                if (!PaidCodes.Remove((biz["auth_code"] ?? "").ToString()))
                    response = new { code = "40004", msg = "Business Failed", sub_msg = "买家未付款" };
                else
                {
                    string tradeNo = DateTime.Now.ToString("yyyyMMdd") + (Trades.Count + 1).ToString("000000");
                    Trades[tradeNo] = new[] { biz["out_trade_no"].ToString(), biz["total_amount"].ToString(), "TRADE_SUCCESS" };
                    response = new { code = "10000", msg = "Success", trade_no = tradeNo, out_trade_no = biz["out_trade_no"], total_amount = biz["total_amount"], receipt_amount = biz["total_amount"] };
                }
            }
            else if (method == "alipay.trade.cancel")
            {
                string tradeNo = (biz["trade_no"] ?? "").ToString();
                if (!Trades.ContainsKey(tradeNo) || Trades[tradeNo][2] != "TRADE_SUCCESS")
                    response = new { code = "40004", msg = "Business Failed", sub_msg = "交易不存在" };
                else
                {
                    Trades[tradeNo][2] = "TRADE_CLOSED";
                    response = new { code = "10000", msg = "Success", trade_no = tradeNo, action = "refund" };
                }
            }
            else response = new { code = "40004", msg = "Business Failed", sub_msg = "不支持的接口" };
            Dictionary<string, object> answer = new Dictionary<string, object>();
            answer[method.Replace('.', '_') + "_response"] = response;
            // The reply's sign is always empty here, whereas the real Alipay gateway signs every
            // response. A client that verifies response signatures would reject these replies.
            answer["sign"] = "";
            return answer;
        }

        static void Main(string[] args)
        {
            Service s = new Service();
            int port = args.Length > 0 ? int.Parse(args[0]) : 8738;
            s.Start(port);
            Console.WriteLine("Alipay on http://127.0.0.1:" + port + "/gateway.do");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
