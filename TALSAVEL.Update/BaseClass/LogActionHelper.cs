/*
 * Appends one CSV row per logged operation to a daily file under LogAction in the program root,
 * but only when IsLogAction in BaseConfig.xml is true. InitLogAction must run before AddAction,
 * because only it sets LogFilePath. It also creates the folder and writes the header row when the
 * file is new. Each row has nine comma-separated columns that match that header.
 */
using System;
using System.IO;
using System.Text;

namespace TALSAVEL.Update.BaseClass
{
    public static class LogActionHelper
    {
        //时间
        static DateTime time = System.DateTime.Now;
        //是否记录事务日志
        static bool IsLog = Boolean.Parse(XmlHelper.GetXmlValue("IsLogAction").ToString());
        //日志文件名
        static string  LogFilePath { get; set; }

        /// <summary>
        /// 类初始化
        /// </summary>
        public static void InitLogAction()
        {
            // IsLog is parsed once, on first use of the type. The config value must be "true" or
            // "false" in any case, or Boolean.Parse throws and the type cannot be used.
            if (!IsLog) return;
            string LogPath = Path.Combine(BaseManager.rootPath, "LogAction\\");//记录事务日志
            if (!Directory.Exists(LogPath))
            {
                Directory.CreateDirectory(LogPath);
            }
            //当前日期
            string LogFileName = string.Format("{0:yyyy}", time) + string.Format("{0:MM}", time) + string.Format("{0:dd}", time) + ".csv";
            // The name is built from the time captured at type initialization: four-digit year,
            // two-digit month and two-digit day, giving eight digits plus ".csv". A process that
            // runs past midnight keeps writing to the first day's file.
            LogPath = Path.Combine(LogPath, LogFileName);
            LogFilePath = LogPath;
            // The header is written only when the file is created, so reopening the same day's
            // file appends rows under the existing header.
            if (!File.Exists(LogPath))
            {
                StringBuilder strHeader = new StringBuilder();
                strHeader.Append("用户ID");
                strHeader.Append(",");
                strHeader.Append("用户名称");
                strHeader.Append(",");
                strHeader.Append("操作IP");
                strHeader.Append(",");
                strHeader.Append("操作时间");
                strHeader.Append(",");
                strHeader.Append("操作功能");
                strHeader.Append(",");
                strHeader.Append("对象ID");
                strHeader.Append(",");
                strHeader.Append("对象名称");
                strHeader.Append(",");
                strHeader.Append("账单号");
                strHeader.Append(",");
                strHeader.Append("备注");
                strHeader.Append(System.Environment.NewLine);
                File.AppendAllText(LogPath, strHeader.ToString(), Encoding.UTF8);
            }
        }
        /// <summary>
        /// 写日志
        /// </summary>
        public static void AddAction(string setfunction, string oid, string oname, string no, string remark)
        {
            if (!IsLog) return;
            StringBuilder strContent = new StringBuilder();
            // The user ID and user name columns are fixed values, not taken from the arguments.
            strContent.Append("admin");
            strContent.Append(",");
            strContent.Append("管理员");
            strContent.Append(",");
            strContent.Append(XmlHelper.GetXmlValue("ClientIp"));
            // The time column begins with a single quote character, followed by DateTime.Now in
            // the current culture's format.
            strContent.Append(",'");
            strContent.Append(System.DateTime.Now.ToString());
            strContent.Append(",");
            strContent.Append(setfunction);
            strContent.Append(",");
            strContent.Append(oid);
            strContent.Append(",");
            strContent.Append(oname);
            strContent.Append(",");
            strContent.Append(no);
            strContent.Append(",");
            strContent.Append(remark);
            strContent.Append(System.Environment.NewLine);
            // Arguments are written unescaped, so each must be free of commas and line breaks to
            // keep the row aligned with the header.
            File.AppendAllText(LogFilePath, strContent.ToString(), Encoding.UTF8);
        }
    }
}
