namespace TALSAVEL.Cater.UI
{
    partial class UCTurnFood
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lbl_Title = new ControlTALSAVEL.TalsavelLbl();
            this.Dgv_OrderFoodList = new ControlTALSAVEL.TalsavelDgv();
            this.lbl_NewTable = new ControlTALSAVEL.TalsavelLbl();
            this.txt_NewTable = new ControlTALSAVEL.TalsavelTxt();
            this.btn_OK = new ControlTALSAVEL.TalsavelBtn();
            this.btn_Return = new ControlTALSAVEL.TalsavelBtn();
            this.col_FoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_AddNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_OrderFood_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_OrderFoodList)).BeginInit();
            this.SuspendLayout();
            // lbl_Title
            this.lbl_Title.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Title.Location = new System.Drawing.Point(30, 20);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(600, 30);
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            // Dgv_OrderFoodList
            this.Dgv_OrderFoodList.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dgv_OrderFoodList.Location = new System.Drawing.Point(30, 60);
            this.Dgv_OrderFoodList.Name = "Dgv_OrderFoodList";
            this.Dgv_OrderFoodList.Size = new System.Drawing.Size(620, 560);
            this.Dgv_OrderFoodList.AllowUserToAddRows = false;
            this.Dgv_OrderFoodList.ReadOnly = true;
            this.Dgv_OrderFoodList.RowHeadersVisible = false;
            this.Dgv_OrderFoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // lbl_NewTable
            this.lbl_NewTable.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_NewTable.Location = new System.Drawing.Point(680, 60);
            this.lbl_NewTable.Name = "lbl_NewTable";
            this.lbl_NewTable.Size = new System.Drawing.Size(120, 30);
            this.lbl_NewTable.ForeColor = System.Drawing.Color.White;
            this.lbl_NewTable.Text = "目标房台:";
            // txt_NewTable
            this.txt_NewTable.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_NewTable.Location = new System.Drawing.Point(800, 60);
            this.txt_NewTable.Name = "txt_NewTable";
            this.txt_NewTable.Size = new System.Drawing.Size(190, 30);
            this.txt_NewTable.MaxLength = 10;
            // btn_OK
            this.btn_OK.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_OK.Location = new System.Drawing.Point(680, 120);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(140, 40);
            this.btn_OK.Text = "转菜";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // btn_Return
            this.btn_Return.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Return.Location = new System.Drawing.Point(850, 120);
            this.btn_Return.Name = "btn_Return";
            this.btn_Return.Size = new System.Drawing.Size(140, 40);
            this.btn_Return.Text = "返回";
            this.btn_Return.Click += new System.EventHandler(this.btn_Return_Click);
            this.Dgv_OrderFoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.col_FoodName, this.col_Quantity, this.col_Price, this.col_Amount, this.col_AddNum, this.col_OrderFood_id});
            this.col_FoodName.DataPropertyName = "FoodName";
            this.col_FoodName.HeaderText = "菜品";
            this.col_FoodName.Name = "FoodName";
            this.col_FoodName.Width = 200;
            this.col_Quantity.DataPropertyName = "Quantity";
            this.col_Quantity.HeaderText = "数量";
            this.col_Quantity.Name = "Quantity";
            this.col_Quantity.Width = 80;
            this.col_Price.DataPropertyName = "Price";
            this.col_Price.HeaderText = "单价";
            this.col_Price.Name = "Price";
            this.col_Price.Width = 100;
            this.col_Amount.DataPropertyName = "Amount";
            this.col_Amount.HeaderText = "金额";
            this.col_Amount.Name = "Amount";
            this.col_Amount.Width = 100;
            this.col_AddNum.DataPropertyName = "AddNum";
            this.col_AddNum.HeaderText = "加单";
            this.col_AddNum.Name = "AddNum";
            this.col_AddNum.Width = 80;
            this.col_OrderFood_id.DataPropertyName = "OrderFood_id";
            this.col_OrderFood_id.HeaderText = "OrderFood_id";
            this.col_OrderFood_id.Name = "OrderFood_id";
            this.col_OrderFood_id.Width = 10;
            this.col_OrderFood_id.Visible = false;
            // UCTurnFood
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.main_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.Dgv_OrderFoodList);
            this.Controls.Add(this.lbl_NewTable);
            this.Controls.Add(this.txt_NewTable);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Return);
            this.Name = "UCTurnFood";
            this.Size = new System.Drawing.Size(1024, 696);
            this.Load += new System.EventHandler(this.UCTurnFood_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_OrderFoodList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlTALSAVEL.TalsavelLbl lbl_Title;
        private ControlTALSAVEL.TalsavelDgv Dgv_OrderFoodList;
        private ControlTALSAVEL.TalsavelLbl lbl_NewTable;
        private ControlTALSAVEL.TalsavelTxt txt_NewTable;
        private ControlTALSAVEL.TalsavelBtn btn_OK;
        private ControlTALSAVEL.TalsavelBtn btn_Return;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_FoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_AddNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_OrderFood_id;
    }
}
