/*
 * Runs the client updater: a background thread checks versions, downloads each new file from the
 * service into the Update folder, then an asynchronous setup step kills the running client
 * processes and copies the files into place. When setup finishes, a callback applies the optional
 * SQL, config and delete scripts, records the new version in the station table and local config,
 * empties the Update folder and starts the client. m_Files and m_intFilesCount are filled by the
 * download step and read by the setup step, so setup only runs after downloads. Any failure before
 * setup, or a disabled update flag, starts the client unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TALSAVEL.Update.BaseClass;
using System.Diagnostics;
using System.Threading;
using TALSAVEL.Cater.Update.BLL;
using TALSAVEL.Cater.Model;


namespace TALSAVEL.Update
{
    public partial class FrmAutoUpdate : Form
    {

        private int m_AllFileSize; //全局总文件大小  
        /// <summary>
        /// Set from the server's file list and reused by StartSetup as its copy count; stays 0 when
        /// the list is null, so setup then copies nothing.
        /// </summary>
        private int m_intFilesCount = 0;//下载文件数目 
        /// <summary>
        /// Size of the last downloaded file in whole kilobytes (3000 bytes gives 2), added to
        /// m_downedFileSize by subPrgBar.
        /// </summary>
        int m_downingFileSize;//正在下载的文件大小
        int m_downedFileSize;//已经下载的文件大小
        private string[] m_Files = null;//文件列表                     

        /// <summary>
        /// Started by the Load handler and aborted when the form closes.
        /// </summary>
        Thread DownThread = null;

        /// <summary>
        /// Its Edit runs an array of SQL statements and returns "ok" on success, which
        /// TalsavelMainStarted records in the config.
        /// </summary>
        Sys_StationBLL sys_StationBLL = new Sys_StationBLL();

        public FrmAutoUpdate()
        {
            InitializeComponent();
        }

        private void FrmAutoUpdate_Load(object sender, EventArgs e)
        {            
            // Centers the form in the primary screen's working area, e.g. a 1920-wide area and a
            // 400-wide form give Left 760.
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            this.Icon = Properties.Resources.update;
            // The update runs off the UI thread so the form stays responsive; every control change
            // from it goes through BeginInvoke.
            DownThread = new Thread(new ThreadStart(StartUpdate));
            DownThread.Start();
        }

        private void FrmAutoUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Each shutdown step sits in one try whose exceptions are ignored, so a failure in
                // any of them never blocks closing.
                LogErrorHelper.Exit();
                BaseManager.ws.Close();
                DownThread.Abort();
            }
            catch { }
        }

        private void StartUpdate()
        {
            // Only the value "1" enables updating; any other value launches the client directly.
            string ss = XmlHelper.GetXmlValue("IsUploadData");
            if (ss == "1")
            {
                try
                {
                    // Marks step 1 red and fills both version labels on the UI thread.
                    this.BeginInvoke(new EventHandler(UpdateUI), (lblLink as object), EventArgs.Empty);
                    // Versions are compared as numbers, e.g. "1.5" and "1.6" give 1.5 < 1.6 and
                    // the download runs; an unparsable value throws and lands in the catch below.
                    if (double.Parse(BaseManager.m_strLocalVer) < double.Parse(BaseManager.m_strServerVer))
                    {
                        this.BeginInvoke(new EventHandler(UpdateUI), (lblDownLoad as object), EventArgs.Empty);
                        // A null list skips downloading but still falls through to the setup step.
                        m_Files = BaseManager.ws.NewFiles();  //文件列表                

                        if (m_Files != null)
                        {                        
                            m_AllFileSize = BaseManager.ws.AllFileSize(); //全局总文件大小                
                            m_intFilesCount = m_Files.Length; //下载文件数目 
                            for (int i = 0; i <= m_intFilesCount - 1; i++)
                            {
                                // Each file is saved first, then its size is added to the progress
                                // total.
                                DownFile(m_Files[i]);
                                subPrgBar();
                            }
                        }
                    }
                    else 
                    {
                        TalsavelMainStartDirect();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in checking or downloading is logged and the client starts
                    // without updating.
                    LogErrorHelper.Add(ex);
                    TalsavelMainStartDirect();
                    return;
                }
                this.BeginInvoke(new EventHandler(UpdateUI), (lblStartExe as object), EventArgs.Empty);

                SoftWareSetup setup = StartSetup;
                // StartSetup runs asynchronously; the delegate itself is passed as state so the
                // callback can call EndInvoke and see setup's exceptions.
                setup.BeginInvoke(new AsyncCallback(TalsavelMainStarted), setup);
            }
            else
            {
                TalsavelMainStartDirect();
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        private void DownFile(string fileName)
        {
            // The whole file arrives as one byte array, held fully in memory before writing.
            byte[] bytes = BaseManager.ws.GetNewFile(fileName);
            m_downingFileSize = bytes.Length / 1024;
            string newPath = Path.Combine(BaseManager.rootPath, "Update\\");
            FileStream fs;
            if (!Directory.Exists(newPath))
            {
                Directory.CreateDirectory(newPath);
            }
            newPath = Path.Combine(newPath, fileName);
            // An old copy is removed first because FileMode.CreateNew throws when the file already
            // exists.
            if (File.Exists(newPath))
            {
                File.Delete(newPath);
            }
            fs = new FileStream(newPath, FileMode.CreateNew);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
        }

        //安装
        private void StartSetup()
        {
            // Running client processes are killed so their files can be overwritten; the
            // one-second sleep gives them time to exit.
            foreach (string name in new string[] { "TALSAVEL.Cater", "WX", "TALSAVEL.Service" })
            {
                foreach (Process p in Process.GetProcessesByName(name))
                {
                    p.Kill();
                }
            }
            Thread.Sleep(1000);

            for (int i = 0; i <= m_intFilesCount - 1; i++)
            {
                string newPath = string.Empty;
                // Names containing "0.csv" after the first character go to the Template folder,
                // e.g. "menu0.csv" becomes Template\menu0.csv; every other name lands in the root.
                if (m_Files[i].IndexOf("0.csv") > 0)
                {       
                    newPath = BaseManager.rootPath + "Template\\" + m_Files[i];
                }
                else
                {
                    newPath = BaseManager.rootPath + m_Files[i];
                }
                string updatePath = BaseManager.rootPath + "Update\\" + m_Files[i];
                // The target is removed before copying from the Update folder; a missing
                // downloaded file makes File.Copy throw, which EndInvoke passes to the callback.
                if (File.Exists(newPath))
                {
                    File.Delete(newPath);
                }
                File.Copy(updatePath,newPath, true);
            }
        }

        private void UpdateUI(object sender, EventArgs e)
        {
            // The sender is the step label to highlight; version labels are refreshed on every
            // call.
            Label brush = sender as Label;
            brush.ForeColor = System.Drawing.Color.Red;
            lblLocalVer.Text = BaseManager.m_strLocalVer;
            lblServerVer.Text = BaseManager.m_strServerVer;
        }

        private void OnShowMessage(object sender, EventArgs e)
        {
            // Shows the sender's text, then closes the form after a short pause.
            MessageBox.Show(this, sender.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            System.Threading.Thread.Sleep(100);
            this.Close();
        }

        /// <summary>
        /// 显示更新进度
        /// </summary>
        private void InvokePrgBar()
        {
            if (prgBar.Value < 100)
            {
                // Integer percentage of downloaded size over total, e.g. 512 of 2048 gives 25; the
                // guard stops updates once the bar reaches 100.
                prgBar.Value = 100 * m_downedFileSize / m_AllFileSize;
                this.prgBar.Update();
            }
        }

        /// <summary>
        /// 通知进度条更新
        /// </summary>
        private void subPrgBar()
        {
            // Adds the just-written file's size, then posts a progress refresh to the UI thread
            // after 100 ms; the loop repeats while the server total is below the running sum.
            this.m_downedFileSize += m_downingFileSize;
            do
            {
                System.Threading.Thread.Sleep(100);
                MethodInvoker mi = new MethodInvoker(InvokePrgBar);
                this.BeginInvoke(mi);
            } while (m_AllFileSize < m_downedFileSize);
        }

        #region 非更新工作
        /// <summary>
        /// 启动CZR系统
        /// </summary>
        private void TalsavelMainStartDirect()
        {
            // Launches the client only if its executable exists, then closes the form and ends the
            // application either way.
            string talsavelPath = BaseManager.rootPath + "TALSAVEL.Cater.exe";
            if (File.Exists(talsavelPath))
            {
                Process.Start(talsavelPath);
            }
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// CZR系统已经启动 
        /// </summary>
        /// <param name="ar"></param>
        private void TalsavelMainStarted(IAsyncResult ar)
        {
            // Runs on a pool thread after StartSetup ends; the post-setup steps below happen in
            // this order, each gated by its script file's presence.
            if (ar.IsCompleted)
            {
                try
                {
                    try
                    {
                        ((SoftWareSetup)ar.AsyncState).EndInvoke(ar);
                    }
                    catch (Exception ex)
                    {
                        // The setup failed (a file could not be copied): nothing more is run or
                        // recorded, and the client is started as it is.
                        LogErrorHelper.Add(ex);
                        TalsavelMainStartDirect();
                        return;
                    }
                    string catersqlupdatepath = BaseManager.rootPath + "catersqlupdate.sql";
                    //数据库更新语句
                    if (File.Exists(catersqlupdatepath))
                    {
                        // An empty array means the script produced no usable statements, recorded
                        // as -1; a run returning "ok" records 1, anything else 0.
                        object[] sqlsArray = SqlScript(catersqlupdatepath);
                        if (sqlsArray.Length > 0)
                        {
                            if (sys_StationBLL.Edit(sqlsArray).Equals("ok"))
                            {
                                XmlHelper.SetXmlValue("CaterSqlUpdate", "1");
                            }
                            else 
                            {
                                XmlHelper.SetXmlValue("CaterSqlUpdate", "0");
                            }                            
                        }
                        else 
                        {
                            XmlHelper.SetXmlValue("CaterSqlUpdate", "-1");
                        }
                        // The script is deleted after one attempt whatever the result, so it never
                        // runs twice.
                        File.Delete(catersqlupdatepath);
                    }
                    else 
                    {
                        XmlHelper.SetXmlValue("CaterSqlUpdate", "-1");
                    }

                    string caterxmlupdatepath = BaseManager.rootPath + "caterxmlupdate.txt";
                    //配置文件内容更新文本
                    if (File.Exists(caterxmlupdatepath))
                    {
                        // Config changes apply only after a successful setup, and the script file
                        // is removed afterwards.
                        XmlScript(caterxmlupdatepath);
                        File.Delete(caterxmlupdatepath);
                    } 
               
                    string caterfiledeletepath = BaseManager.rootPath + "caterfiledelete.txt";//删除文件文本
                    if (File.Exists(caterfiledeletepath))
                    {
                        DelScript(caterfiledeletepath);
                        File.Delete(caterfiledeletepath);
                    }

                    //终端站点详情记录版本更新记录
                    string[] shellSQL = { "update Sys_Station set VersionNum='" + (BaseManager.m_strServerVer ?? string.Empty).Replace("'", "''") +"';" };
                    // The server version is embedded with single quotes doubled, e.g. 1.2'a
                    // becomes 1.2''a, so it stays one SQL string literal.
                    sys_StationBLL.Edit(shellSQL);

                    // Reports the station's details after the version record is written.
                    BaseManager.StationUpload();

                    //更新客户端配置
                    XmlHelper.SetXmlValue("ClientVersionNum", BaseManager.m_strServerVer);
                    // The local config records the server's version and build time, so the next
                    // comparison sees the client as current.
                    XmlHelper.SetXmlValue("ClientVersionBuildTime", BaseManager.m_strServerVerBuildTime);
                    // A trial type becomes the full version type after an update, and the demo
                    // type becomes the test type.
                    if (XmlHelper.GetXmlValue("ClientVersionType") == "试用版")
                    {
                        XmlHelper.SetXmlValue("ClientVersionType", "正式版");
                    }
                    if (XmlHelper.GetXmlValue("ClientVersionType") == "演示版")
                    {
                        XmlHelper.SetXmlValue("ClientVersionType", "测试版");
                    }
                    //清空Update下所有文件
                    DeleteFolderFile(BaseManager.rootPath + "Update\\");
                    //启动CZRCater
                    string talsavelPath = BaseManager.rootPath + "TALSAVEL.Cater.exe";
                    if (File.Exists(talsavelPath))
                    {
                        Process.Start(talsavelPath);
                    }
                    // Exits without closing the form, since this callback runs off the UI thread.
                    Application.Exit();
                }
                catch (Exception e)
                {
                    // A failure after setup is only logged; the client is not started from here.
                    LogErrorHelper.Add(e);
                }
            }
        }

        /// <summary>
        /// 清空所有文件
        /// </summary>
        /// <param name="dir"></param>
        private void DeleteFolderFile(string dir)
        {
            if (Directory.Exists(dir)) //如果存在这个文件夹则清空其中的文件 
            {
                foreach (string d in Directory.GetFileSystemEntries(dir))
                {
                    // Only entries directly in the folder are removed; nothing is recursed.
                    File.Delete(d);     //直接删除其中的所有文件  
                }
            }
        }

        /// <summary>
        /// 更新数据库脚本
        /// </summary>
        /// <param name="sqlFile"></param>
        private object[] SqlScript(string sqlFile)
        {
            List<string> sqlList = new List<string>();
            int nSucceedBatches = 0;
            int nFailureBatches = 0;

            using (StreamReader sqlReader = new StreamReader(sqlFile))
            {
                string line;
                char chTrimChar = ' ';
                string sqlBatchRowsSeperator = "\r\n";
                string sqlBatchRowSeperator = ";";
                string rem_1 = "/";
                string rem_2 = "-";
                string sqlBatch = string.Empty;

                // Lines are joined into batches with CRLF until one ends with ";", e.g. "update A"
                // then "set b=1;" gives "update A\r\nset b=1;".
                while ((line = sqlReader.ReadLine()) != null)
                {
                    if (line.StartsWith(rem_1) || line.StartsWith(rem_2)) continue;
                    // Trailing spaces are trimmed so a ";" followed by spaces still ends the
                    // batch.
                    line = line.TrimEnd(chTrimChar);
                    sqlBatch += line;
                    if (sqlBatch.EndsWith(sqlBatchRowSeperator))
                    {
                        try
                        {
                            nSucceedBatches++;
                            sqlList.Add(sqlBatch);
                        }
                        catch (Exception ex)
                        {
                            nFailureBatches++;
                            LogErrorHelper.Add(ex);
                        }
                        sqlBatch = string.Empty; // clear the buffer
                    }
                    else
                    {
                        if (sqlBatch.Length > 0)
                            sqlBatch += sqlBatchRowsSeperator;
                    }
                }
            }

            // The list is emptied when nothing was added, when failures are nonzero but fewer than
            // successes, or when both counts match; e.g. 3 successes and 0 failures return all 3.
            if (nSucceedBatches == 0 && nFailureBatches == 0)
            {
                sqlList = new List<string>();
            }
            else if (nSucceedBatches > nFailureBatches && nFailureBatches > 0)
            {
                sqlList = new List<string>();
            }
            else if (nSucceedBatches == nFailureBatches)
            {
                sqlList = new List<string>();
            }
            return sqlList.ToArray();
        }

        /// <summary>
        /// 配置文件的内容
        /// </summary>
        /// <param name="xmlFile"></param>
        private void XmlScript(string xmlFile)
        {
            using (StreamReader sqlReader = new StreamReader(xmlFile))
            {
                string line;
                char chTrimChar = ' ';
                string[] seperator = new string[] { "," };
                while ((line = sqlReader.ReadLine()) != null)
                {
                    line = line.TrimEnd(chTrimChar);
                    // Each line holds a key and value separated by commas, with empty pieces
                    // dropped: "ShopName,Main" sets ShopName, "a,,b" sets a to b, and "a,b,c" is
                    // ignored.
                    string[] arrayStr = line.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                    if (arrayStr.Length == 2)
                    {
                        XmlHelper.SetXmlValue(arrayStr[0].ToString(), arrayStr[1].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 删除指定的文件文本
        /// </summary>
        /// <param name="delFile"></param>
        private void DelScript(string delFile)
        {
            using (StreamReader sqlReader = new StreamReader(delFile))
            {
                string line;
                char chTrimChar = ' ';
                string path = BaseManager.rootPath;                
                while ((line = sqlReader.ReadLine()) != null)
                {
                    line = line.TrimEnd(chTrimChar);
                    // Each line is a path relative to the install root, e.g. "old.dll" checks
                    // rootPath + "old.dll"; files that don't exist are skipped.
                    if (File.Exists(path+line))
                    {
                        File.Delete(path+line);
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Delegate type used to run StartSetup asynchronously and recover its exceptions with
        /// EndInvoke.
        /// </summary>
        private delegate void SoftWareSetup();
    }


}
