namespace TALSAVEL.Cater.UI
{
    partial class UCPrintFood
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.GBox_Printer = new ControlTALSAVEL.TalsavelGBox();
            this.GBox_FoodType = new ControlTALSAVEL.TalsavelGBox();
            this.Tv_FoodTypeList = new System.Windows.Forms.TreeView();
            this.GBox_Food = new ControlTALSAVEL.TalsavelGBox();
            this.Tv_FoodList = new System.Windows.Forms.TreeView();
            this.Pnl_PrintList = new ControlTALSAVEL.TalsavelPnl();
            this.GBox_Printer.SuspendLayout();
            this.GBox_FoodType.SuspendLayout();
            this.GBox_Food.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBox_Printer
            // 
            this.GBox_Printer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GBox_Printer.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Printer.Controls.Add(this.Pnl_PrintList);
            this.GBox_Printer.Location = new System.Drawing.Point(140, 3);
            this.GBox_Printer.Name = "GBox_Printer";
            this.GBox_Printer.Size = new System.Drawing.Size(580, 81);
            this.GBox_Printer.TabIndex = 4;
            this.GBox_Printer.TabStop = false;
            this.GBox_Printer.Text = "打印机列表";
            // 
            // GBox_FoodType
            // 
            this.GBox_FoodType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.GBox_FoodType.BackColor = System.Drawing.Color.Transparent;
            this.GBox_FoodType.Controls.Add(this.Tv_FoodTypeList);
            this.GBox_FoodType.Location = new System.Drawing.Point(140, 90);
            this.GBox_FoodType.Name = "GBox_FoodType";
            this.GBox_FoodType.Size = new System.Drawing.Size(288, 436);
            this.GBox_FoodType.TabIndex = 5;
            this.GBox_FoodType.TabStop = false;
            this.GBox_FoodType.Text = "类别列表";
            // 
            // Tv_FoodTypeList
            // 
            this.Tv_FoodTypeList.CheckBoxes = true;
            this.Tv_FoodTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv_FoodTypeList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tv_FoodTypeList.Location = new System.Drawing.Point(3, 17);
            this.Tv_FoodTypeList.Name = "Tv_FoodTypeList";
            this.Tv_FoodTypeList.Size = new System.Drawing.Size(282, 416);
            this.Tv_FoodTypeList.TabIndex = 0;
            this.Tv_FoodTypeList.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.Tv_FoodTypeList_BeforeCheck);
            this.Tv_FoodTypeList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tv_FoodTypeList_AfterSelect);
            // 
            // GBox_Food
            // 
            this.GBox_Food.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.GBox_Food.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Food.Controls.Add(this.Tv_FoodList);
            this.GBox_Food.Location = new System.Drawing.Point(432, 90);
            this.GBox_Food.Name = "GBox_Food";
            this.GBox_Food.Size = new System.Drawing.Size(288, 436);
            this.GBox_Food.TabIndex = 6;
            this.GBox_Food.TabStop = false;
            this.GBox_Food.Text = "菜品列表";
            // 
            // Tv_FoodList
            // 
            this.Tv_FoodList.CheckBoxes = true;
            this.Tv_FoodList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv_FoodList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tv_FoodList.Location = new System.Drawing.Point(3, 17);
            this.Tv_FoodList.Name = "Tv_FoodList";
            this.Tv_FoodList.Size = new System.Drawing.Size(282, 416);
            this.Tv_FoodList.TabIndex = 1;
            this.Tv_FoodList.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.Tv_FoodList_BeforeCheck);
            // 
            // Pnl_PrintList
            // 
            this.Pnl_PrintList.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_PrintList.Location = new System.Drawing.Point(6, 18);
            this.Pnl_PrintList.Name = "Pnl_PrintList";
            this.Pnl_PrintList.Size = new System.Drawing.Size(568, 57);
            this.Pnl_PrintList.TabIndex = 0;
            // 
            // UCPrintFood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GBox_Food);
            this.Controls.Add(this.GBox_FoodType);
            this.Controls.Add(this.GBox_Printer);
            this.Name = "UCPrintFood";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCPrintFood_Load);
            this.GBox_Printer.ResumeLayout(false);
            this.GBox_FoodType.ResumeLayout(false);
            this.GBox_Food.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlTALSAVEL.TalsavelGBox GBox_Printer;
        private ControlTALSAVEL.TalsavelGBox GBox_FoodType;
        private ControlTALSAVEL.TalsavelGBox GBox_Food;
        private System.Windows.Forms.TreeView Tv_FoodTypeList;
        private System.Windows.Forms.TreeView Tv_FoodList;
        private ControlTALSAVEL.TalsavelPnl Pnl_PrintList;
    }
}
