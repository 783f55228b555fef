/*
 * Writes user operation records as comma-separated rows to one CSV file per day, in a LogAction
 * folder under BaseManager.rootPath, and does nothing when the IsLogAction setting is false.
 * InitLogAction chooses the day's file, creates the folder, and writes a header row when the file
 * is new. AddAction builds one row from the current user, the client IP and the caller's fields,
 * then appends it. Both methods share the static time and LogFilePath, and AddAction reruns
 * InitLogAction once the date has changed.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// Desc:操作日志帮助类文件
    /// Time:2015/8/3 13:51:07
    /// </summary>
    public static class LogActionHelper
    {
        /// <summary>
        /// Set by InitLogAction; the first entry of a new day starts that day's file, so a client
        /// left running past midnight writes to the right file.
        /// </summary>
        private static DateTime time = DateTime.Now;//获取现在的时间

        private static string LogFilePath { get; set; }

        /// <summary>
        /// Read once when the class is first used; bool.Parse accepts only true or false in any
        /// letter case, so any other setting value throws at that point.
        /// </summary>
        private static bool IsLog = bool.Parse(XmlHelper.GetXmlValue("IsLogAction").ToString());
        #region 初始化日志

        /// <summary>
        /// 初始化日志
        /// </summary>
        public static void InitLogAction()
        {
            if (!IsLog)
            {
                return;
            }
            time = DateTime.Now;
            string tempDataPath = System.IO.Path.Combine(BaseManager.rootPath, @"LogAction\");//获取目录
            if (!System.IO.Directory.Exists(tempDataPath))
            {
                System.IO.Directory.CreateDirectory(tempDataPath);//创建目录
            }
            // The name joins the four-digit year, two-digit month and two-digit day, so every
            // entry of one calendar day lands in a single yyyyMMdd.csv file.
            string currentDate = string.Format("{0:yyyy}", time) + string.Format("{0:MM}", time) + string.Format("{0:dd}", time) + ".csv";//获取当前时间的字符串组合与文件的扩展名
            tempDataPath = System.IO.Path.Combine(tempDataPath, currentDate);//获取tempDataPath与fileName的合并后的字符串
            LogFilePath = tempDataPath;
            // The header is written only when the file is first created, so repeated calls on the
            // same day add no second header row.
            if (!System.IO.File.Exists(tempDataPath))//判断文件是否存在
            {
                StringBuilder tempSbShift = new StringBuilder();//创建字符串
                tempSbShift.Append("用户ID"); tempSbShift.Append(",");
                tempSbShift.Append("用户名称");
                tempSbShift.Append(",");
                tempSbShift.Append("操作IP");
                tempSbShift.Append(",");
                tempSbShift.Append("操作时间");
                tempSbShift.Append(",");
                tempSbShift.Append("操作功能");
                tempSbShift.Append(",");
                tempSbShift.Append("对象ID");
                tempSbShift.Append(",");
                tempSbShift.Append("对象名称");
                tempSbShift.Append(",");
                tempSbShift.Append("账单号");
                tempSbShift.Append(",");
                tempSbShift.Append("备注");
                tempSbShift.Append(Environment.NewLine);
                System.IO.File.AppendAllText(tempDataPath, tempSbShift.ToString(), Encoding.UTF8);//向文件中添加新的字符串
            }
        }
        #endregion

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="setfunction">操作信息</param>
        public static void AddAction(string setfunction, string oid, string oname, string no, string remark)
        {
            if (!IsLog)
            {
                return;
            }
            string userid = BaseManager.UserID, name = BaseManager.UserName, ip = XmlHelper.GetXmlValue("ClientIp");

            string time_string = DateTime.Now.ToString();//把时间换成字符串
            StringBuilder tempSb = new StringBuilder();//用于添加的字符窜
            // Fields are joined in the header's column order without any quoting, and the time
            // column is preceded by an apostrophe.
            tempSb.Append(userid); tempSb.Append(","); tempSb.Append(name); tempSb.Append(","); tempSb.Append(ip); tempSb.Append(",'");
            tempSb.Append(time_string);
            tempSb.Append(",");
            tempSb.Append(setfunction);//把setfunction添加到字符串里
            tempSb.Append(",");
            tempSb.Append(oid);
            tempSb.Append(",");
            tempSb.Append(oname);
            tempSb.Append(",");
            tempSb.Append(no);
            tempSb.Append(",");
            tempSb.Append(remark);
            tempSb.Append(Environment.NewLine);
            // LogFilePath is set only by InitLogAction, so it must have run once before the first
            // entry; a change of date also reruns it to switch to the new day's file.
            if (time.Date != DateTime.Now.Date)
                InitLogAction();
            System.IO.File.AppendAllText(LogFilePath, tempSb.ToString(), Encoding.UTF8);//向文件中添加新的字符串
        }
    }
}
