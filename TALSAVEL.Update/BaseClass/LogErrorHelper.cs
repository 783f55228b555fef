/*
 * Writes exception details to a daily .log file under LogError in the program root when IsLogError
 * in BaseConfig.xml is true. InitLogError opens one StreamWriter in append mode that stays open
 * for the life of the process. Add writes each entry to it and flushes, and Exit closes it. Add
 * needs InitLogError to have run first.
 */
using System;
using System.IO;

namespace TALSAVEL.Update.BaseClass
{
    public static class LogErrorHelper
    {
        //时间
        static DateTime time = System.DateTime.Now;
        //是否记录日志
        static bool IsLog = Boolean.Parse(XmlHelper.GetXmlValue("IsLogError").ToString());
        /// <summary>
        /// 日志写入对象
        /// </summary>
        static StreamWriter writer;
       
        /// <summary>
        /// 类初始化
        /// </summary>
        public static void InitLogError()
        {
            // As with the action log, IsLog and the date in the file name are fixed at type
            // initialization.
            if (!IsLog) return;
            string LogPath = Path.Combine(BaseManager.rootPath, "LogError\\");//记录错误日志
            if (!Directory.Exists(LogPath))
            {
                Directory.CreateDirectory(LogPath);
            }
            string LogFileName = string.Format("{0:yyyy}", time) + string.Format("{0:MM}", time) + string.Format("{0:dd}", time) + ".log";
            LogPath = Path.Combine(LogPath, LogFileName);

            // Append mode keeps earlier entries from the same day, and the file stays open until
            // Exit.
            writer = new StreamWriter(LogPath, true);//true追加
            writer.Flush();
        }
        /// <summary>
        /// 写入UI异常日志
        /// </summary>
        /// <param name="e">异常</param>
        public static void Add(Exception e)
        {
            if (!IsLog) return;
            //忽略线程中止异常
            if (e.Message.IndexOf("正在中止线程") < 0)
            {
                // Each entry starts with a blank line and a dashed separator, followed only by the
                // fields that are present. Of the inner exceptions, only the first one's message
                // is recorded.
                writer.WriteLine();
                writer.WriteLine("--------------------");
                writer.WriteLine("New Exception: {0}", DateTime.Now.ToString());
                if (e.Source != null)
                    writer.WriteLine("Source: {0}", e.Source);
                if (e.TargetSite != null)
                    writer.WriteLine("Target Site: {0}", e.TargetSite.Name);
                if (!string.IsNullOrEmpty(e.HelpLink))
                    writer.WriteLine("HelpLink: {0}", e.HelpLink);
                if (!string.IsNullOrEmpty(e.Message))
                    writer.WriteLine("Exception: {0}", e.Message);
                if (!string.IsNullOrEmpty(e.StackTrace))
                    writer.WriteLine("StackTrace：{0}", e.StackTrace);
                //获取内部异常  
                if (e.InnerException != null)
                    writer.WriteLine("Inner Exception: {0}", e.InnerException.Message);
                // Flushing after each entry puts it on disk at once, so it is kept even if Exit is
                // never called.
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
                if (IsLog)
                {
                    // Any exception from closing, such as a writer that was never opened, is
                    // swallowed by the empty catch.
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
