// Stand-in for the two group-buy coupon platforms FrmValiGroupBuy talks to. Dianping (/dz/query,
// /dz/verify, /dz/speedquery, /dz/speedverify): form posts signed with the upper-case MD5 of the
// fields in the order the client signs them plus "&key=" and the shop's appKey. Meituan (/mt/query,
// /mt/verify): GETs signed with the lower-case SHA1 of the shop's secret (appId) followed by each
// parameter name and value in name order. It keeps the coupons, refuses a wrong signature or shop, and
// consumes a coupon once.
// Usage: GroupBuy.exe PORT DZ:APPID:APPKEY:SHOPID MT:APPID:APPKEY:POIID [DZ|MT:SERIAL:DEALNAME:PRICE:MARKETPRICE ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Security;
using Newtonsoft.Json;

namespace GroupBuy
{
    public class Coupon
    {
        public string Platform, Serial, DealName, Price, MarketPrice, UseTime = "";
        public bool Used;
    }

    public class Service
    {
        /// <summary>platform → appId, appKey, shopId (Dianping) or poiid (Meituan)</summary>
        public readonly Dictionary<string, string[]> Shops = new Dictionary<string, string[]>();
        public readonly List<Coupon> Coupons = new List<Coupon>();
        /// <summary>every request's query or form body, as it came</summary>
        public readonly List<string> Requests = new List<string>();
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
                    string raw = c.Request.HttpMethod == "GET" ? c.Request.Url.Query.TrimStart('?') : new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    Dictionary<string, string> f = new Dictionary<string, string>();
                    foreach (string kv in raw.Split('&'))
                        if (kv.IndexOf('=') > 0) f[kv.Substring(0, kv.IndexOf('='))] = Uri.UnescapeDataString(kv.Substring(kv.IndexOf('=') + 1));
                    object answer;
                    lock (Coupons)
                    {
                        Requests.Add(raw);
                        answer = c.Request.Url.AbsolutePath.StartsWith("/mt/") ? Meituan(c.Request.Url.Segments.Last(), f) : Dianping(c.Request.Url.Segments.Last(), f);
                    }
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

        object Dianping(string action, Dictionary<string, string> f)
        {
            string[] shop = Shops["DZ"];
            //签名串：appId、券号、shopId、(张数)、ts 按客户端顺序，最后加 key
            string serialField = action == "verify" ? "serials" : "serialNumber";
            string signed = "appId=" + Get(f, "appId") + "&" + serialField + "=" + Get(f, serialField) + "&shopId=" + Get(f, "shopId")
                + (action == "speedverify" ? "&totalRequiredCoupons=" + Get(f, "totalRequiredCoupons") : "") + "&ts=" + Get(f, "ts") + "&key=" + shop[1];
            if (Get(f, "appId") != shop[0]) return new { resultCode = "402", resultMsg = "开发者ID错误" };
            if (Get(f, "shopId") != shop[2]) return new { resultCode = "401", resultMsg = "商户账号错误" };
            if (Get(f, "sign") != FormsAuthentication.HashPasswordForStoringInConfigFile(signed, "md5").ToUpper()) return new { resultCode = "403", resultMsg = "签名错误" };
            Coupon coupon = Find("DZ", Get(f, "serialNumber"));
            switch (action)
            {
                case "query":
                    if (coupon == null) return new { resultCode = "404", resultMsg = "没有数据" };
                    return new { resultCode = "200", receiptQueryResultDTO = new { serialNumber = coupon.Serial, status = coupon.Used ? "已验证" : "未使用", lastDate = coupon.UseTime,
                        consumeShopName = coupon.Used ? "门店" + shop[2] : "", price = coupon.Price, marketPrice = coupon.MarketPrice, dealDetail = coupon.DealName } };
                case "verify":
                    Dictionary<string, object> content = new Dictionary<string, object>();
                    foreach (string serial in Get(f, "serials").Trim('[', ']').Split(','))
                    {
                        Coupon c = Find("DZ", serial);
                        content[serial] = JsonConvert.SerializeObject(new { verifyResult = c == null ? 2 : c.Used ? 4 : 1, price = c == null ? "0" : c.Price, marketPrice = c == null ? "0" : c.MarketPrice, dealName = c == null ? "" : c.DealName });
                        if (c != null) Use(c);
                    }
                    return new { resultCode = "200", resultContent = content };
                case "speedquery":
                    if (coupon == null) return new { resultCode = "404", resultMsg = "没有数据" };
                    return new { resultCode = "200", availableCouponCount = SameDeal(coupon).Count, receiptQueryResultDTO = new { dealShortTitle = coupon.DealName,
                        dealBeginDate = DateTime.Today.ToString("yyyy-MM-dd"), dealEndDate = DateTime.Today.AddMonths(1).ToString("yyyy-MM-dd"), marketPrice = coupon.MarketPrice, price = coupon.Price, status = coupon.Used ? "已验证" : "未使用" } };
                case "speedverify":
                    if (coupon == null) return new { resultCode = "404", resultMsg = "没有数据" };
                    List<Coupon> take = SameDeal(coupon).Take(int.Parse(Get(f, "totalRequiredCoupons"))).ToList();
                    Dictionary<string, object> done = new Dictionary<string, object>();
                    foreach (Coupon c in take)
                    {
                        Use(c);
                        done[c.Serial] = JsonConvert.SerializeObject(new { verifyResult = 1, serialNumber = c.Serial, price = c.Price, marketPrice = c.MarketPrice, dealName = c.DealName });
                    }
                    return new { resultCode = "200", totalCouponsRedeemedSuccessfully = take.Count, resultContent = done };
            }
            return new { resultCode = "405", resultMsg = "参数错误" };
        }

