/*
 * Appends user operations to a CSV log, one file per day, in a LogPrintAction folder under
 * BaseManager.rootPath, and does nothing while IsLog is false. InitLogAction turns the date in
 * time into that day's file path, stores it in the shared LogFilePath and writes a header row when
 * the file is new. AddAction formats one row and appends it to LogFilePath, calling InitLogAction
 * first when the day has changed. Because time starts at class load, LogFilePath stays unset on
 * that first day until InitLogAction is called, so it must run before the first AddAction.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;

namespace TALSAVEL.Service.BaseClass
{
    public static class LogPrintActionHelper
    {
        /// <summary>
        /// Date of the file LogFilePath points to; AddAction compares its Date with today to decide
        /// when to move to a new file.
        /// </summary>
        private static DateTime time = DateTime.Now;

        /// <summary>
        /// 是否使用日志跟踪
        /// </summary>
        private static bool IsLog = true;

        /// <summary>
        /// 日志保存路径
        /// </summary>
        private static string LogFilePath { get; set; } 

        /// <summary>
        /// 初始化操作日志
        /// </summary>
        public static void InitLogAction()
        {
            if (!IsLog) return;
            time = DateTime.Now;
            //查寻文件夹是否存在
            string path = Path.Combine(BaseManager.rootPath, @"LogPrintAction\");
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            //查询文件是否存在
            string filename = string.Format("{0:yyyy}", time) + string.Format("{0:MM}", time) + string.Format("{0:dd}", time) + ".csv";         
            // The three format calls join into an eight-digit year, month, day name, so every call
            // on the same day resolves to the same file.
            path = Path.Combine(path, filename);
            LogFilePath = path;

            //若文件不存在,则创建并且把首行加上。
            if (!File.Exists(path))
            {
                //若文件不存在,则创建并且把首行加上。
                StringBuilder sbFileContent = new StringBuilder();  
                // Nine header columns, in the same order in which AddAction appends its values; a
                // change to one must be mirrored in the other.
                sbFileContent.Append("用户ID");
                sbFileContent.Append(",");
                sbFileContent.Append("用户名称");
                sbFileContent.Append(",");
                sbFileContent.Append("操作IP");
                sbFileContent.Append(",");
                sbFileContent.Append("操作时间");
                sbFileContent.Append(",");
                sbFileContent.Append("操作功能");
                sbFileContent.Append(",");
                sbFileContent.Append("对象ID");
                sbFileContent.Append(",");
                sbFileContent.Append("对象名称");
                sbFileContent.Append(",");
                sbFileContent.Append("账单号");
                sbFileContent.Append(",");
                sbFileContent.Append("备注");
                sbFileContent.Append(Environment.NewLine);
                // Written only when the file did not exist, so each daily file gets the header
                // once.
                System.IO.File.AppendAllText(path, sbFileContent.ToString(), Encoding.UTF8);
            }
        }

        /// <summary>
        /// 添加操作日志
        /// </summary>
        /// <param name="setfunction"></param>
        /// <param name="oid"></param>
        /// <param name="oname"></param>
        /// <param name="no"></param>
        /// <param name="remark"></param>
        public static void AddAction(string setfunction, string oid, string oname, string no, string remark)
        {
            if (!IsLog) return;
            StringBuilder sbFileContent = new StringBuilder();
            sbFileContent.Append(BaseManager.UserID);
            sbFileContent.Append(",");
            sbFileContent.Append(BaseManager.UserName);
            sbFileContent.Append(",");
            sbFileContent.Append(XmlHelper.GetXmlValue("ClientIp"));
            // This separator also writes an apostrophe, so the time column's text begins with a
            // single quote.
            sbFileContent.Append(",'");
            sbFileContent.Append(DateTime.Now.ToString());
            sbFileContent.Append(",");
            // Caller values are appended as they are, without quoting, so a comma or line break
            // inside one shifts or splits the row's columns.
            sbFileContent.Append(setfunction);
            sbFileContent.Append(",");
            sbFileContent.Append(oid);
            sbFileContent.Append(",");
            sbFileContent.Append(oname);
            sbFileContent.Append(",");
            sbFileContent.Append(no);
            sbFileContent.Append(",");
            sbFileContent.Append(remark);
            sbFileContent.Append(Environment.NewLine);
            // The row is built first; if the day has changed, InitLogAction switches LogFilePath
            // to the new day's file and writes its header before the row is appended.
            if (time.Date != DateTime.Now.Date)
                InitLogAction();
            System.IO.File.AppendAllText(LogFilePath, sbFileContent.ToString(), Encoding.UTF8);
        }
    }
}
