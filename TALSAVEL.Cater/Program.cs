/*
 * Starts the application as a single instance. A named system mutex tells whether another copy is
 * already running, and only the first copy goes on to check the configuration file, set up the
 * error and action logs, hook global exception handlers and run the start form. A second copy
 * shows a notice and exits. Both exception handlers show the same apology and pass the exception
 * to the error log through LogUnhandledException.
 */
using System;
using System.Windows.Forms;
using TALSAVEL.Library;
using System.Threading;
using TALSAVEL.Cater.BaseClass;
using ControlTALSAVEL;
using TALSAVEL.Cater.Properties;

namespace TALSAVEL.Cater
{
    static class Program
    {
        public static TALSAVEL.Cater.UI.FrmStart frmStart;
        public static SoftReg mySoft = new SoftReg();
        public static InstallAction.MachineCode myMachine = new InstallAction.MachineCode();
        public static AESHelper myAESHelper;
        [STAThread]
        static void Main() {
            //创建全局只运行一个互斥
            bool createdNew = false;
            // createdNew is true only for the process that created the named mutex, and with
            // initiallyOwned set to true that process also holds it; later launches see false and
            // take the else branch.
            Mutex mutex = new Mutex(true, "TALSAVELMain", out createdNew);
            //如果是第一次运行，正常执行
            if (createdNew)
            {
                //检查配置文件
                int xmlState = XmlHelper.IsXmlNone();
                // A state of 2 ends startup after the error box, because the rest of the startup
                // sequence is skipped; any other value carries on.
                if (xmlState == 2)
                {
                    TalsavelMsgBox.Show(null, "配置文件异常,请联系软件提供商处理！", "提示", TalsavelMsgBoxIcon.Error, TalsavelMsgBoxButtons.OK);
                }
                else
                {
                    //初始化日志
                    LogErrorHelper.InitLogError();
                    LogActionHelper.InitLogAction();

                    // State 3 is written to the action log, which is why both logs are initialised
                    // before this check.
                    if (xmlState == 3)
                    {
                        LogActionHelper.AddAction("[配置文件]恢复", "", "", "", "成功");
                    }

                    mutex.WaitOne();

                    //Application.ThreadException 事件为应用程序的主线程（thread）捕捉未经处理（handle）的异常提供了一个模式（model）。
                    //为了处理其他线程捕获的异常，可以挂接（hook up）UnhandledException 事件，
                    //这样可以得到应用程序正常运行但是出现意外错误的通知
                    Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException); 
                    // The handlers are attached before Application.Run, so exceptions raised by
                    // the start form and its message loop reach the error log.
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                    //应用XP的显示风格
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    frmStart = new TALSAVEL.Cater.UI.FrmStart();
                    Application.Run(frmStart);
                    //释放互斥
                    mutex.ReleaseMutex();
                }
            }
            else
            {
                //程序已经运行的动作
                MessageBox.Show("  餐饮收银系统已经启动,请稍后... ");
                Application.Exit();
            }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            //表示应用程序无法继续运行，而 CLR 正在终止进程
            MessageBox.Show("抱歉，您的操作没有能够完成，请再试一次或者联系软件提供商");
            LogUnhandledException(e.ExceptionObject);
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show("抱歉，您的操作没有能够完成，请再试一次或者联系软件提供商");
            LogUnhandledException(e.Exception);
        }

        static void LogUnhandledException(Object exceptionobj)
        {
            Exception exception = (Exception)exceptionobj;
            LogErrorHelper.Add(exception);
        }
    }
}
