namespace TALSAVEL.Cater.UI
{
    partial class FrmBooking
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
            this.Dgv_BookingTable = new ControlTALSAVEL.TalsavelDgv();
            this.Dgv_BookingFood = new ControlTALSAVEL.TalsavelDgv();
            this.btn_Refresh = new ControlTALSAVEL.TalsavelBtn();
            this.btn_UpdFood = new ControlTALSAVEL.TalsavelBtn();
            this.btn_Plac = new ControlTALSAVEL.TalsavelBtn();
            this.btn_Exit = new ControlTALSAVEL.TalsavelBtn();
            this.colDgv_BookingTable_bookingid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_BookingTable_bookingname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_BookingTable_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_BookingTable_eatdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_BookingTable_peoplenum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_BookingFood_bookingfoodid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_BookingFood_foodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_BookingFood_foodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_BookingFood_quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgv_BookingFood_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_BookingTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_BookingFood)).BeginInit();
            this.SuspendLayout();
            // Dgv_BookingTable
            this.Dgv_BookingTable.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dgv_BookingTable.Location = new System.Drawing.Point(20, 20);
            this.Dgv_BookingTable.Name = "Dgv_BookingTable";
            this.Dgv_BookingTable.Size = new System.Drawing.Size(600, 660);
            this.Dgv_BookingTable.AllowUserToAddRows = false;
            this.Dgv_BookingTable.ReadOnly = true;
            this.Dgv_BookingTable.RowHeadersVisible = false;
            this.Dgv_BookingTable.MultiSelect = false;
            this.Dgv_BookingTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_BookingTable.SelectionChanged += new System.EventHandler(this.Dgv_BookingTable_SelectionChanged);
            // Dgv_BookingFood
            this.Dgv_BookingFood.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dgv_BookingFood.Location = new System.Drawing.Point(640, 20);
            this.Dgv_BookingFood.Name = "Dgv_BookingFood";
            this.Dgv_BookingFood.Size = new System.Drawing.Size(364, 660);
            this.Dgv_BookingFood.AllowUserToAddRows = false;
            this.Dgv_BookingFood.ReadOnly = true;
            this.Dgv_BookingFood.RowHeadersVisible = false;
            this.Dgv_BookingFood.MultiSelect = false;
            this.Dgv_BookingFood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // btn_Refresh
            this.btn_Refresh.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Refresh.Location = new System.Drawing.Point(20, 700);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(140, 40);
            this.btn_Refresh.Text = "查询";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // btn_UpdFood
            this.btn_UpdFood.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_UpdFood.Location = new System.Drawing.Point(640, 700);
            this.btn_UpdFood.Name = "btn_UpdFood";
            this.btn_UpdFood.Size = new System.Drawing.Size(140, 40);
            this.btn_UpdFood.Text = "修改数量";
            this.btn_UpdFood.Click += new System.EventHandler(this.btn_UpdFood_Click);
            // btn_Plac
            this.btn_Plac.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Plac.Location = new System.Drawing.Point(800, 700);
            this.btn_Plac.Name = "btn_Plac";
            this.btn_Plac.Size = new System.Drawing.Size(140, 40);
            this.btn_Plac.Text = "落单";
            this.btn_Plac.Click += new System.EventHandler(this.btn_Plac_Click);
            // btn_Exit
            this.btn_Exit.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Exit.Location = new System.Drawing.Point(180, 700);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(140, 40);
            this.btn_Exit.Text = "返回";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            this.Dgv_BookingTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colDgv_BookingTable_bookingid, this.colDgv_BookingTable_bookingname, this.colDgv_BookingTable_phone, this.colDgv_BookingTable_eatdate, this.colDgv_BookingTable_peoplenum});
            this.colDgv_BookingTable_bookingid.DataPropertyName = "bookingid";
            this.colDgv_BookingTable_bookingid.HeaderText = "预定号";
            this.colDgv_BookingTable_bookingid.Name = "bookingid";
            this.colDgv_BookingTable_bookingid.Width = 80;
            this.colDgv_BookingTable_bookingname.DataPropertyName = "bookingname";
            this.colDgv_BookingTable_bookingname.HeaderText = "预定人";
            this.colDgv_BookingTable_bookingname.Name = "bookingname";
            this.colDgv_BookingTable_bookingname.Width = 100;
            this.colDgv_BookingTable_phone.DataPropertyName = "phone";
            this.colDgv_BookingTable_phone.HeaderText = "电话";
            this.colDgv_BookingTable_phone.Name = "phone";
            this.colDgv_BookingTable_phone.Width = 120;
            this.colDgv_BookingTable_eatdate.DataPropertyName = "eatdate";
            this.colDgv_BookingTable_eatdate.HeaderText = "就餐时间";
            this.colDgv_BookingTable_eatdate.Name = "eatdate";
            this.colDgv_BookingTable_eatdate.Width = 180;
            this.colDgv_BookingTable_peoplenum.DataPropertyName = "peoplenum";
            this.colDgv_BookingTable_peoplenum.HeaderText = "人数";
            this.colDgv_BookingTable_peoplenum.Name = "peoplenum";
            this.colDgv_BookingTable_peoplenum.Width = 60;
            this.Dgv_BookingFood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colDgv_BookingFood_bookingfoodid, this.colDgv_BookingFood_foodno, this.colDgv_BookingFood_foodname, this.colDgv_BookingFood_quantity, this.colDgv_BookingFood_price});
            this.colDgv_BookingFood_bookingfoodid.DataPropertyName = "bookingfoodid";
            this.colDgv_BookingFood_bookingfoodid.HeaderText = "bookingfoodid";
            this.colDgv_BookingFood_bookingfoodid.Name = "bookingfoodid";
            this.colDgv_BookingFood_bookingfoodid.Width = 10;
            this.colDgv_BookingFood_bookingfoodid.Visible = false;
            this.colDgv_BookingFood_foodno.DataPropertyName = "foodno";
            this.colDgv_BookingFood_foodno.HeaderText = "编号";
            this.colDgv_BookingFood_foodno.Name = "foodno";
            this.colDgv_BookingFood_foodno.Width = 80;
            this.colDgv_BookingFood_foodname.DataPropertyName = "foodname";
            this.colDgv_BookingFood_foodname.HeaderText = "菜品";
            this.colDgv_BookingFood_foodname.Name = "foodname";
            this.colDgv_BookingFood_foodname.Width = 140;
            this.colDgv_BookingFood_quantity.DataPropertyName = "quantity";
            this.colDgv_BookingFood_quantity.HeaderText = "数量";
            this.colDgv_BookingFood_quantity.Name = "quantity";
            this.colDgv_BookingFood_quantity.Width = 60;
            this.colDgv_BookingFood_price.DataPropertyName = "price";
            this.colDgv_BookingFood_price.HeaderText = "单价";
            this.colDgv_BookingFood_price.Name = "price";
            this.colDgv_BookingFood_price.Width = 70;
            // FrmBooking
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.Dgv_BookingTable);
            this.Controls.Add(this.Dgv_BookingFood);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.btn_UpdFood);
            this.Controls.Add(this.btn_Plac);
            this.Controls.Add(this.btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmBooking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预定管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBooking_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_BookingTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_BookingFood)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ControlTALSAVEL.TalsavelDgv Dgv_BookingTable;
        private ControlTALSAVEL.TalsavelDgv Dgv_BookingFood;
        private ControlTALSAVEL.TalsavelBtn btn_Refresh;
        private ControlTALSAVEL.TalsavelBtn btn_UpdFood;
        private ControlTALSAVEL.TalsavelBtn btn_Plac;
        private ControlTALSAVEL.TalsavelBtn btn_Exit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingTable_bookingid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingTable_bookingname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingTable_phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingTable_eatdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingTable_peoplenum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingFood_bookingfoodid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingFood_foodno;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingFood_foodname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingFood_quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDgv_BookingFood_price;
    }
}
