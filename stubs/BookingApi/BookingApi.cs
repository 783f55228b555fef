// Stand-in for the APP booking web API that the till reaches at the APPIFUrl setting
// (default http://127.0.0.1:8737/app). It keeps the bookings in bookings.json beside this program
// and answers the form-posted actions the client sends (action=...&name=value, dates with '$' for
// spaces): addbooking (what the customers' app would post), selbookingnum, selbooking,
// selbookingfood, updbookingfoodbyid, updbookingstate. Replies are JSON with code "10000" on success.
// Start: mono BookingApi.exe [http://127.0.0.1:8737/]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

/// <summary>
/// One background thread answers each request in turn and runs Answer under a lock on the bookings
/// list. Every action that changes a booking rewrites the whole JSON file through Save before it
/// replies. The list is read from the file only at construction, so the next save overwrites any
/// edits made to the file while the server runs.
/// </summary>
public class BookingServer
{
    public class Food { public string bookingfoodid, foodno, foodname, price, quantity; }
    public class Booking
    {
        public string bookingid, stationid, businessid, bookingname, phone, eatdate, peoplenum, tableno, bookingstate;
        public List<Food> foods = new List<Food>();
    }

    readonly string file;
    readonly HttpListener listener = new HttpListener();
    List<Booking> bookings;

    public BookingServer(string file)
    {
        this.file = file;
        bookings = File.Exists(file) ? JsonConvert.DeserializeObject<List<Booking>>(File.ReadAllText(file)) : new List<Booking>();
    }

    public void Start(string prefix)
    {
        listener.Prefixes.Add(prefix);
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch (Exception) { return; }
                string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                Dictionary<string, string> form = new Dictionary<string, string>();
                foreach (string pair in body.Split('&'))
                {
                    int i = pair.IndexOf('=');
                    if (i > 0) form[pair.Substring(0, i)] = Uri.UnescapeDataString(pair.Substring(i + 1).Replace('+', ' ')).Replace('$', ' ');
                }
                byte[] reply;
                lock (bookings) reply = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(Answer(form)));
                c.Response.ContentType = "application/json; charset=utf-8";
                c.Response.OutputStream.Write(reply, 0, reply.Length);
                c.Response.Close();
            }
        }) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Close();
    }

    static string Get(Dictionary<string, string> form, string key)
    {
        string v;
        return form.TryGetValue(key, out v) ? v : "";
    }

    object Answer(Dictionary<string, string> f)
    {
        // The selbooking actions match station, business and state all together, and a field
        // missing from the form counts as the empty string.
        IEnumerable<Booking> mine = bookings.Where(b => b.stationid == Get(f, "stationid") && b.businessid == Get(f, "businessid") && b.bookingstate == Get(f, "bookingstate"));
        switch (Get(f, "action"))
        {
            case "addbooking":
                Booking nb = new Booking { bookingid = (bookings.Count + 1).ToString(), stationid = Get(f, "stationid"), businessid = Get(f, "businessid"), bookingname = Get(f, "bookingname"), phone = Get(f, "phone"), eatdate = Get(f, "eatdate"), peoplenum = Get(f, "peoplenum"), tableno = "", bookingstate = "0" };
                foreach (string food in Get(f, "foods").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] p = food.Split(':');
                    nb.foods.Add(new Food { bookingfoodid = nb.bookingid + "-" + (nb.foods.Count + 1), foodno = p[0], foodname = p[1], price = p[2], quantity = p[3] });
                }
                bookings.Add(nb);
                return Save(new { code = "10000", message = "预定成功", bookingid = nb.bookingid });
            case "selbookingnum":
                return new { code = "10000", bookingnum = mine.Count().ToString() };
            case "selbooking":
                return new { code = "10000", data = mine.Select(b => new { b.bookingid, b.bookingname, b.phone, b.eatdate, b.peoplenum }) };
            case "selbookingfood":
                Booking sb = bookings.FirstOrDefault(b => b.bookingid == Get(f, "bookingid"));
                return sb == null ? (object)new { code = "20001", message = "预定不存在" } : new { code = "10000", data = sb.foods };
            case "updbookingfoodbyid":
                Food uf = bookings.SelectMany(b => b.foods).FirstOrDefault(x => x.bookingfoodid == Get(f, "bookingfoodid"));
                if (uf == null) return new { code = "20001", message = "预定菜品不存在" };
                uf.quantity = Get(f, "quantity");
                return Save(new { code = "10000", message = "修改成功" });
            case "updbookingstate":
                Booking ub = bookings.FirstOrDefault(b => b.bookingid == Get(f, "bookingid"));
                if (ub == null) return new { code = "20001", message = "预定不存在" };
                ub.bookingstate = Get(f, "bookingstate");
                ub.tableno = Get(f, "tableno");
                return Save(new { code = "10000", message = "修改成功" });
        }
        return new { code = "20000", message = "未知的操作" };
    }

    object Save(object reply)
    {
        File.WriteAllText(file, JsonConvert.SerializeObject(bookings));
        return reply;
    }

    static void Main(string[] args)
    {
        new BookingServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bookings.json")).Start(args.Length > 0 ? args[0] : "http://127.0.0.1:8737/");
        Console.WriteLine("booking API stand-in listening");
        Thread.Sleep(Timeout.Infinite);
    }
}
