/*
 * Builds print receipts from tab-separated template files and settings, sharing static state
 * across the partial class. getPrintStyle turns a template into a DataTable, and printCardConsume
 * stores one in printStyleInfo to read layout widths from. InitBaseInfo copies the XML settings
 * into BaseManager, where the header printing reads the station and user names. printCardConsume
 * calls PrintStyle(ph) before it reads buyFootStyle, then prints the header, the member lines and
 * the footer.
 */
namespace TALSAVEL.Service.PrintClass
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using Newtonsoft.Json;
    using TALSAVEL.Cater.BLL;
    using TALSAVEL.Cater.Model;
    using TALSAVEL.Service.BaseClass;
    using ZXing;
    using ZXing.QrCode;

    public static partial class PrintStyleHelper
    {
        private static PrintHelper printer;
        /// <summary>
        /// Holds whichever template was loaded last, so each print routine reloads the template it
        /// needs before reading its rows.
        /// </summary>
        private static DataTable printStyleInfo;
        //纸宽及对应的样式模板名（Template\TopStyle_80.csv 等）
        private static EnumHelper.PapeWidth pWidth;
        /// <summary>
        /// Suffixes added to template names; for example, TopStyle plus _80 gives TopStyle_80.csv.
        /// </summary>
        private static string[] _papeWith = { "_60", "_80", "_40" };
        private static string topStyle, listStyle, buyFootStyle, footStyle;
        private static ReportBLL reportBLL = new ReportBLL();
        private static FoodFeelBLL foodFeelBLL = new FoodFeelBLL();
        private static FoodKindBLL foodKindBLL = new FoodKindBLL();
        //提成报表菜品临时表
        private static DataTable foodTemporaryTable = new DataTable();

        public static DataTable getPrintStyle(string printType)
        {
            string content = string.Empty;
            // A missing file leaves content empty, so the method returns a table with no columns.
            string path = BaseManager.rootPath + "Template\\" + printType + ".csv";
            if (File.Exists(path))
            {
                content = FileHelper.readFile(path);
            }
            // Splitting on CRLF with RemoveEmptyEntries drops blank lines, so every remaining line
            // after the header becomes a row.
            string[] lines = content.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            DataTable table = new DataTable();
            if (lines.Length == 0)
            {
                return table;
            }
            // The first line gives the column names; for example, "Name\tRightSpace" then
            // "Total\t10" gives columns Name and RightSpace and one row.
            string[] cells = lines[0].Split(new char[] { '\t' });
            for (int column = 0; column < cells.Length; column++)
            {
                table.Columns.Add(cells[column]);
            }
            for (int line = 1; line < lines.Length; line++)
            {
                table.Rows.Add(table.NewRow());
                cells = lines[line].Split(new char[] { '\t' });
                for (int column = 0; column < cells.Length; column++)
                {
                    // Rows are filled by position, so row line-1 gets the cells of file line line.
                    table.Rows[line - 1][column] = cells[column];
                }
            }
            return table;
        }

        /// <summary>
        /// Must run before printing, since the header reads StationName and UserName from
        /// BaseManager.
        /// </summary>
        public static void InitBaseInfo()
        {
            BaseManager.StationName = XmlHelper.GetXmlValue("StationName");
            BaseManager.TelePhone = XmlHelper.GetXmlValue("TelePhone");
            BaseManager.StationID = XmlHelper.GetXmlValue("StationID");
            BaseManager.UserName = XmlHelper.GetXmlValue("UserName");
            BaseManager.CompanyName = XmlHelper.GetXmlValue("CompanyName");
            BaseManager.CallMsg = XmlHelper.GetXmlValue("CallMsg");
            BaseManager.Notice1 = XmlHelper.GetXmlValue("Notice1");
            BaseManager.BriefInfo1 = XmlHelper.GetXmlValue("BriefInfo1");
            BaseManager.BriefInfo2 = XmlHelper.GetXmlValue("BriefInfo2");
        }

        #region 二维码
        /// <summary>
        /// 生成二维码图片
        /// </summary>
        private static Bitmap CreateQRCode(string text)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            // The 240x240 image has a one-module margin, and UTF-8 lets non-ASCII text be encoded.
            writer.Options = new QrCodeEncodingOptions { Width = 240, Height = 240, Margin = 1, CharacterSet = "UTF-8" };
            return writer.Write(text);
        }
        #endregion

        #region 会员消费单
        /// <summary>
        /// 打印会员消费单，remark 为会员接口返回的交易 JSON（同结账单 $ 后的会员数据）
        /// </summary>
        public static void printCardConsume(string titleName, PrintHelper ph, Orders order, string remark)
        {
            Hashtable t = JsonConvert.DeserializeObject(remark, typeof(Hashtable)) as Hashtable;
            // commonData is stored as nested JSON and parsed a second time; if the key is absent
            // the indexer gives null and ToString throws.
            Hashtable commonData = JsonConvert.DeserializeObject(t["commonData"].ToString(), typeof(Hashtable)) as Hashtable;
            string printLine = PrintStyle(ph);
            PrintTop(BaseManager.StationName, titleName, "", order.Orders_id, order.PeopleNum, BaseManager.UserName, DateTime.Now, printLine, 0, false);
            // Replaces printStyleInfo with the buy-foot template, whose third row supplies the
            // amount width.
            printStyleInfo = getPrintStyle(buyFootStyle);
            printWrite(1, "会员卡号：" + commonData["cardNo"], true);
            printWrite(1, "交易流水号：" + commonData["transSerial"], true);
            printWrite(1, "日期：" + commonData["currentDate"], true);
            printWrite(0, printLine, true);
            printWrite(1, "消费总金额", false);
            // The amount gets two decimals and is left-padded to RightSpace; for example,
            // FactAmount 12.5 with RightSpace 10 gives "     12.50".
            printWrite(2, Convert.ToSingle(order.FactAmount).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
            printWrite(1, "积分余额：" + commonData["integralLeft"], true);
            printWrite(1, "预存余额：" + commonData["storageLeft"], true);
            PrintFoot(printLine, "", false);
        }
        #endregion
    }

    //报表查询方式（对应 DAL 的 n 值）
    public static class FoodKindFilter
    {
        public const int KindName = 3;
    }

    public static class FoodFilter
    {
        public const int FoodKind_id = 3;
    }
}