        object Meituan(string action, Dictionary<string, string> f)
        {
            string[] shop = Shops["MT"];
            string signed = shop[0] + string.Concat(f.Where(p => p.Key != "sign").OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + p.Value));
            if (Get(f, "app_key") != shop[1] || Get(f, "poiid") != shop[2]) return new { err_code = "1001", err_str = "商家信息错误" };
            if (Get(f, "sign") != FormsAuthentication.HashPasswordForStoringInConfigFile(signed, "sha1").ToLower()) return new { err_code = "1002", err_str = "签名错误" };
            Coupon coupon = Find("MT", Get(f, "verifycode"));
            if (coupon == null) return new { err_code = "1003", err_str = "券码不存在" };
            if (action == "verify")
            {
                if (coupon.Used) return new { err_code = "1005", err_str = "券码已使用，" + coupon.UseTime };
                Use(coupon);
                return new { err_code = "0", err_str = "验证成功", goodsname = coupon.DealName, price = coupon.Price, value = coupon.MarketPrice };
            }
            return new { err_code = "0", err_str = "", coupon_status = coupon.Used ? "1" : "0", status_str = coupon.Used ? "已消费，" + coupon.UseTime : "未消费",
                goodsname = coupon.DealName, price = coupon.Price, value = coupon.MarketPrice, verifycode = coupon.Serial, poiname = coupon.Used ? Get(f, "poiname") : "", usetime = coupon.UseTime };
        }

        Coupon Find(string platform, string serial)
        {
            return Coupons.FirstOrDefault(c => c.Platform == platform && c.Serial == serial);
        }

        List<Coupon> SameDeal(Coupon coupon)
        {
            return Coupons.Where(c => c.Platform == coupon.Platform && c.DealName == coupon.DealName && !c.Used).OrderBy(c => c.Serial != coupon.Serial).ToList();
        }

        void Use(Coupon c)
        {
            if (c.Used) return;
            c.Used = true;
            c.UseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Console.WriteLine(c.Platform + " coupon " + c.Serial + " consumed");
        }

        static void Main(string[] args)
        {
            Service s = new Service();
            foreach (string a in args.Skip(1))
            {
                string[] p = a.Split(':');
                if (p.Length == 4) s.Shops[p[0]] = p.Skip(1).ToArray();
                else s.Coupons.Add(new Coupon { Platform = p[0], Serial = p[1], DealName = p[2], Price = p[3], MarketPrice = p[4] });
            }
            int port = args.Length > 0 ? int.Parse(args[0]) : 8742;
            s.Start(port);
            Console.WriteLine("GroupBuy on http://127.0.0.1:" + port + "/dz/ and /mt/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
