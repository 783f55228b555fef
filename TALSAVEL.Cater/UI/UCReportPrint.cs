/*
 * Lets the user pick one of up to six printers and queue two kinds of time-range report, a dish
 * report and a commission report, as rows in the PrinterJob table rather than printing directly.
 * Load must run first: it fills btnPrintList and printList, binds the category box and sets the
 * default range. A printer click stores its id in printID, and clicking the dish text box fills
 * Pnl_FoodName with one check box per dish. Both report buttons read printID and the pickers,
 * check their inputs, build a comma-separated remark and pass it to PrintJob, which inserts one
 * row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ControlTALSAVEL;
using System.Collections;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.BaseClass;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// Pnl_Print on UCDefault.Instance is the only outside state read here, and it is read only
    /// when a job is about to be queued.
    /// </summary>
    public class UCReportPrint : TalsavelUC
    {
        #region//设计器中初始化

        private TalsavelGBox GBox_Top;
        /// <summary>
        /// The six printer buttons sit 72 pixels apart, from x=14 (Btn_Print_1) to x=374
        /// (Btn_Print_6). Load adds them to btnPrintList in that left-to-right order, which is also
        /// the order of printList.
        /// </summary>
        private TalsavelBtn Btn_Print_6;
        private TalsavelBtn Btn_Print_5;
        private TalsavelBtn Btn_Print_4;
        private TalsavelBtn Btn_Print_3;
        private TalsavelBtn Btn_Print_2;
        private TalsavelBtn Btn_Print_1;
        private TalsavelGBox GBox_Context;
        private TalsavelGlassBtn GBtn_DrinksReport;
        private TalsavelLbl lblInfo;
        private TalsavelLbl Lbl_StopTime;
        private TalsavelLbl LblStateTime;
        /// <summary>
        /// Both pickers get a fixed design-time value that Load replaces with a range ending today.
        /// </summary>
        private DateTimePicker dtpETime;
        private DateTimePicker dtpSTime;
        private TalsavelLbl talsavelLbl1;
        /// <summary>
        /// The box is read-only and only opens the dish panel. Its text is a summary ("全部菜品" or
        /// "部分菜品"), not the dish names.
        /// </summary>
        private TalsavelTxt Txt_FoodName;
        /// <summary>
        /// Starts hidden. Its check boxes carry dish numbers in Tag, and both report buttons hide
        /// it again.
        /// </summary>
        private TalsavelPnl Pnl_FoodName;
        private TalsavelLbl lbl_FoodKind;
        /// <summary>
        /// DropDownList lets the user pick only a bound category. Its Text goes into the dish
        /// report remark, and its SelectedValue filters the dish list.
        /// </summary>
        private ComboBox cbo_FoodKind;
        private TalsavelGlassBtn GBtn_CommissionReport;
        // 必需的设计器变量。
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only on an explicit dispose. The
            // base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.GBox_Top = new ControlTALSAVEL.TalsavelGBox();
            this.lblInfo = new ControlTALSAVEL.TalsavelLbl();
            this.GBox_Context = new ControlTALSAVEL.TalsavelGBox();
            this.lbl_FoodKind = new ControlTALSAVEL.TalsavelLbl();
            this.cbo_FoodKind = new System.Windows.Forms.ComboBox();
            this.Pnl_FoodName = new ControlTALSAVEL.TalsavelPnl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.Txt_FoodName = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_StopTime = new ControlTALSAVEL.TalsavelLbl();
            this.LblStateTime = new ControlTALSAVEL.TalsavelLbl();
            this.dtpETime = new System.Windows.Forms.DateTimePicker();
            this.dtpSTime = new System.Windows.Forms.DateTimePicker();
            this.GBtn_CommissionReport = new ControlTALSAVEL.TalsavelGlassBtn();
            this.GBtn_DrinksReport = new ControlTALSAVEL.TalsavelGlassBtn();
            this.Btn_Print_6 = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Print_5 = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Print_4 = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Print_3 = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Print_2 = new ControlTALSAVEL.TalsavelBtn();
            this.Btn_Print_1 = new ControlTALSAVEL.TalsavelBtn();
            this.GBox_Top.SuspendLayout();
            this.GBox_Context.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_CommissionReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_DrinksReport)).BeginInit();
            this.SuspendLayout();
            // 
            // GBox_Top
            // 
            this.GBox_Top.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.GBox_Top.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Top.Controls.Add(this.lblInfo);
            this.GBox_Top.Controls.Add(this.Btn_Print_6);
            this.GBox_Top.Controls.Add(this.Btn_Print_5);
            this.GBox_Top.Controls.Add(this.Btn_Print_4);
            this.GBox_Top.Controls.Add(this.Btn_Print_3);
            this.GBox_Top.Controls.Add(this.Btn_Print_2);
            this.GBox_Top.Controls.Add(this.Btn_Print_1);
            this.GBox_Top.Location = new System.Drawing.Point(8, 3);
            this.GBox_Top.Name = "GBox_Top";
            this.GBox_Top.Size = new System.Drawing.Size(846, 80);
            this.GBox_Top.TabIndex = 1;
            this.GBox_Top.TabStop = false;
            this.GBox_Top.Text = "打印机列表";
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(537, 34);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(303, 20);
            this.lblInfo.TabIndex = 14;
            this.lblInfo.Text = "注：前厅纸比较窄的，可以选择后厨宽的打印机";
            // 
            // GBox_Context
            // 
            this.GBox_Context.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.GBox_Context.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Context.Controls.Add(this.GBtn_CommissionReport);
            this.GBox_Context.Controls.Add(this.GBtn_DrinksReport);
            this.GBox_Context.Controls.Add(this.lbl_FoodKind);
            this.GBox_Context.Controls.Add(this.cbo_FoodKind);
            this.GBox_Context.Controls.Add(this.Pnl_FoodName);
            this.GBox_Context.Controls.Add(this.talsavelLbl1);
            this.GBox_Context.Controls.Add(this.Txt_FoodName);
            this.GBox_Context.Controls.Add(this.Lbl_StopTime);
            this.GBox_Context.Controls.Add(this.LblStateTime);
            this.GBox_Context.Controls.Add(this.dtpETime);
            this.GBox_Context.Controls.Add(this.dtpSTime);
            this.GBox_Context.Location = new System.Drawing.Point(8, 89);
            this.GBox_Context.Name = "GBox_Context";
            this.GBox_Context.Size = new System.Drawing.Size(846, 437);
            this.GBox_Context.TabIndex = 14;
            this.GBox_Context.TabStop = false;
            this.GBox_Context.Text = "时间段报表打印";
            // 
            // lbl_FoodKind
            // 
            this.lbl_FoodKind.AutoSize = true;
            this.lbl_FoodKind.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodKind.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FoodKind.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodKind.Location = new System.Drawing.Point(48, 53);
            this.lbl_FoodKind.Name = "lbl_FoodKind";
            this.lbl_FoodKind.Size = new System.Drawing.Size(46, 21);
            this.lbl_FoodKind.TabIndex = 54;
            this.lbl_FoodKind.Text = "类别:";
            // 
            // cbo_FoodKind
            // 
            this.cbo_FoodKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_FoodKind.FormattingEnabled = true;
            this.cbo_FoodKind.Location = new System.Drawing.Point(97, 54);
            this.cbo_FoodKind.Name = "cbo_FoodKind";
            this.cbo_FoodKind.Size = new System.Drawing.Size(122, 20);
            this.cbo_FoodKind.TabIndex = 55;
            // 
            // Pnl_FoodName
            // 
            this.Pnl_FoodName.BackColor = System.Drawing.Color.White;
            this.Pnl_FoodName.Location = new System.Drawing.Point(71, 81);
            this.Pnl_FoodName.Name = "Pnl_FoodName";
            this.Pnl_FoodName.Size = new System.Drawing.Size(360, 260);
            this.Pnl_FoodName.TabIndex = 53;
            this.Pnl_FoodName.Visible = false;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl1.Location = new System.Drawing.Point(228, 53);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(78, 21);
            this.talsavelLbl1.TabIndex = 52;
            this.talsavelLbl1.Text = "菜品名称:";
            // 
            // Txt_FoodName
            // 
            this.Txt_FoodName.BackColor = System.Drawing.Color.White;
            this.Txt_FoodName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_FoodName.EmptyTextTip = "请勾选菜品名称";
            this.Txt_FoodName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_FoodName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_FoodName.Location = new System.Drawing.Point(309, 53);
            this.Txt_FoodName.MaxLength = 10;
            this.Txt_FoodName.Name = "Txt_FoodName";
            this.Txt_FoodName.ReadOnly = true;
            this.Txt_FoodName.Size = new System.Drawing.Size(122, 22);
            this.Txt_FoodName.TabIndex = 51;
            this.Txt_FoodName.Click += new System.EventHandler(this.Txt_FoodName_Click);
            // 
            // Lbl_StopTime
            // 
            this.Lbl_StopTime.AutoSize = true;
            this.Lbl_StopTime.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_StopTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_StopTime.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_StopTime.Location = new System.Drawing.Point(228, 17);
            this.Lbl_StopTime.Name = "Lbl_StopTime";
            this.Lbl_StopTime.Size = new System.Drawing.Size(78, 21);
            this.Lbl_StopTime.TabIndex = 44;
            this.Lbl_StopTime.Text = "结束时间:";
            // 
            // LblStateTime
            // 
            this.LblStateTime.AutoSize = true;
            this.LblStateTime.BackColor = System.Drawing.Color.Transparent;
            this.LblStateTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblStateTime.ForeColor = System.Drawing.Color.Blue;
            this.LblStateTime.Location = new System.Drawing.Point(16, 17);
            this.LblStateTime.Name = "LblStateTime";
            this.LblStateTime.Size = new System.Drawing.Size(78, 21);
            this.LblStateTime.TabIndex = 43;
            this.LblStateTime.Text = "开始时间:";
            // 
            // dtpETime
            // 
            this.dtpETime.CalendarFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpETime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpETime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpETime.Location = new System.Drawing.Point(309, 20);
            this.dtpETime.Name = "dtpETime";
            this.dtpETime.ShowUpDown = true;
            this.dtpETime.Size = new System.Drawing.Size(122, 21);
            this.dtpETime.TabIndex = 42;
            this.dtpETime.Value = new System.DateTime(2013, 5, 22, 0, 0, 0, 0);
            // 
            // dtpSTime
            // 
            this.dtpSTime.CalendarFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpSTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpSTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSTime.Location = new System.Drawing.Point(97, 20);
            this.dtpSTime.Name = "dtpSTime";
            this.dtpSTime.ShowUpDown = true;
            this.dtpSTime.Size = new System.Drawing.Size(122, 21);
            this.dtpSTime.TabIndex = 41;
            this.dtpSTime.Value = new System.DateTime(2013, 5, 22, 0, 0, 0, 0);
            // 
            // GBtn_CommissionReport
            // 
            this.GBtn_CommissionReport.BackColor = System.Drawing.Color.Transparent;
            this.GBtn_CommissionReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GBtn_CommissionReport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.GBtn_CommissionReport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.GBtn_CommissionReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_commission_month;
            this.GBtn_CommissionReport.Location = new System.Drawing.Point(569, 20);
            this.GBtn_CommissionReport.Name = "GBtn_CommissionReport";
            this.GBtn_CommissionReport.Size = new System.Drawing.Size(105, 55);
            this.GBtn_CommissionReport.TabIndex = 56;
            this.GBtn_CommissionReport.TabStop = false;
            this.GBtn_CommissionReport.ToolTipText = null;
            this.GBtn_CommissionReport.Click += new System.EventHandler(this.GBtn_CommissionReport_Click);
            // 
            // GBtn_DrinksReport
            // 
            this.GBtn_DrinksReport.BackColor = System.Drawing.Color.Transparent;
            this.GBtn_DrinksReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GBtn_DrinksReport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.GBtn_DrinksReport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.GBtn_DrinksReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_drink_month;
            this.GBtn_DrinksReport.Location = new System.Drawing.Point(449, 20);
            this.GBtn_DrinksReport.Name = "GBtn_DrinksReport";
            this.GBtn_DrinksReport.Size = new System.Drawing.Size(105, 55);
            this.GBtn_DrinksReport.TabIndex = 36;
            this.GBtn_DrinksReport.TabStop = false;
            this.GBtn_DrinksReport.ToolTipText = null;
            this.GBtn_DrinksReport.Click += new System.EventHandler(this.GBtn_DrinksReport_Click);
            // 
            // Btn_Print_6
            // 
            this.Btn_Print_6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Btn_Print_6.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer_off;
            this.Btn_Print_6.Location = new System.Drawing.Point(374, 17);
            this.Btn_Print_6.Name = "Btn_Print_6";
            this.Btn_Print_6.Size = new System.Drawing.Size(57, 57);
            this.Btn_Print_6.TabIndex = 13;
            this.Btn_Print_6.Text = "1";
            this.Btn_Print_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Print_6.UseVisualStyleBackColor = true;
            // 
            // Btn_Print_5
            // 
            this.Btn_Print_5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Btn_Print_5.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer_off;
            this.Btn_Print_5.Location = new System.Drawing.Point(302, 17);
            this.Btn_Print_5.Name = "Btn_Print_5";
            this.Btn_Print_5.Size = new System.Drawing.Size(57, 57);
            this.Btn_Print_5.TabIndex = 12;
            this.Btn_Print_5.Text = "1";
            this.Btn_Print_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Print_5.UseVisualStyleBackColor = true;
            // 
            // Btn_Print_4
            // 
            this.Btn_Print_4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Btn_Print_4.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer_off;
            this.Btn_Print_4.Location = new System.Drawing.Point(230, 17);
            this.Btn_Print_4.Name = "Btn_Print_4";
            this.Btn_Print_4.Size = new System.Drawing.Size(57, 57);
            this.Btn_Print_4.TabIndex = 11;
            this.Btn_Print_4.Text = "1";
            this.Btn_Print_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Print_4.UseVisualStyleBackColor = true;
            // 
            // Btn_Print_3
            // 
            this.Btn_Print_3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Btn_Print_3.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer_off;
            this.Btn_Print_3.Location = new System.Drawing.Point(158, 17);
            this.Btn_Print_3.Name = "Btn_Print_3";
            this.Btn_Print_3.Size = new System.Drawing.Size(57, 57);
            this.Btn_Print_3.TabIndex = 10;
            this.Btn_Print_3.Text = "1";
            this.Btn_Print_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Print_3.UseVisualStyleBackColor = true;
            // 
            // Btn_Print_2
            // 
            this.Btn_Print_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Btn_Print_2.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer_off;
            this.Btn_Print_2.Location = new System.Drawing.Point(86, 17);
            this.Btn_Print_2.Name = "Btn_Print_2";
            this.Btn_Print_2.Size = new System.Drawing.Size(57, 57);
            this.Btn_Print_2.TabIndex = 9;
            this.Btn_Print_2.Text = "1";
            this.Btn_Print_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Print_2.UseVisualStyleBackColor = true;
            // 
            // Btn_Print_1
            // 
            this.Btn_Print_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Btn_Print_1.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer_off;
            this.Btn_Print_1.Location = new System.Drawing.Point(14, 17);
            this.Btn_Print_1.Name = "Btn_Print_1";
            this.Btn_Print_1.Size = new System.Drawing.Size(57, 57);
            this.Btn_Print_1.TabIndex = 8;
            this.Btn_Print_1.Text = "1";
            this.Btn_Print_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Print_1.UseVisualStyleBackColor = true;
            // 
            // UCReportPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GBox_Context);
            this.Controls.Add(this.GBox_Top);
            this.Name = "UCReportPrint";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCReportPrint_Load);
            this.GBox_Top.ResumeLayout(false);
            this.GBox_Top.PerformLayout();
            this.GBox_Context.ResumeLayout(false);
            this.GBox_Context.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_CommissionReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBtn_DrinksReport)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

        /// <summary>
        /// Filled once in Load. Index i of this list, index i of printList and the Tag of button i
        /// all refer to the same printer.
        /// </summary>
        private List<TalsavelBtn> btnPrintList = new List<TalsavelBtn>();
        /// <summary>
        /// BindPrintBtn reloads this list, and Load and Btn_Print_Click index it by button Tag, so
        /// it must be the list the tags were set from.
        /// </summary>
        IList<Printer> printList = null;   //全部可用的打印机
        /// <summary>
        /// 0 means no printer chosen yet; both report buttons refuse to queue a job while it is 0.
        /// </summary>
        private long printID = 0; //记忆临时操作的打印选择
        PrinterBLL printBll = new PrinterBLL();
        FoodFeelBLL foodFeelBLL = new FoodFeelBLL();
        FoodBLL foodBLL = new FoodBLL();
        FoodKindBLL foodKindBLL = new FoodKindBLL();
        FoodUnitBLL foodUnitBLL = new FoodUnitBLL();
        private bool ja;//管理员权限

        public UCReportPrint()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// BindPrintBtn reads this during Load, so it has to be set before the control loads to
        /// disable the printer buttons.
        /// </summary>
        public bool Power
        {
            get { return ja; }
            set { ja = value; }
        }

        private void UCReportPrint_Load(object sender, EventArgs e)
        {
            // The buttons go into the list and get their handler before BindPrintBtn, because that
            // method only walks btnPrintList. An empty list would leave every button unbound.
            btnPrintList.Add(Btn_Print_1);
            btnPrintList.Add(Btn_Print_2);
            btnPrintList.Add(Btn_Print_3);
            btnPrintList.Add(Btn_Print_4);
            btnPrintList.Add(Btn_Print_5);
            btnPrintList.Add(Btn_Print_6);
            for (int i = 0; i < btnPrintList.Count; i++)
            {
                btnPrintList[i].Click += Btn_Print_Click;
            }

            BindPrintBtn();
            // The designer sets every printer button's text to "1", so an unchanged first button
            // means no printer was bound. Otherwise the first printer is preselected.
            if (!btnPrintList[0].Text.Equals("1"))
            {
                btnPrintList[0].Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer;
                // Tag holds the button's index into printList, set in BindPrintBtn. It is not a
                // printer id.
                printID = printList[int.Parse(btnPrintList[0].Tag.ToString())].Printer_id;
            }

            //返回本月的报表
            cbo_FoodKindBind();

            // Default range runs from 31 days ago to today, both at the same BaseManager.DaySTime
            // time of day.
            dtpSTime.Value = Convert.ToDateTime(( System.DateTime.Now.AddDays(-31)).ToString("yyyy-MM-dd") + " " + BaseManager.DaySTime);
            // Convert.ToDateTime parses the date text joined to BaseManager.DaySTime with a space.
            // If DaySTime does not parse as a time of day, Load throws here.
            dtpETime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd") + " " + BaseManager.DaySTime);
        }
        /// <summary>
        /// Fills the six fixed buttons from the printer list in order. Printers past the sixth get
        /// no button, and buttons with no printer are hidden.
        /// </summary>
        private void BindPrintBtn()
        {

            // The printers are fetched again on every call, so the buttons always reflect the
            // current table.
            printList = printBll.GetAllItems();
            for (int i = 0; i < btnPrintList.Count; i++)
            {
                // With 4 printers Count-1 is 3, so i=4 and i=5 hide Btn_Print_5 and Btn_Print_6.
                // With no printers Count-1 is -1 and all six are hidden.
                if (i > printList.Count - 1)
                {
                    btnPrintList[i].Visible = false;
                    continue;
                }
                // Set Visible again because this can run after a list that had fewer printers.
                btnPrintList[i].Visible = true;
                // Tag holds the boxed int i. Readers turn it back into an index with
                // int.Parse(Tag.ToString()).
                btnPrintList[i].Tag = i;
                btnPrintList[i].Text = printList[i].PrinterName;

                //权限控制菜谱
                if (Power)
                {
                    // When Power is true, the printer buttons are shown but cannot be clicked.
                    btnPrintList[i].Enabled = false;
                }
            }
        }
        /// <summary>
        /// Binds the categories that GetAllItems(3, fKind) returns with IsRevoked and CanChgQty set
        /// to 1. DisplayMember supplies the visible Text, and ValueMember supplies FoodKind_id.
        /// </summary>
        private void cbo_FoodKindBind()
        {
            FoodKind fKind = new FoodKind();
            fKind.IsRevoked = 1;
            fKind.CanChgQty = 1;
            IList<FoodKind> kindList = foodKindBLL.GetAllItems(3, fKind);
            cbo_FoodKind.DataSource = kindList;
            cbo_FoodKind.DisplayMember = "KindName";
            cbo_FoodKind.ValueMember = "FoodKind_id";
        }
        /// <summary>
        /// Lights only the clicked button and remembers its printer id through the Tag index.
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // This handler is attached only to the buttons in btnPrintList, so the cast holds.
            TalsavelBtn btn = (TalsavelBtn)sender;
            foreach (TalsavelBtn btnItem in btnPrintList)
            {
                btnItem.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer_off;
                // Every button is switched off first, then the one whose Name matches is lit, so
                // exactly one shows as selected.
                if (btnItem.Name.Equals(btn.Name))
                {
                    btn.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer;
                }
            }
            // Only visible buttons can be clicked, and only those got a Tag in BindPrintBtn, so
            // the index points at an existing printer.
            printID = printList[int.Parse(btn.Tag.ToString())].Printer_id;
        }
        #region//菜品采购表打印
        private void GBtn_DrinksReport_Click(object sender, EventArgs e)
        {
            Pnl_FoodName.Visible = false;

            // The pickers use the format "yyyy-MM-dd HH:mm", so parsing Text keeps minutes but
            // drops seconds.
            DateTime dtStart = Convert.ToDateTime(dtpSTime.Text);
            DateTime dtEnd = Convert.ToDateTime(dtpETime.Text);
            // Only a start strictly later than the end is rejected. Equal times pass.
            if (dtStart > dtEnd)
            {
                BaseManager.ControlInfo(GBtn_DrinksReport, "结束时间！"); return;
            }
            if (printID == 0)
            {
                BaseManager.ControlInfo(GBtn_DrinksReport, "请选择处理打印机！"); return;
            }
            // The print service counts as running only while the front desk's Pnl_Print holds at
            // least one control.
            if (UCDefault.Instance.Pnl_Print.Controls.Count <= 0)
            {
                BaseManager.ControlInfo(GBtn_DrinksReport, "请到前台启动打印服务！"); return;
            }
            // An empty panel means the dish list was never opened, so there is nothing to select.
            if (Pnl_FoodName.Controls.Count <= 0) { BaseManager.ControlInfo(GBtn_DrinksReport, "请先点选菜品！"); return; }

            // Remark is "category,start,end,3", where 3 marks the dish report.
            string strRemark = cbo_FoodKind.Text.Trim() + ",";
            strRemark +=dtStart.ToString("yyyy-MM-dd HH:mm:ss")+",";
            strRemark+=dtEnd.ToString("yyyy-MM-dd HH:mm:ss")+",3";//3:菜品报表

            string foodNos = string.Empty;
            for (int i = 0; i < Pnl_FoodName.Controls.Count; i++)
            {
                // Only check boxes count. Any other control in the panel is skipped.
                if (Pnl_FoodName.Controls[i] is TalsavelChk)
                {
                    TalsavelChk ckb_Food = Pnl_FoodName.Controls[i] as TalsavelChk;
                    if (ckb_Food.Checked)
                    {
                        // Each ticked dish number becomes a quoted SQL literal followed by a
                        // comma, with inner quotes doubled.
                        foodNos += "'" + Convert.ToString(ckb_Food.Tag).Replace("'", "''") + "',";
                    }
                }
            }
            // The list can exist but have every box unticked. In that case foodNos is still empty
            // here.
            if (foodNos.Length == 0) { BaseManager.ControlInfo(GBtn_DrinksReport, "请先点选菜品！"); return; }

            // Substring drops the trailing comma. For example, "'A01','B02'," becomes
            // "'A01','B02'".
            bool isSuccess = PrintJob(printID, 13, foodNos.Substring(0, foodNos.Length - 1), strRemark);
            // A log entry is written on either outcome.
            if (isSuccess)
            {
                LogActionHelper.AddAction("菜品采购报表打印", "", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), "", "成功");
            }
            else
            {
                LogActionHelper.AddAction("菜品采购报表打印", "", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"), "", "失败");
            }
        }
        #endregion

        #region//提成报表打印
        /// <summary>
        /// 提成报表打印
        /// </summary>
        private void GBtn_CommissionReport_Click(object sender, EventArgs e)
        {
            // Closes the dish panel, because this report takes no dish list.
            Pnl_FoodName.Visible = false;

            //判断是否存在提成录入人员
            FoodFeel foodFeel = new FoodFeel();
            foodFeel.FeelNO = "8__";
            // The commission report is queued only if at least one FoodFeel row matches this
            // FeelNO.
            IList<FoodFeel> feelList = foodFeelBLL.GetAllItems(2, foodFeel);
            if (feelList.Count < 1)
            {
                BaseManager.ControlInfo(GBtn_CommissionReport, "未创建提成人员信息\n\r请创建后打印报表！");
                return;
            }

            // The same parse and range check as the dish report, done only after the commission
            // staff check passes.
            DateTime dtStart = Convert.ToDateTime(dtpSTime.Text);
            DateTime dtEnd = Convert.ToDateTime(dtpETime.Text);
            if (dtStart > dtEnd)
            {
                BaseManager.ControlInfo(GBtn_CommissionReport, "开始时间应小于结束时间！"); return;
            }
            if (printID == 0)
            {
                BaseManager.ControlInfo(GBtn_CommissionReport, "请选择一个打印机！"); return;
            }
            if (UCDefault.Instance.Pnl_Print.Controls.Count <= 0)
            {
                BaseManager.ControlInfo(GBtn_CommissionReport, "请到前台启动打印服务！"); return;
            }

            // Remark is "时间段,start,end,2", where 2 marks the commission report. No dish list is
            // sent.
            string strRemark = "时间段,";
            strRemark += dtStart.ToString("yyyy-MM-dd HH:mm:ss") + ",";
            strRemark += dtEnd.ToString("yyyy-MM-dd HH:mm:ss") + ",2";//2:提成报表
            // An empty dish list is passed, which PrintJob writes as an empty string literal.
            bool isSuccess = PrintJob(printID, 15, "", strRemark);
            if (isSuccess)
            {
                LogActionHelper.AddAction("时间段人员提成报表打印", "", dtStart.ToString("yyyy-MM-dd HH:mm:ss"), "", "成功");
            }
            else
            {
                LogActionHelper.AddAction("时间段人员提成报表打印", "", dtEnd.ToString("yyyy-MM-dd HH:mm:ss"), "", "失败");
            }
        }
        #endregion

        #region//菜品多选
        private void Txt_FoodName_Click(object sender, EventArgs e)
        {
            // The width goes back to 380 on each click because an earlier click may have added 28
            // for the scroll bar.
            Pnl_FoodName.Width = 380;
            // Scrolling stays off until the rows have been counted below.
            Pnl_FoodName.AutoScroll = false;
            Point point = Txt_FoodName.PointToScreen(new Point(0, 0));
            // Converts the text box's screen position to form-relative coordinates so the panel
            // appears near it.
            Pnl_FoodName.Location = new Point(point.X - Txt_FoodName.FindForm().Location.X, point.Y - Txt_FoodName.FindForm().Location.Y - 188);

            // 取对应类别菜名
            Food food = new Food();
            // SelectedValue is the FoodKind_id from ValueMember, so only dishes of the chosen
            // category are listed.
            food.FoodKind_id = cbo_FoodKind.SelectedValue.ToString();
            food.FoodStr1 ="0,1";
            IList<Food> foodList = foodBLL.GetAllItems(8, food);

            // The list is rebuilt on every click, so earlier ticks are lost and all dishes start
            // ticked again.
            Pnl_FoodName.Controls.Clear();
            // Boxes start 8 pixels from the left and 10 from the top of the panel.
            int x = 8, y = 10;
            for (int i = 0; i < foodList.Count; i++)
            {
                var Item = foodList[i];
                TalsavelChk ckb_Food = new TalsavelChk();
                ckb_Food.Name = "ckb_Food_" + i;
                ckb_Food.Text = Item.FoodName;
                // FoodNO is what the dish report later quotes into its list, not the displayed
                // name.
                ckb_Food.Tag = Item.FoodNO;
                ckb_Food.ForeColor = Color.Blue;
                ckb_Food.Height = 20;
                ckb_Food.Location = new Point(x, y);
                ckb_Food.CheckedChanged += new EventHandler(ckb_Food_CheckedChanged);

                // Three columns per row. With width 380, each box is 126 wide. After the third box
                // x = 8+126*3 = 386 > 380, so the next box wraps to a new row 20 lower.
                ckb_Food.Width = Pnl_FoodName.Width / 3;
                x += ckb_Food.Width;
                Pnl_FoodName.Controls.Add(ckb_Food);
                if (x > Pnl_FoodName.Width)
                {
                    x = 8;
                    y += ckb_Food.Height;
                }

                // Checked is set after the box is added to the panel. CheckedChanged then scans
                // the full panel and updates Txt_FoodName to "全部菜品".
                ckb_Food.Checked = true;//默认全选
            }

            // Scrolling is turned on only when the rows run past the panel height. The panel is
            // then widened by 28.
            if (y > Pnl_FoodName.Height)
            {
                // With 39 dishes there are 13 wraps, so y = 10+13*20 = 270 > 260. Scrolling then
                // turns on and the width becomes 380+28 = 408.
                Pnl_FoodName.AutoScroll = true;
                Pnl_FoodName.Width = Pnl_FoodName.Width + 28;
            }
            Pnl_FoodName.Visible = true;
        }
        /// <summary>
        /// The text shows "部分菜品" as soon as any box is unticked, and "全部菜品" only when all are
        /// ticked.
        /// </summary>
        private void ckb_Food_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            // While the panel is being built, this scan sees only the boxes added so far. All of
            // them are ticked, so the text reads "全部菜品" after each one.
            for (int i = 0; i < Pnl_FoodName.Controls.Count; i++)
            {
                if (Pnl_FoodName.Controls[i] is TalsavelChk)
                {
                    TalsavelChk ckb_Food = Pnl_FoodName.Controls[i] as TalsavelChk;
                    if (!ckb_Food.Checked)
                    {
                        isChecked = true; break;//只要有一条没勾选，就表明是复选
                    }
                }
            }
            Txt_FoodName.Text = isChecked ? "部分菜品" : "全部菜品";
        }
        #endregion

        /// <summary>
        /// 加入打印任务
        /// </summary>
        /// <param name="printID">打印机ID</param>
        /// <param name="printType">打印内容</param>
        /// <param name="orderFoodNos">菜品ID</param>
        /// <param name="printRemark">打印备注：开始时间、结束时间</param>
        private bool PrintJob(long printID, int printType, string orderFoodNos, string printRemark)
        {
            // Returns false only when the insert throws. The exception is logged, not rethrown.
            bool isTrue = true;
            try
            {
                PrinterJobBLL printJobBll = new PrinterJobBLL();
                //OrderID:订单ID,OrderFoodIDs:菜品ID,AddNum:加菜单ID,
                //Remark：菜品：类别、开始时间、结束时间；其它：开始、结束时间。
                string safeRemark = (printRemark ?? string.Empty).Replace("'", "''");
                // The dish list arrives already quoted, for example "'A01','B02'". Doubling its
                // quotes lets it sit inside one literal, so the stored value is the text
                // 'A01','B02' with its quotes.
                string quotedFoodNos = (orderFoodNos ?? string.Empty).Replace("'", "''");
                // OrderID is always empty and AddNum always 0 for report jobs. The dish list and
                // remark are written as quoted string literals.
                string strSQL = string.Format("insert into PrinterJob(Printer_id,PrintType,OrderID,OrderFoodIDs,AddNum,Remark) values ({0},{1},'{2}','{3}',{4},'{5}');", printID, printType, "", quotedFoodNos, 0, safeRemark);
                printJobBll.Edit(strSQL);
            }
            catch (Exception ex)
            {
                isTrue = false;
                // The failure is recorded through LogErrorHelper. The caller sees it only as a
                // false return.
                LogErrorHelper.Add(ex);
            }
            return isTrue;
        }
    }
}
