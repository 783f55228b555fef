// Stand-in for the shopping mall's SOAP sales service (RENVOLIO salesSoap.postsalescreate, SOAP 1.1):
// checks the header's licence key, user and password, checks that the items add up to the sale's net
// amount and the tenders to its paid amount, keeps each accepted sale and answers responsecode 0, or
// a non-zero code with its message.
// Usage: MallSales.exe PORT LICENSEKEY USERNAME PASSWORD   (service at http://127.0.0.1:PORT/sales.asmx)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace MallSales
{
    public class Sale
    {
        public string Mallid, Storecode, Txdocno;
        public decimal Netqty, Sellingamount, Netamount, Paidamount;
    }

    public class Service
    {
        public string LicenseKey, UserName, Password;
        public readonly List<Sale> Sales = new List<Sale>();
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
                    string code, message;
                    try { lock (Sales) Create(new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd(), out code, out message); }
                    catch (Exception ex) { code = "9"; message = ex.Message; }
                    byte[] r = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><postsalescreateResponse xmlns=\"http://tempurl.org\"><postsalescreateResult><header><responsecode>"
                        + code + "</responsecode><responsemessage>" + SecurityElement.Escape(message) + "</responsemessage></header></postsalescreateResult></postsalescreateResponse></s:Body></s:Envelope>");
                    c.Response.ContentType = "text/xml; charset=utf-8";
                    c.Response.OutputStream.Write(r, 0, r.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { http.Stop(); }

        void Create(string soap, out string code, out string message)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(soap);
            Func<XmlNode, string, string> val = (n, name) => n.SelectSingleNode(".//*[local-name()='" + name + "']").InnerText;
            Func<XmlNode, string, decimal> num = (n, name) => XmlConvert.ToDecimal(val(n, name));
            XmlNode header = doc.SelectSingleNode("//*[local-name()='header']");
            XmlNode total = doc.SelectSingleNode("//*[local-name()='salestotal']");
            if (val(header, "licensekey") != LicenseKey || val(header, "username") != UserName || val(header, "password") != Password)
            {
                code = "1"; message = "会员号、用户或密码错误";
                return;
            }
            decimal items = doc.SelectNodes("//*[local-name()='salesitems']/*").Cast<XmlNode>().Sum(n => num(n, "netamount"));
            decimal tenders = doc.SelectNodes("//*[local-name()='salestenders']/*").Cast<XmlNode>().Sum(n => num(n, "payamount"));
            Sale sale = new Sale { Mallid = val(total, "mallid"), Storecode = val(total, "storecode"), Txdocno = val(total, "txdocno"), Netqty = num(total, "netqty"),
                Sellingamount = num(total, "sellingamount"), Netamount = num(total, "netamount"), Paidamount = num(total, "paidamount") };
            if (items != sale.Netamount || tenders != sale.Paidamount)
            {
                code = "2"; message = "货品或付款合计与销售总额不符";
                return;
            }
            Sales.Add(sale);
            Console.WriteLine("sale " + sale.Txdocno + " store " + sale.Storecode + ": " + sale.Netqty + " bills, " + sale.Sellingamount + " sold, " + sale.Netamount + " net");
            code = "0"; message = "OK";
        }

        static void Main(string[] args)
        {
            Service s = new Service { LicenseKey = args.Length > 1 ? args[1] : "", UserName = args.Length > 2 ? args[2] : "", Password = args.Length > 3 ? args[3] : "" };
            int port = args.Length > 0 ? int.Parse(args[0]) : 8735;
            s.Start(port);
            Console.WriteLine("MallSales on http://127.0.0.1:" + port + "/sales.asmx");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
