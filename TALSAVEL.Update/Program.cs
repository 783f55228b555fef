/*
 * Acts as a single-instance launcher. It checks the config file, refuses to start while
 * TALSAVEL.Cater is running, and then decides between showing the update form and starting
 * TALSAVEL.Cater.exe directly. When IsUploadData is "1", it compares the local ClientVersionNum
 * with the server's version and stores the service client and both version strings in
 * BaseManager's static fields before FrmAutoUpdate runs. A timeout or communication failure while
 * talking to the service falls back to starting the main program.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ServiceModel;
using TALSAVEL.Update.BaseClass;
using System.Diagnostics;
using System.IO;

namespace TALSAVEL.Update
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {         
            bool createdNew;
            // With initiallyOwned true, the creating thread owns the mutex. A second launcher sees
            // createdNew false and goes straight to the final else, which exits silently.
            Mutex mt = new Mutex(true, "TALSAVELUpdate", out createdNew);
            if (createdNew == true)
            {
                // IsXmlNone returns 0 when the main file loads, 3 when it was restored from the
                // backup, and 2 when neither is usable. Only 2 stops here.
                int icheckXmlFile = XmlHelper.IsXmlNone();
                if (icheckXmlFile == 2)
                {
                    MessageBox.Show("配置文件异常,请联系软件提供商处理！");
                    return;
                }

                bool isrunning = Process.GetProcessesByName("TALSAVEL.Cater").Length > 0;
                if (isrunning)
                {
                    MessageBox.Show("  餐饮收银系统已经启动,请稍后... ");
                    Application.Exit();
                    return;
                }

                // Logs are set up only after the config and running-process checks, so those two
                // exits record nothing.
                LogErrorHelper.InitLogError();
                LogActionHelper.InitLogAction();

                if (icheckXmlFile == 3)
                {
                    LogActionHelper.AddAction("[配置文件]恢复", "","","","成功");
                }                

                //更新数据
                if (XmlHelper.GetXmlValue("IsUploadData") == "1")
                {
                    // Only timeout and communication exceptions clear this flag. Any other
                    // exception, such as a FormatException from double.Parse, leaves Main without
                    // starting the main program.
                    bool Endupdate = true;
                    try
                    {
                        BaseManager.m_strLocalVer = XmlHelper.GetXmlValue("ClientVersionNum");

                        BaseManager.ws = new TalsavelServicesClient("MyTalsavelServices");
                        BaseManager.m_strServerVer = BaseManager.ws.ServerVersion(); //获取服务器版本信息
                        BaseManager.m_strServerVerBuildTime = BaseManager.ws.ServerVersionBuildTime();

                        // Versions compare as numbers, not as strings. For example, local "1.5"
                        // against server "1.10" gives 1.5 < 1.1, which is false, so no update
                        // runs. A ClientVersionNum key missing from an existing file reads as
                        // "9999".
                        if (double.Parse(BaseManager.m_strLocalVer) < double.Parse(BaseManager.m_strServerVer))
                        {
                            // This thread already owns the mutex from its creation, so WaitOne
                            // returns at once. The ReleaseMutex after Run releases only this
                            // second acquisition.
                            mt.WaitOne();
                            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException); 
                            Application.EnableVisualStyles();
                            Application.SetCompatibleTextRenderingDefault(false);
                            // Blocks until the update form closes.
                            Application.Run(new FrmAutoUpdate());
                            mt.ReleaseMutex();
                        }
                        else
                        {
                            BaseManager.ws.Close();
                            string talsavelPath = BaseManager.rootPath + "TALSAVEL.Cater.exe";
                            if (File.Exists(talsavelPath))
                            {
                                Process.Start(talsavelPath);
                            }
                            Application.Exit();
                        }
                    }
                    catch (TimeoutException timeEx)
                    {
                        Endupdate = false;
                        LogErrorHelper.Add(timeEx);
                        // The channel may be faulted after these exceptions, so it is aborted
                        // rather than closed.
                        BaseManager.ws.Abort();                        
                    }
                    catch (System.ServiceModel.CommunicationException commEx)
                    {
                        Endupdate = false;
                        LogErrorHelper.Add(commEx);
                        BaseManager.ws.Abort();                        
                    }
                    finally
                    {
                        // Runs after either caught exception, so a failed server check still
                        // starts the main program.
                        if (!Endupdate)
                        {
                            string talsavelPath = BaseManager.rootPath + "TALSAVEL.Cater.exe";
                            if (File.Exists(talsavelPath))
                            {
                                Process.Start(talsavelPath);
                            }
                            Application.Exit();
                        }
                    }
                }
                else
                {
                    // Any IsUploadData value other than "1" skips the version check, including the
                    // "0" that a failed station upload writes.
                    string talsavelPath = BaseManager.rootPath + "TALSAVEL.Cater.exe";
                    if (File.Exists(talsavelPath))
                    {
                        Process.Start(talsavelPath);
                    }
                    Application.Exit();
                }               
            }
            else 
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// 处理当前应用程序域异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show("抱歉，您的操作没有能够完成，请再试一次或者联系软件提供商");
            LogUnhandledException(e.ExceptionObject);
        }

        /// <summary>
        /// 处理应用程序线程异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {            
            MessageBox.Show("抱歉，您的操作没有能够完成，请再试一次或者联系软件提供商");
            LogUnhandledException(e.Exception);
        }        

        /// <summary>
        /// 记录异常信息
        /// </summary>
        /// <param name="exceptionobj"></param>
        static void LogUnhandledException(object exceptionobj)
        {
            // An exception object that is not an Exception reaches LogErrorHelper.Add as null.
            LogErrorHelper.Add(exceptionobj as Exception);
        }

    }
}
