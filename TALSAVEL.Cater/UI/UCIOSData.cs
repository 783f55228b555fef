/*
 * Builds a data package for the tablet service from the local SQLite database. A button click
 * copies the database into the Rescource folder and deletes its order, payment, purchase and
 * line-user rows. It then has the installed WinRAR zip that folder and copies the archive into the
 * CaterTabletWCFIOS folder. The control is reached through the single shared Instance. The static
 * Power flag, read once at construction, greys out the button. While the work runs, a waiting
 * image replaces the button and its group box is disabled; both are restored on every exit path.
 */
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Common;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    public class UCIOSData : ControlTALSAVEL.TalsavelUC
    {
        private System.ComponentModel.IContainer components = null;
        private ControlTALSAVEL.TalsavelGBox GboxMain;
        private ControlTALSAVEL.TalsavelGlassBtn Btn_CreateData;
        private PictureBox pbWaiting;
        private static UCIOSData instance;
        /// <summary>
        /// Backs Power. Only the constructor reads it, so changing it after Instance exists leaves
        /// the existing control's button unchanged.
        /// </summary>
        private static bool gi = false;
        /// <summary>
        /// Private, so the control is created only through Instance.
        /// </summary>
        private UCIOSData()
        {
            InitializeComponent();
            if (Power)
            {
                this.Btn_CreateData.Enabled = false;
                this.Btn_CreateData.Image = TALSAVEL.Cater.Properties.Resources.db_backup_off;
            }
            this.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// 权限(true：限制该功能)
        /// </summary>
        public static bool Power
        {
            get { return gi; }
            set { gi = value; }
        }
        public static UCIOSData Instance
        {
            get
            {
                // Created lazily on first read, without locking. Setting Instance to null makes
                // the next read build a fresh control.
                if (instance == null)
                {
                    instance = new UCIOSData();
                }

                return UCIOSData.instance;
            }
            set { UCIOSData.instance = value; }
        }
        /// <summary>
        /// All paths are plain concatenations, so rootPath must end with a separator; with rootPath
        /// "D:\Cater\", sourceCater is "D:\Cater\SqliteData\Cater.db3". They are fixed when the
        /// control is constructed.
        /// </summary>
        string rootPath = BaseManager.rootPath;
        string sourceFile = BaseManager.rootPath + "Rescource\\rescource.zip";
        string targetFile = BaseManager.rootPath + "CaterTabletWCFIOS\\rescource.zip";
        string sourceCater = BaseManager.rootPath + "SqliteData\\Cater.db3";
        string targetCater = BaseManager.rootPath + "Rescource\\Cater.db3";
        private void Btn_CreateData_Click(object sender, EventArgs e)
        {
            Btn_CreateData.Enabled = false;
            this.Btn_CreateData.Image = TALSAVEL.Cater.Properties.Resources.db_backup_off;
            pbWaiting.Visible = true;
            // Disabling the group box blocks a second click while the package is being built.
            pbWaiting.Parent.Enabled = false;
            DirectoryInfo dirTarget = new DirectoryInfo(Path.Combine(rootPath, "CaterTabletWCFIOS\\"));
            if (!dirTarget.Exists)
            {
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                Btn_CreateData.Enabled = true;
                this.Btn_CreateData.Image = TALSAVEL.Cater.Properties.Resources.db_backup;
                // Nothing has been touched yet when either check fails; the UI is restored and a
                // message is shown on the button.
                BaseManager.ControlInfo(Btn_CreateData, "文件夹[CaterTabletWCFIOS]不存在,请联系软件提供商处理！");
            }
            else if (!ExistsWinRAR())
            {
                pbWaiting.Visible = false;
                pbWaiting.Parent.Enabled = true;
                Btn_CreateData.Enabled = true;
                this.Btn_CreateData.Image = TALSAVEL.Cater.Properties.Resources.db_backup;
                BaseManager.ControlInfo(Btn_CreateData, "请先安装压缩软件或联系软件提供商处理！");
            }
            else
            {
                try
                {
                    // The old archive sits inside the Rescource folder that gets zipped with *.*.
                    // Removing it keeps it out of the new archive and stops WinRAR's add command
                    // from appending to it.
                    if (File.Exists(sourceFile))
                    {
                        File.Delete(sourceFile);
                    }
                    if (File.Exists(targetCater))
                    {
                        File.Delete(targetCater);
                    }
                    if (File.Exists(targetFile))
                    {
                        File.Delete(targetFile);
                    }
                    //复制文件
                    File.Copy(sourceCater, targetCater, true);
                    //清空数据
                    int VarRes = ExecuteSql(targetCater, @"delete from OrderFood;delete from OrderFoodB;
delete from OrderPayWay;delete from OrderPayWayB;
delete from Orders;delete from OrdersB;
delete from DrinkPurchases;delete from LineUser;VACUUM;");
                    //压缩文件
                    CompressRAR(BaseManager.rootPath + "Rescource\\*.*", BaseManager.rootPath + "Rescource", "rescource.zip");
                    //复制文件
                    File.Copy(sourceFile, targetFile, true);
                    pbWaiting.Visible = false;
                    pbWaiting.Parent.Enabled = true;
                    Btn_CreateData.Enabled = true;
                    this.Btn_CreateData.Image = TALSAVEL.Cater.Properties.Resources.db_backup;
                    BaseManager.ControlInfo(Btn_CreateData, "平板数据生成成功！");
                }
                catch (Exception ex)
                {
                    // Any failure from the deletes, the copies, the SQL or WinRAR ends here: it is
                    // logged and shown, and the button comes back.
                    pbWaiting.Visible = false;
                    pbWaiting.Parent.Enabled = true;
                    LogErrorHelper.Add(ex);
                    MessageBox.Show(ex.Message);
                    Btn_CreateData.Enabled = true;
                    this.Btn_CreateData.Image = TALSAVEL.Cater.Properties.Resources.db_backup;
                }
            }
        }

        /// <summary>
        /// Opens the database file named by SQLConn and runs the whole multi-statement string as
        /// one command. An SQLiteException is rethrown as a plain Exception carrying only its
        /// message.
        /// </summary>
        private int ExecuteSql(string SQLConn, string SQLString)
        {
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + SQLConn))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (System.Data.SQLite.SQLiteException e)
                    {
                        connection.Close();
                        throw new Exception(e.Message);
                    }
                }
            }
        }

        /// <summary> 
        /// 判断是否已经安装winrar软件 
        /// </summary> 
        /// <returns></returns> 
        private bool ExistsWinRAR()
        {
            // The App Paths key's default value holds WinRAR's executable path. The result is true
            // only when the key exists and that value is non-empty.
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WinRAR.exe");
            if (reg == null)
                return false;
            if (!(String.IsNullOrEmpty(Convert.ToString(reg.GetValue("")))))
                return true;
            else
                return false;
        }
        /// <summary> 
        /// 压缩操作 
        /// </summary> 
        /// <param name="path">需要压缩的文件路径 完整路径（C:\file）</param> 
        /// <param name="rarPath">压缩包生成的路径 </param> 
        /// <param name="rarName">压缩包名称</param> 
        /// <returns></returns> 
        private void CompressRAR(string path, string rarPath, string rarName)
        {
            try
            {
                string _WinRARPath;
                Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WinRAR.exe");
                object o = reg.GetValue("");
                _WinRARPath = o.ToString();
                reg.Close();
                // Quoting keeps a rootPath containing spaces as one argument.
                path = "\"" + path + "\"";
                string argument = " a " + rarName + " " + path + " -ep1 -o+ -inul -ibck";
                System.Diagnostics.ProcessStartInfo process = new System.Diagnostics.ProcessStartInfo();
                process.FileName = _WinRARPath;
                process.Arguments = argument;
                process.WorkingDirectory = rarPath;
                System.Diagnostics.Process pro = new System.Diagnostics.Process();
                pro.StartInfo = process;
                pro.Start();
                // Blocks the UI thread until WinRAR exits, so the following File.Copy sees the
                // finished archive.
                pro.WaitForExit();
                pro.Close();
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                // The error is logged here and logged again by the click handler's catch.
                throw ex;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// pbWaiting is placed over the button's area and starts hidden; the click handler shows it
        /// only while work runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.GboxMain = new ControlTALSAVEL.TalsavelGBox();
            this.Btn_CreateData = new ControlTALSAVEL.TalsavelGlassBtn();
            this.pbWaiting = new System.Windows.Forms.PictureBox();
            this.GboxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_CreateData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // GboxMain
            // 
            this.GboxMain.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GboxMain.BackColor = System.Drawing.Color.Transparent;
            this.GboxMain.Controls.Add(this.pbWaiting);
            this.GboxMain.Controls.Add(this.Btn_CreateData);
            this.GboxMain.Location = new System.Drawing.Point(265, 106);
            this.GboxMain.Name = "GboxMain";
            this.GboxMain.Size = new System.Drawing.Size(333, 166);
            this.GboxMain.TabIndex = 1;
            this.GboxMain.TabStop = false;
            this.GboxMain.Text = "平板数据生成";
            // 
            // Btn_CreateData
            // 
            this.Btn_CreateData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_CreateData.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CreateData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_CreateData.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_CreateData.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Btn_CreateData.Image = TALSAVEL.Cater.Properties.Resources.db_backup;
            this.Btn_CreateData.Location = new System.Drawing.Point(98, 58);
            this.Btn_CreateData.Name = "Btn_CreateData";
            this.Btn_CreateData.Size = new System.Drawing.Size(136, 51);
            this.Btn_CreateData.TabIndex = 2;
            this.Btn_CreateData.TabStop = false;
            this.Btn_CreateData.Text = "平板数据生成";
            this.Btn_CreateData.ToolTipText = null;
            this.Btn_CreateData.Click += new System.EventHandler(this.Btn_CreateData_Click);
            // 
            //pbWaiting
            // 
            this.pbWaiting.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.pbWaiting.Image = TALSAVEL.Cater.Properties.Resources.Loading1;
            this.pbWaiting.Location = new System.Drawing.Point(84, 58);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(165, 50);
            this.pbWaiting.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbWaiting.TabIndex = 146;
            this.pbWaiting.TabStop = false;
            this.pbWaiting.Visible = false;
            // 
            // UCIOSData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.GboxMain);
            this.Name = "UCIOSData";
            this.Size = new System.Drawing.Size(862, 529);
            this.GboxMain.ResumeLayout(false);
            this.GboxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_CreateData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaiting)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
