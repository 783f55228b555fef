/*
 * Starts the WinForms service window FrmMain as a single instance, guarded by a named mutex. The
 * first process to create "TALSAVELService" sets up the error and action logs and hooks both
 * UI-thread and app-domain exception handlers before running the form. A later launch finds the
 * name already taken, shows a notice that the service is already started, and exits. Exceptions
 * that escape startup are written to the error log.
 */
namespace TALSAVEL.Service
{
    using TALSAVEL.Service.BaseClass;
    using System;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            try
            {
                bool flag;
                // The initiallyOwned argument is true, so the creating thread already owns the
                // mutex, and flag is true only for the process that created it.
                Mutex mutex = new Mutex(true, "TALSAVELService", out flag);
                if (flag)
                {
                    LogPrintErrorHelper.InitLogError();
                    LogPrintActionHelper.InitLogAction();
                    // The thread already owns the mutex, so this returns at once and raises its
                    // recursion count to two.
                    mutex.WaitOne();
                    Application.ThreadException += new ThreadExceptionEventHandler(Program.Application_ThreadException);
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(Program.CurrentDomain_UnhandledException);
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new FrmMain());
                    mutex.ReleaseMutex();
                }
                else
                {
                    MessageBox.Show("   服务已经启动！  ");
                    Application.Exit();
                }
            }
            catch (Exception exception)
            {
                LogPrintErrorHelper.Add(exception);
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show("抱歉，您的操作没有能够完成，请再试一次或者联系软件提供商");
            LogUnhandledException(e.ExceptionObject);
        }

        private static void LogUnhandledException(object exceptionobj)
        {
            // The cast assumes the reported object is an Exception.
            LogPrintErrorHelper.Add((Exception)exceptionobj);
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show("抱歉，您的操作没有能够完成，请再试一次或者联系软件提供商");
            LogUnhandledException(e.Exception);
        }
    }
}
