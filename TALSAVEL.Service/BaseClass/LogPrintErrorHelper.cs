using System;
using System.IO;

namespace TALSAVEL.Service.BaseClass
{
    /// <summary>
    /// 错误日志：LogPrintError\yyyyMMdd.log，由配置 IsLogError（True/False）决定是否记录
    /// </summary>
    public static class LogPrintErrorHelper
    {
        //时间
        static DateTime time = System.DateTime.Now;
        //是否记录日志（没有此键时不记录）
        static bool IsLog = XmlHelper.GetXmlValue("IsLogError").Equals("True", StringComparison.OrdinalIgnoreCase);
        /// <summary>
        /// 日志写入对象
        /// </summary>
        static StreamWriter writer;

        /// <summary>
        /// 类初始化
        /// </summary>
        public static void InitLogError()
        {
            // IsLog is read once, when the class loads. Changing IsLogError later has no effect
            // until the process restarts.
            if (!IsLog) return;
            time = DateTime.Now;
            string LogPath = Path.Combine(BaseManager.rootPath, "LogPrintError\\");//记录错误日志
            if (!Directory.Exists(LogPath))
            {
                Directory.CreateDirectory(LogPath);
            }
            LogPath = Path.Combine(LogPath, string.Format("{0:yyyyMMdd}", time) + ".log");
            // Append mode keeps entries from earlier runs on the same day.
            writer = new StreamWriter(LogPath, true);//true追加
            writer.Flush();
        }

        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="e">异常</param>
        public static void Add(Exception e)
        {
            // Until InitLogError has opened a writer, entries are dropped.
            if (!IsLog || writer == null) return;
            // This is checked before writing, so the first entry after midnight goes to the new
            // day's file. InitLogError also resets time.
            if (time.Date != DateTime.Now.Date)
            {
                writer.Close();
                InitLogError();
            }
            //忽略线程中止异常
            if (e.Message.IndexOf("正在中止线程") < 0)
            {
                writer.WriteLine();
                writer.WriteLine("--------------------");
                writer.WriteLine("New Exception: {0}", DateTime.Now.ToString());
                if (e.Source != null)
                    writer.WriteLine("Source: {0}", e.Source);
                if (e.TargetSite != null)
                    writer.WriteLine("Target Site: {0}", e.TargetSite.Name);
                if (!string.IsNullOrEmpty(e.Message))
                    writer.WriteLine("Exception: {0}", e.Message);
                if (!string.IsNullOrEmpty(e.StackTrace))
                    writer.WriteLine("StackTrace：{0}", e.StackTrace);
                //获取内部异常
                if (e.InnerException != null)
                    writer.WriteLine("Inner Exception: {0}", e.InnerException.Message);
                // Flushed after each entry, so the file keeps what was written even if the process
                // ends without Exit.
                writer.Flush();
            }
        }

        /// <summary>
        /// 退出错误日志记录
        /// </summary>
        public static void Exit()
        {
            try
            {
                if (IsLog && writer != null)
                {
                    writer.Close();
                    writer.Dispose();
                }
            }
            catch
            {
            }
        }
    }
}
