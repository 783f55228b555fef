namespace TALSAVEL.Cater.UI
{
    partial class UCdbBackup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GboxMain = new ControlTALSAVEL.TalsavelGBox();
            this.Txt_Remark = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_Remark = new ControlTALSAVEL.TalsavelLbl();
            this.Btn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.Btn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.lbo_Files = new System.Windows.Forms.ListBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.Btn_Restore = new ControlTALSAVEL.TalsavelGlassBtn();
            this.Btn_BackUp = new ControlTALSAVEL.TalsavelGlassBtn();
            this.GboxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Restore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_BackUp)).BeginInit();
            this.SuspendLayout();
            // 
            // GboxMain
            // 
            this.GboxMain.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GboxMain.BackColor = System.Drawing.Color.Transparent;
            this.GboxMain.Controls.Add(this.Txt_Remark);
            this.GboxMain.Controls.Add(this.Lbl_Remark);
            this.GboxMain.Controls.Add(this.Btn_OK);
            this.GboxMain.Controls.Add(this.Btn_Cancel);
            this.GboxMain.Controls.Add(this.lbo_Files);
            this.GboxMain.Controls.Add(this.lblStatus);
            this.GboxMain.Controls.Add(this.pbStatus);
            this.GboxMain.Controls.Add(this.Btn_Restore);
            this.GboxMain.Controls.Add(this.Btn_BackUp);
            this.GboxMain.Location = new System.Drawing.Point(251, 72);
            this.GboxMain.Name = "GboxMain";
            this.GboxMain.Size = new System.Drawing.Size(333, 188);
            this.GboxMain.TabIndex = 1;
            this.GboxMain.TabStop = false;
            this.GboxMain.Text = "备份还原";
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Remark.EmptyTextTip = null;
            this.Txt_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_Remark.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_Remark.Location = new System.Drawing.Point(397, 64);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Size = new System.Drawing.Size(154, 22);
            this.Txt_Remark.TabIndex = 9;
            // 
            // Lbl_Remark
            // 
            this.Lbl_Remark.AutoSize = true;
            this.Lbl_Remark.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Remark.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_Remark.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_Remark.Location = new System.Drawing.Point(351, 63);
            this.Lbl_Remark.Name = "Lbl_Remark";
            this.Lbl_Remark.Size = new System.Drawing.Size(46, 21);
            this.Lbl_Remark.TabIndex = 10;
            this.Lbl_Remark.Text = "备注:";
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_OK.DownImage = null;
            this.Btn_OK.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_OK.HoverImage = null;
            this.Btn_OK.Location = new System.Drawing.Point(374, 154);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_choose;
            this.Btn_OK.Size = new System.Drawing.Size(62, 20);
            this.Btn_OK.TabIndex = 7;
            this.Btn_OK.TabStop = false;
            this.Btn_OK.Tag = "4";
            this.Btn_OK.ToolTipText = null;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_Cancel.DownImage = null;
            this.Btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Cancel.HoverImage = null;
            this.Btn_Cancel.Location = new System.Drawing.Point(459, 154);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_cancel2;
            this.Btn_Cancel.Size = new System.Drawing.Size(62, 20);
            this.Btn_Cancel.TabIndex = 8;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "5";
            this.Btn_Cancel.ToolTipText = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // lbo_Files
            // 
            this.lbo_Files.FormattingEnabled = true;
            this.lbo_Files.ItemHeight = 12;
            this.lbo_Files.Location = new System.Drawing.Point(349, 53);
            this.lbo_Files.Name = "lbo_Files";
            this.lbo_Files.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbo_Files.Size = new System.Drawing.Size(205, 88);
            this.lbo_Files.TabIndex = 6;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(65, 158);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(149, 12);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "正在备份数据库,请稍后...";
            this.lblStatus.Visible = false;
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new System.Drawing.Point(44, 121);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(250, 23);
            this.pbStatus.Step = 20;
            this.pbStatus.TabIndex = 4;
            this.pbStatus.Visible = false;
            // 
            // Btn_Restore
            // 
            this.Btn_Restore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Restore.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Restore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Restore.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_Restore.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Btn_Restore.Image = global::TALSAVEL.Cater.Properties.Resources.db_restore;
            this.Btn_Restore.Location = new System.Drawing.Point(187, 48);
            this.Btn_Restore.Name = "Btn_Restore";
            this.Btn_Restore.Size = new System.Drawing.Size(105, 51);
            this.Btn_Restore.TabIndex = 3;
            this.Btn_Restore.TabStop = false;
            this.Btn_Restore.Text = "还原";
            this.Btn_Restore.ToolTipText = null;
            this.Btn_Restore.Click += new System.EventHandler(this.Btn_Restore_Click);
            // 
            // Btn_BackUp
            // 
            this.Btn_BackUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_BackUp.BackColor = System.Drawing.Color.Transparent;
            this.Btn_BackUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BackUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_BackUp.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Btn_BackUp.Image = global::TALSAVEL.Cater.Properties.Resources.db_backup;
            this.Btn_BackUp.Location = new System.Drawing.Point(42, 48);
            this.Btn_BackUp.Name = "Btn_BackUp";
            this.Btn_BackUp.Size = new System.Drawing.Size(105, 51);
            this.Btn_BackUp.TabIndex = 2;
            this.Btn_BackUp.TabStop = false;
            this.Btn_BackUp.Text = "备份";
            this.Btn_BackUp.ToolTipText = null;
            this.Btn_BackUp.Click += new System.EventHandler(this.Btn_BackUp_Click);
            // 
            // UCdbBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.GboxMain);
            this.Name = "UCdbBackup";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCdbBackup_Load);
            this.GboxMain.ResumeLayout(false);
            this.GboxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Restore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_BackUp)).EndInit();
            this.ResumeLayout(false);

        }

        private ControlTALSAVEL.TalsavelGBox GboxMain;
        private ControlTALSAVEL.TalsavelGlassBtn Btn_Restore;
        private ControlTALSAVEL.TalsavelGlassBtn Btn_BackUp;
        private System.Windows.Forms.ProgressBar pbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ListBox lbo_Files;
        private ControlTALSAVEL.TalsavelImgBtn Btn_OK;
        private ControlTALSAVEL.TalsavelImgBtn Btn_Cancel;
        private ControlTALSAVEL.TalsavelLbl Lbl_Remark;
        private ControlTALSAVEL.TalsavelTxt Txt_Remark;
    }
}
