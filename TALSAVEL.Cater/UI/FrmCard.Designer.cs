namespace TALSAVEL.Cater.UI
{
    partial class FrmCard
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lbl_Info = new ControlTALSAVEL.TalsavelLbl();
            this.Dgv_Card = new ControlTALSAVEL.TalsavelDgv();
            this.btn_Exit = new ControlTALSAVEL.TalsavelBtn();
            this.colDgv_Card_CardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_Card_CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_Card_ShopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_Card_ShopId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_Card_PosId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_Card_Url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Card)).BeginInit();
            this.SuspendLayout();
            // lbl_Info
            this.lbl_Info.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Info.Location = new System.Drawing.Point(20, 20);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(980, 30);
            // Dgv_Card
            this.Dgv_Card.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dgv_Card.Location = new System.Drawing.Point(20, 60);
            this.Dgv_Card.Name = "Dgv_Card";
            this.Dgv_Card.Size = new System.Drawing.Size(984, 620);
            this.Dgv_Card.AllowUserToAddRows = false;
            this.Dgv_Card.ReadOnly = true;
            this.Dgv_Card.RowHeadersVisible = false;
            this.Dgv_Card.MultiSelect = false;
            this.Dgv_Card.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // btn_Exit
            this.btn_Exit.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Exit.Location = new System.Drawing.Point(864, 700);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(140, 40);
            this.btn_Exit.Text = "返回";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            this.Dgv_Card.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colDgv_Card_CardName, this.colDgv_Card_CompanyName, this.colDgv_Card_ShopName, this.colDgv_Card_ShopId, this.colDgv_Card_PosId, this.colDgv_Card_Url});
            this.colDgv_Card_CardName.DataPropertyName = "CardName";
            this.colDgv_Card_CardName.HeaderText = "会员卡";
            this.colDgv_Card_CardName.Name = "CardName";
            this.colDgv_Card_CardName.Width = 120;
            this.colDgv_Card_CompanyName.DataPropertyName = "CompanyName";
            this.colDgv_Card_CompanyName.HeaderText = "公司";
            this.colDgv_Card_CompanyName.Name = "CompanyName";
            this.colDgv_Card_CompanyName.Width = 160;
            this.colDgv_Card_ShopName.DataPropertyName = "ShopName";
            this.colDgv_Card_ShopName.HeaderText = "门店";
            this.colDgv_Card_ShopName.Name = "ShopName";
            this.colDgv_Card_ShopName.Width = 160;
            this.colDgv_Card_ShopId.DataPropertyName = "ShopId";
            this.colDgv_Card_ShopId.HeaderText = "门店编号";
            this.colDgv_Card_ShopId.Name = "ShopId";
            this.colDgv_Card_ShopId.Width = 120;
            this.colDgv_Card_PosId.DataPropertyName = "PosId";
            this.colDgv_Card_PosId.HeaderText = "POS编号";
            this.colDgv_Card_PosId.Name = "PosId";
            this.colDgv_Card_PosId.Width = 120;
            this.colDgv_Card_Url.DataPropertyName = "Url";
            this.colDgv_Card_Url.HeaderText = "地址";
            this.colDgv_Card_Url.Name = "Url";
            this.colDgv_Card_Url.Width = 300;
            // FrmCard
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lbl_Info);
            this.Controls.Add(this.Dgv_Card);
            this.Controls.Add(this.btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员卡";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Card)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ControlTALSAVEL.TalsavelLbl lbl_Info;
        private ControlTALSAVEL.TalsavelDgv Dgv_Card;
        private ControlTALSAVEL.TalsavelBtn btn_Exit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_Card_CardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_Card_CompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_Card_ShopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_Card_ShopId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_Card_PosId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_Card_Url;
    }
}
