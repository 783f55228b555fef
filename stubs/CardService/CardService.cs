// Stand-in for the member-card REST service (the Card table's 'YK' Url): keeps cards with their
// mobile numbers and balances, sends SMS consumption passwords (printed on the console, kept in Sms),
// checks them, charges cards (exeConsumeTrans) only within the balance and, for cards that need it,
// only after the right SMS password; keeps transactions and shift hand-overs for the reprints.
// Usage: CardService.exe PORT [CARDNO:MOBILE:BALANCE:NEEDPWD ...]   (NEEDPWD true/false)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace CardService
{
    /// <summary>
    /// Cards, SMS codes, verified mobiles and transactions live only in memory. Main loads the
    /// cards from its arguments, and one background thread answers each request under a lock on
    /// Cards. It picks the action from the URL's last segment and replies 404 with an empty body
    /// whenever Answer gives null. A passed checkTransPwd is used up by the next charge of a card
    /// that needs it, even a charge then refused for balance. The charge is totalPay minus
    /// otherPay, so 50 and 20 take 30.
    /// </summary>
    public class Card
    {
        public string CardNo, Mobile;
        public decimal Balance;
        public bool NeedPwd;
    }

    public class Service
    {
        public readonly List<Card> Cards = new List<Card>();
        public readonly Dictionary<string, string> Sms = new Dictionary<string, string>();
        public readonly List<Dictionary<string, object>> Trans = new List<Dictionary<string, object>>();
        public readonly List<string> Shifts = new List<string>();
        /// <summary>Set only by a test: the card system behind the service times out, so a charge answers state -2 and takes nothing.</summary>
        public bool TimingOut;
        readonly HashSet<string> verified = new HashSet<string>();
        readonly Random random = new Random();
        HttpListener http;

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
                    string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    Dictionary<string, string> f = new Dictionary<string, string>();
                    foreach (string kv in body.Split('&'))
                        if (kv.IndexOf('=') > 0) f[kv.Substring(0, kv.IndexOf('='))] = Uri.UnescapeDataString(kv.Substring(kv.IndexOf('=') + 1));
                    object answer;
                    lock (Cards) answer = Answer(c.Request.Url.Segments.Last(), f);
                    byte[] r = Encoding.UTF8.GetBytes(answer == null ? "" : JsonConvert.SerializeObject(answer));
                    c.Response.StatusCode = answer == null ? 404 : 200;
                    c.Response.OutputStream.Write(r, 0, r.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { http.Stop(); }

        string Get(Dictionary<string, string> f, string key)
        {
            string v;
            return f.TryGetValue(key, out v) ? v : "";
        }

        object Answer(string action, Dictionary<string, string> f)
        {
            // cardNo picks the card, and only when it is absent or empty does mobile pick it
            // instead.
            Card card = Cards.FirstOrDefault(x => x.CardNo == Get(f, "cardNo") || (Get(f, "cardNo") == "" && x.Mobile == Get(f, "mobile")));
            switch (action)
            {
                case "baseData":
                    return new { businessId = "B" + Get(f, "storeId"), businessShortName = "TALSAVEL", storeName = "门店" + Get(f, "storeId") };
                case "queryCard":
                    if (card == null) return new { state = "0" };
                    return new { state = "1", cardNo = card.CardNo, mobile = card.Mobile, balance = card.Balance, consumeFlag = card.NeedPwd ? "true" : "false" };
                case "findPwdByMobile":
                    if (card == null || card.Mobile != Get(f, "mobile")) return new { state = "-1" };
                    Sms[card.Mobile] = random.Next(100000, 999999).ToString();
                    Console.WriteLine("SMS to " + card.Mobile + ": " + Sms[card.Mobile]);
                    return new { state = "1" };
                case "checkTransPwd":
                    string code;
                    if (!Sms.TryGetValue(Get(f, "mobile"), out code) || code != Get(f, "transPwd")) return new { state = "0" };
                    Sms.Remove(Get(f, "mobile"));
                    verified.Add(Get(f, "mobile"));
                    return new { state = "1" };
                case "exeConsumeTrans":
                    if (TimingOut) return new { state = "-2" };
                    if (card == null) return new { state = "3" };
                    if (card.NeedPwd && !verified.Remove(card.Mobile)) return new { state = "3", memberCardState = "1" };
                    decimal pay = decimal.Parse(Get(f, "totalPay")) - decimal.Parse(Get(f, "otherPay"));
                    if (pay > card.Balance) return new { state = "5", memberCardState = "1" };
                    card.Balance -= pay;
                    Dictionary<string, object> t = new Dictionary<string, object> { { "transSerial", "T" + (Trans.Count + 1).ToString("000000") }, { "cardNo", card.CardNo },
                        { "pay", pay }, { "balance", card.Balance }, { "time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "storeId", Get(f, "storeId") } };
                    Trans.Add(t);
                    return new { state = "1", memberCardState = "1", msgState = "0", cardNo = card.CardNo, transSerial = t["transSerial"], commonData = t };
                case "rePrint":
                    return Trans.FirstOrDefault(x => (string)x["transSerial"] == Get(f, "transSerial"));
                case "shift":
                    Shifts.Add("OT" + (Shifts.Count + 1).ToString("000000"));
                    return new { otransSerial = Shifts.Last(), trans = Trans.Count };
                case "cashRePrintShift":
                    return new { state = "1", shifts = f.Keys.Count(k => k == "id"), trans = Trans.Count, total = Trans.Sum(x => (decimal)x["pay"]) };
                case "imitateLogin":
                    return new { state = "1" };
            }
            return null;
        }

        static void Main(string[] args)
        {
            Service s = new Service();
            foreach (string a in args.Skip(1))
            {
                string[] p = a.Split(':');
                s.Cards.Add(new Card { CardNo = p[0], Mobile = p[1], Balance = decimal.Parse(p[2]), NeedPwd = p[3] == "true" });
            }
            int port = args.Length > 0 ? int.Parse(args[0]) : 8741;
            s.Start(port);
            Console.WriteLine("CardService on http://127.0.0.1:" + port + "/card/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
