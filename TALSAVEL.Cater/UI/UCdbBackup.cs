/*
 * A single shared user control that backs up the SQLite database file by copying it into a
 * DBBackUP folder, and restores it by copying a chosen backup back over it. The Backup and Restore
 * buttons only switch the group box into a mode: the remark box is shown for backup, and the file
 * list is shown for restore. Btn_OK then runs backup or restore depending on whether the file list
 * is visible. BackToInit narrows the box and hides the progress UI after a backup or on cancel,
 * while a restore ends by stopping helper processes, closing the main program and starting an
 * updater.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using ControlTALSAVEL;

namespace TALSAVEL.Cater.UI
{
    public partial class UCdbBackup : TalsavelUC
    {
        /// <summary>
        /// Built lazily by the first read of Instance and reused on every later read.
        /// </summary>
        private static UCdbBackup instance;
        /// <summary>
        /// Backing field for Power; it is read only by the constructor, so it must be set before
        /// the first Instance read to take effect.
        /// </summary>
        private static bool gd;
        /// <summary>
        /// Evaluated once, when the instance is constructed; every backup, database and list path
        /// below is combined from it.
        /// </summary>
        private string rootPath = BaseManager.rootPath;//获取根目录

        private UCdbBackup()
        {
            InitializeComponent();
            // Power true disables both buttons and swaps in the "off" images; since this runs only
            // here, changing Power later leaves an existing instance unchanged.
            if (Power)
            {
                this.Btn_BackUp.Enabled = false;
                this.Btn_BackUp.Image = Properties.Resources.db_backup_off;
                this.Btn_Restore.Enabled = false;
                this.Btn_Restore.Image = Properties.Resources.db_restore_off;
            }
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 权限验证标识
        /// </summary>
        public static bool Power
        {
            get { return gd; }
            set { gd = value; }
        }

        /// <summary>
        /// 单子实例化
        /// </summary>
        public static UCdbBackup Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCdbBackup();
                }
                return instance;
            }
            // Assigning null makes the next read build a new control, which reads Power again.
            set { instance = value; }
        }

        /// <summary>
        /// 备份
        /// </summary>
        private void Btn_BackUp_Click(object sender, EventArgs e)
        {
            try
            {
                this.Txt_Remark.Text = "";
                this.Lbl_Remark.Visible = true;
                this.Txt_Remark.Visible = true;
                lbo_Files.Visible = false;
                // The designer places the remark and file list at x 349 and beyond, so widening
                // from 333 to 593 is what reveals them.
                this.GboxMain.Size = new Size(593, 201);
                // Centers the box in the host form, e.g. form width 1000 gives Left = (1000 - 593)
                // / 2 = 203; FindForm returns null when the control has no form, and the resulting
                // exception lands in the catch.
                this.GboxMain.Left = (this.FindForm().Width - this.GboxMain.Width) / 2;
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 还原
        /// </summary>
        private void Btn_Restore_Click(object sender, EventArgs e)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(Path.Combine(rootPath, @"DBBackUP\"));
                if (dir.Exists)
                {
                    BindListBox(dir);
                }
                else
                {
                    // Returns before widening, so the control stays in its previous mode when no
                    // backup folder exists.
                    BaseManager.ControlInfo(Btn_Restore, "请先进行数据备份，再进行此操作！");
                    return;
                }
                this.Lbl_Remark.Visible = false;
                this.Txt_Remark.Visible = false;
                lbo_Files.Visible = true;
                this.GboxMain.Size = new Size(593, 201);
                this.GboxMain.Left = (this.FindForm().Width - this.GboxMain.Width) / 2;
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // List visibility is the only mode flag: Btn_Restore shows the list, Btn_BackUp
                // hides it.
                if (lbo_Files.Visible)
                {
                    if (lbo_Files.SelectedItems.Count > 0)
                    {
                        DialogResult dr = ControlTALSAVEL.TalsavelMsgBox.Show(null, "你确定要还原指定的备份文件吗？\n\r此操作将不可撤销！",
                    "提示信息", ControlTALSAVEL.TalsavelMsgBoxIcon.Question, ControlTALSAVEL.TalsavelMsgBoxButtons.OKCancel);
                        if (dr == DialogResult.OK)
                        {
                            // SelectedValue is the filePath column, the full file name with prefix
                            // and extension, so only one file is restored even when several are
                            // selected.
                            string backUpPath = Path.Combine(rootPath, @"DBBackUP\" + lbo_Files.SelectedValue.ToString());
                            string dbPath = Path.Combine(rootPath, @"SqliteData\Cater.db3");
                            lblStatus.Visible = true;
                            pbStatus.Visible = true;
                            lblStatus.Text = "正在还原数据库,请稍后...";
                            // Progress values are fixed steps rather than measured progress; the
                            // copy and sleeps all run on the UI thread.
                            pbStatus.Value = 50;
                            // Overwrite is true, so the live database file is replaced in place.
                            File.Copy(backUpPath, dbPath, true);
                            System.Threading.Thread.Sleep(500);
                            pbStatus.Value = 90;
                            System.Threading.Thread.Sleep(500);
                            pbStatus.Value = 100;
                            System.Threading.Thread.Sleep(100);
                            lblStatus.Text = "还原成功！";
                            // Each name kills only the first matching process.
                            //打开的外部进程及微信服务程序
                            foreach (string name in new string[] { "WX", "TALSAVEL.Service" })
                            {
                                foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcessesByName(name))
                                {
                                    p.Kill();
                                    break;
                                }
                            }
                            //关闭主程序
                            BaseManager.CloseEvent();
                            //重启更新程序
                            string updatePath = BaseManager.rootPath + "TALSAVEL.Update.exe";
                            // The updater is started only if its exe exists, and only after the
                            // close request and a one-second pause.
                            if (File.Exists(updatePath))
                            {
                                System.Threading.Thread.Sleep(1000);
                                System.Diagnostics.Process.Start(updatePath);
                            }
                        }
                    }
                    else
                    {
                        BaseManager.ControlInfo(Btn_OK, "请选择列表中文件进行还原！");
                        return;
                    }
                }
                else
                {
                    string sourcePath = Path.Combine(rootPath, @"SqliteData\Cater.db3");
                    if (File.Exists(sourcePath))
                    {
                        // Yields names like Cater_<14-digit stamp>note.db3 for remark "note";
                        // copying with overwrite false throws if a file with that name already
                        // exists, which the catch reports.
                        string backupPath = Path.Combine(rootPath, @"DBBackUP\Cater_" + DateTime.Now.ToString("yyyyMMddHHmmss") + Txt_Remark.Text.Trim() + ".db3");
                        DirectoryInfo dir = new DirectoryInfo(Path.Combine(rootPath, @"DBBackUP\"));
                        if (!dir.Exists)
                        {
                            dir.Create();
                        }
                        lblStatus.Visible = true;
                        pbStatus.Visible = true;
                        lblStatus.Text = "正在备份数据库,请稍后...";
                        pbStatus.Value = 50;
                        File.Copy(sourcePath, backupPath, false);
                        System.Threading.Thread.Sleep(500);
                        pbStatus.Value = 90;
                        System.Threading.Thread.Sleep(500);
                        pbStatus.Value = 100;
                        // Rebinds the list so a later switch to restore mode already contains the
                        // new file.
                        BindListBox(new DirectoryInfo(Path.Combine(rootPath, @"DBBackUP\")));
                        System.Threading.Thread.Sleep(100);
                        lblStatus.Text = "备份成功！";
                        BackToInit();
                        BaseManager.ControlInfo(Btn_BackUp, "备份成功！");
                    }
                    else
                    {
                        BaseManager.ControlInfo(Btn_BackUp, "系统找不到指定路径！");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            BackToInit();
        }

        /// <summary>
        /// Clears the designer's placeholder status text.
        /// </summary>
        private void UCdbBackup_Load(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }

        private void BindListBox(DirectoryInfo dir)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("fileName");
            dt.Columns.Add("filePath");
            dt.Columns.Add("createTime", typeof(DateTime));
            // Only *.db3 files are listed; other files in the folder are ignored.
            foreach (string fileName in Directory.GetFiles(dir.ToString(), "*.db3"))
            {
                FileInfo fileInfo = new FileInfo(fileName);
                DataRow dr = dt.NewRow();
                // Skips the six-character "Cater_" prefix, so "Cater_<14-digit stamp><note>.db3"
                // becomes "<stamp><note>.db3". This assumes every file in the folder starts with a
                // six-character prefix.
                string showName = fileInfo.Name.Substring(6);
                // Drops the four-character ".db3": "Cater_<stamp>note.db3" displays as
                // "<stamp>note"; a name shorter than ten characters makes Substring throw, which
                // the callers' catch blocks report.
                dr["fileName"] = showName.Substring(0, showName.Length - 4);
                dr["filePath"] = fileInfo.Name;
                dr["createTime"] = fileInfo.CreationTime;
                dt.Rows.Add(dr);
            }
            // Sorts newest first; ToTable copies the rows in view order so the list shows that
            // order.
            dt.DefaultView.Sort = "createTime DESC";
            lbo_Files.DataSource = dt.DefaultView.ToTable();
            lbo_Files.DisplayMember = "fileName";
            lbo_Files.ValueMember = "filePath";
        }

        /// <summary>
        /// 恢复至初始状态
        /// </summary>
        private void BackToInit()
        {
            // Width 349 is the list's left edge, so the remark and list areas are clipped again.
            this.GboxMain.Size = new Size(349, 201);
            this.GboxMain.Left = (this.FindForm().Width - this.GboxMain.Width) / 2;
            // Resets the bar so the next operation starts from zero.
            this.pbStatus.Value = 0;
            this.lblStatus.Visible = false;
            this.pbStatus.Visible = false;
        }
    }
}
