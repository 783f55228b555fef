namespace TALSAVEL.Cater.UI
{
    partial class FrmPayment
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
            this.IBtn_Cancel = new ControlTALSAVEL.TalsavelImgBtn();
            this.IBtn_OK = new ControlTALSAVEL.TalsavelImgBtn();
            this.Lbl_reality = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_seekZero = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_must = new ControlTALSAVEL.TalsavelLbl();
            this.Lbl_predict = new ControlTALSAVEL.TalsavelLbl();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // IBtn_Cancel
            // 
            this.IBtn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.IBtn_Cancel.DownImage = null;
            this.IBtn_Cancel.HoverImage = null;
            this.IBtn_Cancel.Location = new System.Drawing.Point(104, 173);
            this.IBtn_Cancel.Name = "IBtn_Cancel";
            this.IBtn_Cancel.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_return;
            this.IBtn_Cancel.Size = new System.Drawing.Size(80, 28);
            this.IBtn_Cancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.IBtn_Cancel.TabIndex = 169;
            this.IBtn_Cancel.TabStop = false;
            this.IBtn_Cancel.ToolTipText = null;
            this.IBtn_Cancel.Click += new System.EventHandler(this.IBtn_Cancel_Click);
            // 
            // IBtn_OK
            // 
            this.IBtn_OK.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.IBtn_OK.DownImage = null;
            this.IBtn_OK.HoverImage = null;
            this.IBtn_OK.Location = new System.Drawing.Point(17, 173);
            this.IBtn_OK.Name = "IBtn_OK";
            this.IBtn_OK.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn0_ok;
            this.IBtn_OK.Size = new System.Drawing.Size(80, 28);
            this.IBtn_OK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.IBtn_OK.TabIndex = 168;
            this.IBtn_OK.TabStop = false;
            this.IBtn_OK.ToolTipText = null;
            this.IBtn_OK.Click += new System.EventHandler(this.IBtn_OK_Click);
            // 
            // Lbl_reality
            // 
            this.Lbl_reality.AutoSize = true;
            this.Lbl_reality.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_reality.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_reality.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_reality.Location = new System.Drawing.Point(38, 129);
            this.Lbl_reality.Name = "Lbl_reality";
            this.Lbl_reality.Size = new System.Drawing.Size(48, 16);
            this.Lbl_reality.TabIndex = 167;
            this.Lbl_reality.Text = "实收:";
            // 
            // Lbl_seekZero
            // 
            this.Lbl_seekZero.AutoSize = true;
            this.Lbl_seekZero.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_seekZero.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_seekZero.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_seekZero.Location = new System.Drawing.Point(38, 95);
            this.Lbl_seekZero.Name = "Lbl_seekZero";
            this.Lbl_seekZero.Size = new System.Drawing.Size(48, 16);
            this.Lbl_seekZero.TabIndex = 166;
            this.Lbl_seekZero.Text = "找零:";
            // 
            // Lbl_must
            // 
            this.Lbl_must.AutoSize = true;
            this.Lbl_must.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_must.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_must.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_must.Location = new System.Drawing.Point(38, 61);
            this.Lbl_must.Name = "Lbl_must";
            this.Lbl_must.Size = new System.Drawing.Size(48, 16);
            this.Lbl_must.TabIndex = 164;
            this.Lbl_must.Text = "应收:";
            // 
            // Lbl_predict
            // 
            this.Lbl_predict.AutoSize = true;
            this.Lbl_predict.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_predict.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_predict.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_predict.Location = new System.Drawing.Point(38, 27);
            this.Lbl_predict.Name = "Lbl_predict";
            this.Lbl_predict.Size = new System.Drawing.Size(48, 16);
            this.Lbl_predict.TabIndex = 163;
            this.Lbl_predict.Text = "预收:";
            // 
            // FrmPayment
            // 
            this.AcceptButton = this.IBtn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.FrmTurnTable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.IBtn_Cancel;
            this.ClientSize = new System.Drawing.Size(200, 213);
            this.Controls.Add(this.IBtn_Cancel);
            this.Controls.Add(this.IBtn_OK);
            this.Controls.Add(this.Lbl_reality);
            this.Controls.Add(this.Lbl_seekZero);
            this.Controls.Add(this.Lbl_must);
            this.Controls.Add(this.Lbl_predict);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支付确认";
            this.Load += new System.EventHandler(this.FrmPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_OK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlTALSAVEL.TalsavelLbl Lbl_predict;
        private ControlTALSAVEL.TalsavelLbl Lbl_must;
        private ControlTALSAVEL.TalsavelLbl Lbl_seekZero;
        private ControlTALSAVEL.TalsavelLbl Lbl_reality;
        private ControlTALSAVEL.TalsavelImgBtn IBtn_OK;
        private ControlTALSAVEL.TalsavelImgBtn IBtn_Cancel;
    }
}
