namespace TALSAVEL.Service
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView Tv_SysList;
        private ControlTALSAVEL.TalsavelPnl Pnl_SysBtn;
        private System.Windows.Forms.ListBox Lbo_MsgList;
        private System.Windows.Forms.NotifyIcon nfi_Sys;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("打印机状态");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("基站状态");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.Cms_Station = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.数据下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.沽清下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Tv_SysList = new System.Windows.Forms.TreeView();
            this.Lbo_MsgList = new System.Windows.Forms.ListBox();
            this.nfi_Sys = new System.Windows.Forms.NotifyIcon(this.components);
            this.Cms_Close = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Cms_Printer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.重置打印机ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Pnl_SysBtn = new ControlTALSAVEL.TalsavelPnl();
            this.Cms_Station.SuspendLayout();
            this.Cms_Close.SuspendLayout();
            this.Cms_Printer.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cms_Station
            // 
            this.Cms_Station.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据下载ToolStripMenuItem,
            this.沽清下载ToolStripMenuItem});
            this.Cms_Station.Name = "Cms_Station";
            this.Cms_Station.Size = new System.Drawing.Size(125, 48);
            // 
            // 数据下载ToolStripMenuItem
            // 
            this.数据下载ToolStripMenuItem.Name = "数据下载ToolStripMenuItem";
            this.数据下载ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.数据下载ToolStripMenuItem.Text = "数据下载";
            this.数据下载ToolStripMenuItem.Click += new System.EventHandler(this.数据下载ToolStripMenuItem_Click);
            // 
            // 沽清下载ToolStripMenuItem
            // 
            this.沽清下载ToolStripMenuItem.Name = "沽清下载ToolStripMenuItem";
            this.沽清下载ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.沽清下载ToolStripMenuItem.Text = "沽清下载";
            this.沽清下载ToolStripMenuItem.Click += new System.EventHandler(this.沽清下载ToolStripMenuItem_Click);
            // 
            // Tv_SysList
            // 
            this.Tv_SysList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Tv_SysList.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tv_SysList.Location = new System.Drawing.Point(12, 27);
            this.Tv_SysList.Name = "Tv_SysList";
            treeNode1.Name = "节点2";
            treeNode1.Text = "打印机状态";
            treeNode2.Name = "节点1";
            treeNode2.Text = "基站状态";
            this.Tv_SysList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.Tv_SysList.Size = new System.Drawing.Size(154, 375);
            this.Tv_SysList.TabIndex = 0;
            this.Tv_SysList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tv_SysList_AfterSelect);
            // 
            // Lbo_MsgList
            // 
            this.Lbo_MsgList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbo_MsgList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbo_MsgList.FormattingEnabled = true;
            this.Lbo_MsgList.ItemHeight = 16;
            this.Lbo_MsgList.Location = new System.Drawing.Point(172, 158);
            this.Lbo_MsgList.Name = "Lbo_MsgList";
            this.Lbo_MsgList.Size = new System.Drawing.Size(546, 244);
            this.Lbo_MsgList.TabIndex = 4;
            // 
            // nfi_Sys
            // 
            this.nfi_Sys.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.nfi_Sys.BalloonTipText = "您可以在这里找到我哦!";
            this.nfi_Sys.BalloonTipTitle = "消息";
            this.nfi_Sys.ContextMenuStrip = this.Cms_Close;
            this.nfi_Sys.Icon = ((System.Drawing.Icon)(resources.GetObject("nfi_Sys.Icon")));
            this.nfi_Sys.Text = "【打印机服务系统】";
            this.nfi_Sys.Visible = true;
            this.nfi_Sys.DoubleClick += new System.EventHandler(this.nfi_Sys_DoubleClick);
            // 
            // Cms_Close
            // 
            this.Cms_Close.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭ToolStripMenuItem});
            this.Cms_Close.Name = "Cms_Station";
            this.Cms_Close.Size = new System.Drawing.Size(101, 26);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // Cms_Printer
            // 
            this.Cms_Printer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.重置打印机ToolStripMenuItem});
            this.Cms_Printer.Name = "Cms_Station";
            this.Cms_Printer.Size = new System.Drawing.Size(137, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem1.Text = "测试打印";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 重置打印机ToolStripMenuItem
            // 
            this.重置打印机ToolStripMenuItem.Name = "重置打印机ToolStripMenuItem";
            this.重置打印机ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.重置打印机ToolStripMenuItem.Text = "重置打印机";
            this.重置打印机ToolStripMenuItem.Click += new System.EventHandler(this.ResetPrintToolStripMenuItem_Click);
            // 
            // Pnl_SysBtn
            // 
            this.Pnl_SysBtn.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_SysBtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_SysBtn.Location = new System.Drawing.Point(172, 27);
            this.Pnl_SysBtn.Name = "Pnl_SysBtn";
            this.Pnl_SysBtn.Size = new System.Drawing.Size(546, 125);
            this.Pnl_SysBtn.TabIndex = 5;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(730, 410);
            this.Controls.Add(this.Pnl_SysBtn);
            this.Controls.Add(this.Lbo_MsgList);
            this.Controls.Add(this.Tv_SysList);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "云帆服务系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.SizeChanged += new System.EventHandler(this.FrmMain_SizeChanged);
            this.Cms_Station.ResumeLayout(false);
            this.Cms_Close.ResumeLayout(false);
            this.Cms_Printer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip Cms_Station;
        private System.Windows.Forms.ToolStripMenuItem 数据下载ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip Cms_Close;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 沽清下载ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip Cms_Printer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 重置打印机ToolStripMenuItem;       
    }
}
