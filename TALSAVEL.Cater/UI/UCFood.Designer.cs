using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Common;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    public class UCFood : TalsavelUC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //查询条件
        string condition = string.Empty;
        string foodSort = "Sort";
        bool ascOrDesc = false;
        string oldfoodinfo = string.Empty;
        FoodBLL foodBLL = new FoodBLL();
        DataTable foodTable = null; //创建菜品的数据表
        FoodKindBLL foodKindBLL = new FoodKindBLL();
        FoodUnitBLL foodUnitBLL = new FoodUnitBLL();
        FoodFeelGroupBLL foodFeelGroupBLL = new FoodFeelGroupBLL();
        #region 私有构造函数
        private UCFood()
        {
            InitializeComponent();
            if (UCFood.Power)
            {
                this.talsavelBtnList1.OKEnabled = false;
                this.talsavelBtnList1.CancelEnabled = false;
                this.talsavelBtnList1.AddEnabled = false;
                this.talsavelBtnList1.DelEnabled = false;
                this.talsavelBtnList1.EditEnabled = false;
            }
            else
            {
                if (!BaseManager.UserID.Equals("admin"))
                {
                    if (XmlHelper.GetXmlValue("FoodCanCreate") == "1")
                    {
                        this.talsavelBtnList1.AddEnabled = false;
                    }
                    else
                    {
                        this.talsavelBtnList1.AddEnabled = true;
                    }
                }
                else
                {
                    this.talsavelBtnList1.AddEnabled = true;
                }
            }
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        private static bool bz;
        /// <summary>
        /// 页面权限
        /// </summary>
        public static bool Power { get => bz; set => bz = value; }

        private static UCFood instance;
        //用public的静态变量将创建的对象返回
        public static UCFood Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCFood();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }
        #endregion
        #region Dispose
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 组件初始化
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GBox_Top = new ControlTALSAVEL.TalsavelGBox();
            this.btn_GetCSDrink = new ControlTALSAVEL.TalsavelBtn();
            this.talsavelLbl5 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Msg_Add = new ControlTALSAVEL.TalsavelLbl();
            this.txt_Cost = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Cost = new ControlTALSAVEL.TalsavelLbl();
            this.btn_GetDrink = new ControlTALSAVEL.TalsavelBtn();
            this.btn_WhereSel = new ControlTALSAVEL.TalsavelBtn();
            this.btn_Reset = new ControlTALSAVEL.TalsavelBtn();
            this.talsavelBtnList1 = new ControlTALSAVEL.TalsavelBtnList();
            this.dgv_Food = new ControlTALSAVEL.TalsavelDgv();
            this.Food_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodKind_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodKindTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodUnit_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodUnitTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeelGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeelGroupTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodInt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodInt2Test = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfitRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRevoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanChgQty = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanChgAmt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanDisCount = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanMakePrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanLocalMakePrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanBillPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CanSumPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodStr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodStr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeatureTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brief = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GBox_Bottom = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelPager1 = new ControlTALSAVEL.TalsavelPager();
            this.lbl_FoodNO = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FoodName = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FoodCode = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FoodKind = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FoodUnit = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_FeelGroup = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Price = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_DisCount = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Sort = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Brief = new ControlTALSAVEL.TalsavelLbl();
            this.chk_CanDisCoun = new ControlTALSAVEL.TalsavelChk();
            this.chk_CanChgQty = new ControlTALSAVEL.TalsavelChk();
            this.chk_CanChgAmt = new ControlTALSAVEL.TalsavelChk();
            this.chk_CanMakePrint = new ControlTALSAVEL.TalsavelChk();
            this.chk_CanLocalMakePrint = new ControlTALSAVEL.TalsavelChk();
            this.chk_CanBillPrint = new ControlTALSAVEL.TalsavelChk();
            this.chk_CanSumPrint = new ControlTALSAVEL.TalsavelChk();
            this.chk_IsRevoked = new ControlTALSAVEL.TalsavelChk();
            this.txt_FoodNO = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FoodName = new ControlTALSAVEL.TalsavelTxt();
            this.txt_FoodCode = new ControlTALSAVEL.TalsavelTxt();
            this.txt_Price = new ControlTALSAVEL.TalsavelTxt();
            this.txt_DisCount = new ControlTALSAVEL.TalsavelTxt();
            this.txt_Sort = new ControlTALSAVEL.TalsavelTxt();
            this.cbo_FoodKind = new System.Windows.Forms.ComboBox();
            this.cbo_FoodUnit = new System.Windows.Forms.ComboBox();
            this.cbo_FeelGroup = new System.Windows.Forms.ComboBox();
            this.talsavelLbl13 = new ControlTALSAVEL.TalsavelLbl();
            this.GBox_Middle = new ControlTALSAVEL.TalsavelGBox();
            this.Rdo_BonusTable = new ControlTALSAVEL.TalsavelRdo();
            this.Rdo_BonusFood = new ControlTALSAVEL.TalsavelRdo();
            this.Rdo_BonusNone = new ControlTALSAVEL.TalsavelRdo();
            this.talsavelLbl7 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_ProfitRate = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl6 = new ControlTALSAVEL.TalsavelLbl();
            this.txt_Brief = new System.Windows.Forms.RichTextBox();
            this.Chk_D = new ControlTALSAVEL.TalsavelChk();
            this.Chk_R = new ControlTALSAVEL.TalsavelChk();
            this.Chk_T = new ControlTALSAVEL.TalsavelChk();
            this.Lbl_Ts = new ControlTALSAVEL.TalsavelLbl();
            this.Txt_Time = new ControlTALSAVEL.TalsavelTxt();
            this.Lbl_Time = new ControlTALSAVEL.TalsavelLbl();
            this.txt_ReceivePrice = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_ReceivePrice = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl3 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl2 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl11 = new ControlTALSAVEL.TalsavelLbl();
            this.GBox_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Food)).BeginInit();
            this.GBox_Bottom.SuspendLayout();
            this.GBox_Middle.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBox_Top
            // 
            this.GBox_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBox_Top.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Top.Controls.Add(this.btn_GetCSDrink);
            this.GBox_Top.Controls.Add(this.talsavelLbl5);
            this.GBox_Top.Controls.Add(this.talsavelLbl4);
            this.GBox_Top.Controls.Add(this.lbl_Msg_Add);
            this.GBox_Top.Controls.Add(this.txt_Cost);
            this.GBox_Top.Controls.Add(this.lbl_Cost);
            this.GBox_Top.Controls.Add(this.btn_GetDrink);
            this.GBox_Top.Controls.Add(this.btn_WhereSel);
            this.GBox_Top.Controls.Add(this.btn_Reset);
            this.GBox_Top.Controls.Add(this.talsavelBtnList1);
            this.GBox_Top.Location = new System.Drawing.Point(8, 3);
            this.GBox_Top.Name = "GBox_Top";
            this.GBox_Top.Size = new System.Drawing.Size(846, 80);
            this.GBox_Top.TabIndex = 0;
            this.GBox_Top.TabStop = false;
            this.GBox_Top.Text = "信息操作";
            // 
            // btn_GetCSDrink
            // 
            this.btn_GetCSDrink.AutoSize = true;
            this.btn_GetCSDrink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_GetCSDrink.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_GetCSDrink.Image = TALSAVEL.Cater.Properties.Resources.btn_stock_cs;
            this.btn_GetCSDrink.Location = new System.Drawing.Point(564, 22);
            this.btn_GetCSDrink.Name = "btn_GetCSDrink";
            this.btn_GetCSDrink.Size = new System.Drawing.Size(50, 50);
            this.btn_GetCSDrink.TabIndex = 45;
            this.btn_GetCSDrink.UseVisualStyleBackColor = false;
            this.btn_GetCSDrink.Click += new System.EventHandler(this.btn_GetCSDrink_Click);
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl5.Location = new System.Drawing.Point(704, 54);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(188, 20);
            this.talsavelLbl5.TabIndex = 40;
            this.talsavelLbl5.Text = "2.点菜器需要重新下载菜品！";
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl4.Location = new System.Drawing.Point(704, 34);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(250, 20);
            this.talsavelLbl4.TabIndex = 39;
            this.talsavelLbl4.Text = "1.系统管理-印机菜品需勾选相应菜品！";
            // 
            // lbl_Msg_Add
            // 
            this.lbl_Msg_Add.AutoSize = true;
            this.lbl_Msg_Add.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Msg_Add.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Msg_Add.ForeColor = System.Drawing.Color.Red;
            this.lbl_Msg_Add.Location = new System.Drawing.Point(704, 15);
            this.lbl_Msg_Add.Name = "lbl_Msg_Add";
            this.lbl_Msg_Add.Size = new System.Drawing.Size(177, 19);
            this.lbl_Msg_Add.TabIndex = 38;
            this.lbl_Msg_Add.Text = "添加或修改菜品注意事项：";
            // 
            // txt_Cost
            // 
            this.txt_Cost.BackColor = System.Drawing.Color.PeachPuff;
            this.txt_Cost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Cost.EmptyTextTip = null;
            this.txt_Cost.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_Cost.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Cost.Location = new System.Drawing.Point(653, 50);
            this.txt_Cost.MaxLength = 5;
            this.txt_Cost.Name = "txt_Cost";
            this.txt_Cost.Size = new System.Drawing.Size(50, 16);
            this.txt_Cost.TabIndex = 44;
            // 
            // lbl_Cost
            // 
            this.lbl_Cost.AutoSize = true;
            this.lbl_Cost.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Cost.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Cost.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Cost.Location = new System.Drawing.Point(615, 50);
            this.lbl_Cost.Name = "lbl_Cost";
            this.lbl_Cost.Size = new System.Drawing.Size(35, 17);
            this.lbl_Cost.TabIndex = 43;
            this.lbl_Cost.Text = "库存:";
            // 
            // btn_GetDrink
            // 
            this.btn_GetDrink.AutoSize = true;
            this.btn_GetDrink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_GetDrink.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_GetDrink.Image = TALSAVEL.Cater.Properties.Resources.btn_stock;
            this.btn_GetDrink.Location = new System.Drawing.Point(509, 22);
            this.btn_GetDrink.Name = "btn_GetDrink";
            this.btn_GetDrink.Size = new System.Drawing.Size(50, 50);
            this.btn_GetDrink.TabIndex = 12;
            this.btn_GetDrink.UseVisualStyleBackColor = false;
            this.btn_GetDrink.Click += new System.EventHandler(this.btn_GetDrink_Click);
            // 
            // btn_WhereSel
            // 
            this.btn_WhereSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_WhereSel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_WhereSel.Image = TALSAVEL.Cater.Properties.Resources.btn_search;
            this.btn_WhereSel.Location = new System.Drawing.Point(454, 22);
            this.btn_WhereSel.Name = "btn_WhereSel";
            this.btn_WhereSel.Size = new System.Drawing.Size(50, 50);
            this.btn_WhereSel.TabIndex = 11;
            this.btn_WhereSel.Text = "查询";
            this.btn_WhereSel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_WhereSel.UseVisualStyleBackColor = false;
            this.btn_WhereSel.Click += new System.EventHandler(this.btn_WhereSel_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Reset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Reset.Image = TALSAVEL.Cater.Properties.Resources.btn_clear;
            this.btn_Reset.Location = new System.Drawing.Point(398, 22);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(50, 50);
            this.btn_Reset.TabIndex = 10;
            this.btn_Reset.Text = "清空";
            this.btn_Reset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // talsavelBtnList1
            // 
            this.talsavelBtnList1.AddEnabled = true;
            this.talsavelBtnList1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelBtnList1.CancelEnabled = false;
            this.talsavelBtnList1.DelEnabled = true;
            this.talsavelBtnList1.Dgv = this.dgv_Food;
            this.talsavelBtnList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talsavelBtnList1.EditEnabled = true;
            this.talsavelBtnList1.ExportEnabled = true;
            this.talsavelBtnList1.lbl_text = "默认值";
            this.talsavelBtnList1.Location = new System.Drawing.Point(3, 17);
            this.talsavelBtnList1.Name = "talsavelBtnList1";
            this.talsavelBtnList1.OKEnabled = false;
            this.talsavelBtnList1.PrintEnabled = true;
            this.talsavelBtnList1.Size = new System.Drawing.Size(840, 60);
            this.talsavelBtnList1.TabIndex = 1;
            this.talsavelBtnList1.Add_Click += new System.EventHandler(this.talsavelBtnList1_Add_Click);
            this.talsavelBtnList1.Edit_Click += new System.EventHandler(this.talsavelBtnList1_Edit_Click);
            this.talsavelBtnList1.Del_Click += new System.EventHandler(this.talsavelBtnList1_Del_Click);
            this.talsavelBtnList1.OK_Click += new System.EventHandler(this.talsavelBtnList1_OK_Click);
            this.talsavelBtnList1.Cancel_Click += new System.EventHandler(this.talsavelBtnList1_Cancel_Click);
            // 
            // dgv_Food
            // 
            this.dgv_Food.AllowUserToAddRows = false;
            this.dgv_Food.AllowUserToOrderColumns = true;
            this.dgv_Food.AllowUserToResizeRows = false;
            this.dgv_Food.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Food.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dgv_Food.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_Food.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Food.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Food.ColumnHeadersHeight = 26;
            this.dgv_Food.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Food.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Food_id,
            this.FoodNO,
            this.FoodName,
            this.FoodCode,
            this.Price,
            this.MemberPrice,
            this.FoodKind_id,
            this.FoodKindTxt,
            this.FoodUnit_id,
            this.FoodUnitTxt,
            this.cost,
            this.FeelGroup,
            this.FeelGroupTxt,
            this.FoodInt2,
            this.FoodInt2Test,
            this.ProfitRate,
            this.StationID,
            this.DisCount,
            this.IsRevoked,
            this.CanChgQty,
            this.CanChgAmt,
            this.CanDisCount,
            this.CanMakePrint,
            this.CanLocalMakePrint,
            this.CanBillPrint,
            this.CanSumPrint,
            this.Sort,
            this.FoodStr1,
            this.FoodStr2,
            this.FeatureTxt,
            this.Brief});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Food.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Food.EnableHeadersVisualStyles = false;
            this.dgv_Food.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_Food.Location = new System.Drawing.Point(3, 17);
            this.dgv_Food.Name = "dgv_Food";
            this.dgv_Food.ReadOnly = true;
            this.dgv_Food.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Food.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Food.RowHeadersVisible = false;
            this.dgv_Food.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgv_Food.RowTemplate.Height = 23;
            this.dgv_Food.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Food.Size = new System.Drawing.Size(840, 293);
            this.dgv_Food.TabIndex = 22;
            this.dgv_Food.SelectionChanged += new System.EventHandler(this.dgv_FoodUnit_SelectionChanged);
            // 
            // Food_id
            // 
            this.Food_id.DataPropertyName = "Food_id";
            this.Food_id.HeaderText = "主键ID";
            this.Food_id.MinimumWidth = 2;
            this.Food_id.Name = "Food_id";
            this.Food_id.ReadOnly = true;
            this.Food_id.Visible = false;
            this.Food_id.Width = 66;
            // 
            // FoodNO
            // 
            this.FoodNO.DataPropertyName = "FoodNO";
            this.FoodNO.FillWeight = 60F;
            this.FoodNO.HeaderText = "编号";
            this.FoodNO.MinimumWidth = 15;
            this.FoodNO.Name = "FoodNO";
            this.FoodNO.ReadOnly = true;
            this.FoodNO.Width = 54;
            // 
            // FoodName
            // 
            this.FoodName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FoodName.DataPropertyName = "FoodName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FoodName.DefaultCellStyle = dataGridViewCellStyle4;
            this.FoodName.HeaderText = "名称";
            this.FoodName.Name = "FoodName";
            this.FoodName.ReadOnly = true;
            this.FoodName.Width = 54;
            // 
            // FoodCode
            // 
            this.FoodCode.DataPropertyName = "FoodCode";
            this.FoodCode.HeaderText = "拼音";
            this.FoodCode.Name = "FoodCode";
            this.FoodCode.ReadOnly = true;
            this.FoodCode.Width = 54;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.FillWeight = 55F;
            this.Price.HeaderText = "销售价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 78;
            // 
            // MemberPrice
            // 
            this.MemberPrice.DataPropertyName = "MemberPrice";
            this.MemberPrice.FillWeight = 55F;
            this.MemberPrice.HeaderText = "采购价格";
            this.MemberPrice.Name = "MemberPrice";
            this.MemberPrice.ReadOnly = true;
            this.MemberPrice.Width = 78;
            // 
            // FoodKind_id
            // 
            this.FoodKind_id.DataPropertyName = "FoodKind_id";
            this.FoodKind_id.HeaderText = "菜品类别ID";
            this.FoodKind_id.Name = "FoodKind_id";
            this.FoodKind_id.ReadOnly = true;
            this.FoodKind_id.Visible = false;
            this.FoodKind_id.Width = 90;
            // 
            // FoodKindTxt
            // 
            this.FoodKindTxt.DataPropertyName = "FoodKindTxt";
            this.FoodKindTxt.HeaderText = "菜品类别";
            this.FoodKindTxt.Name = "FoodKindTxt";
            this.FoodKindTxt.ReadOnly = true;
            this.FoodKindTxt.Width = 78;
            // 
            // FoodUnit_id
            // 
            this.FoodUnit_id.DataPropertyName = "FoodUnit_id";
            this.FoodUnit_id.HeaderText = "菜品单位ID";
            this.FoodUnit_id.Name = "FoodUnit_id";
            this.FoodUnit_id.ReadOnly = true;
            this.FoodUnit_id.Visible = false;
            this.FoodUnit_id.Width = 90;
            // 
            // FoodUnitTxt
            // 
            this.FoodUnitTxt.DataPropertyName = "FoodUnitTxt";
            this.FoodUnitTxt.FillWeight = 55F;
            this.FoodUnitTxt.HeaderText = "菜品单位";
            this.FoodUnitTxt.Name = "FoodUnitTxt";
            this.FoodUnitTxt.ReadOnly = true;
            this.FoodUnitTxt.Width = 78;
            // 
            // cost
            // 
            this.cost.DataPropertyName = "cost";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Red;
            this.cost.DefaultCellStyle = dataGridViewCellStyle5;
            this.cost.FillWeight = 60F;
            this.cost.HeaderText = "库存量";
            this.cost.Name = "cost";
            this.cost.ReadOnly = true;
            this.cost.Width = 66;
            // 
            // FeelGroup
            // 
            this.FeelGroup.DataPropertyName = "FeelGroup";
            this.FeelGroup.HeaderText = "口味类别ID";
            this.FeelGroup.Name = "FeelGroup";
            this.FeelGroup.ReadOnly = true;
            this.FeelGroup.Visible = false;
            this.FeelGroup.Width = 90;
            // 
            // FeelGroupTxt
            // 
            this.FeelGroupTxt.DataPropertyName = "FeelGroupTxt";
            this.FeelGroupTxt.FillWeight = 55F;
            this.FeelGroupTxt.HeaderText = "口味类别";
            this.FeelGroupTxt.Name = "FeelGroupTxt";
            this.FeelGroupTxt.ReadOnly = true;
            this.FeelGroupTxt.Width = 78;
            // 
            // FoodInt2
            // 
            this.FoodInt2.DataPropertyName = "FoodInt2";
            this.FoodInt2.HeaderText = "提成类型ID";
            this.FoodInt2.Name = "FoodInt2";
            this.FoodInt2.ReadOnly = true;
            this.FoodInt2.Visible = false;
            this.FoodInt2.Width = 90;
            // 
            // FoodInt2Test
            // 
            this.FoodInt2Test.DataPropertyName = "FoodInt2Test";
            this.FoodInt2Test.FillWeight = 55F;
            this.FoodInt2Test.HeaderText = "提成类型";
            this.FoodInt2Test.Name = "FoodInt2Test";
            this.FoodInt2Test.ReadOnly = true;
            this.FoodInt2Test.Width = 78;
            // 
            // ProfitRate
            // 
            this.ProfitRate.DataPropertyName = "ProfitRate";
            this.ProfitRate.FillWeight = 55F;
            this.ProfitRate.HeaderText = "提成金额";
            this.ProfitRate.Name = "ProfitRate";
            this.ProfitRate.ReadOnly = true;
            this.ProfitRate.Width = 78;
            // 
            // StationID
            // 
            this.StationID.DataPropertyName = "StationID";
            this.StationID.HeaderText = "所属站点ID";
            this.StationID.Name = "StationID";
            this.StationID.ReadOnly = true;
            this.StationID.Visible = false;
            this.StationID.Width = 90;
            // 
            // DisCount
            // 
            this.DisCount.DataPropertyName = "DisCount";
            this.DisCount.HeaderText = "折扣";
            this.DisCount.Name = "DisCount";
            this.DisCount.ReadOnly = true;
            this.DisCount.Visible = false;
            this.DisCount.Width = 54;
            // 
            // IsRevoked
            // 
            this.IsRevoked.DataPropertyName = "IsRevoked";
            this.IsRevoked.FillWeight = 60F;
            this.IsRevoked.HeaderText = "沽清";
            this.IsRevoked.Name = "IsRevoked";
            this.IsRevoked.ReadOnly = true;
            this.IsRevoked.Width = 35;
            // 
            // CanChgQty
            // 
            this.CanChgQty.DataPropertyName = "CanChgQty";
            this.CanChgQty.HeaderText = "可改数量";
            this.CanChgQty.Name = "CanChgQty";
            this.CanChgQty.ReadOnly = true;
            this.CanChgQty.Width = 59;
            // 
            // CanChgAmt
            // 
            this.CanChgAmt.DataPropertyName = "CanChgAmt";
            this.CanChgAmt.HeaderText = "可改销售价格";
            this.CanChgAmt.Name = "CanChgAmt";
            this.CanChgAmt.ReadOnly = true;
            this.CanChgAmt.Width = 83;
            // 
            // CanDisCount
            // 
            this.CanDisCount.DataPropertyName = "CanDisCount";
            this.CanDisCount.HeaderText = "可折扣";
            this.CanDisCount.Name = "CanDisCount";
            this.CanDisCount.ReadOnly = true;
            this.CanDisCount.Width = 47;
            // 
            // CanMakePrint
            // 
            this.CanMakePrint.DataPropertyName = "CanMakePrint";
            this.CanMakePrint.HeaderText = "出品打印";
            this.CanMakePrint.Name = "CanMakePrint";
            this.CanMakePrint.ReadOnly = true;
            this.CanMakePrint.Visible = false;
            this.CanMakePrint.Width = 59;
            // 
            // CanLocalMakePrint
            // 
            this.CanLocalMakePrint.DataPropertyName = "CanLocalMakePrint";
            this.CanLocalMakePrint.HeaderText = "本地出品打印";
            this.CanLocalMakePrint.Name = "CanLocalMakePrint";
            this.CanLocalMakePrint.ReadOnly = true;
            this.CanLocalMakePrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CanLocalMakePrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CanLocalMakePrint.Visible = false;
            this.CanLocalMakePrint.Width = 102;
            // 
            // CanBillPrint
            // 
            this.CanBillPrint.DataPropertyName = "CanBillPrint";
            this.CanBillPrint.HeaderText = "账单打印";
            this.CanBillPrint.Name = "CanBillPrint";
            this.CanBillPrint.ReadOnly = true;
            this.CanBillPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CanBillPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CanBillPrint.Visible = false;
            this.CanBillPrint.Width = 78;
            // 
            // CanSumPrint
            // 
            this.CanSumPrint.DataPropertyName = "CanSumPrint";
            this.CanSumPrint.HeaderText = "总单打印";
            this.CanSumPrint.Name = "CanSumPrint";
            this.CanSumPrint.ReadOnly = true;
            this.CanSumPrint.Visible = false;
            this.CanSumPrint.Width = 59;
            // 
            // Sort
            // 
            this.Sort.DataPropertyName = "Sort";
            this.Sort.FillWeight = 60F;
            this.Sort.HeaderText = "排序";
            this.Sort.Name = "Sort";
            this.Sort.ReadOnly = true;
            this.Sort.Width = 54;
            // 
            // FoodStr1
            // 
            this.FoodStr1.DataPropertyName = "FoodStr1";
            this.FoodStr1.FillWeight = 55F;
            this.FoodStr1.HeaderText = "烹饪时长";
            this.FoodStr1.Name = "FoodStr1";
            this.FoodStr1.ReadOnly = true;
            this.FoodStr1.Width = 78;
            // 
            // FoodStr2
            // 
            this.FoodStr2.DataPropertyName = "FoodStr2";
            this.FoodStr2.HeaderText = "菜品特色ID";
            this.FoodStr2.Name = "FoodStr2";
            this.FoodStr2.ReadOnly = true;
            this.FoodStr2.Visible = false;
            this.FoodStr2.Width = 90;
            // 
            // FeatureTxt
            // 
            this.FeatureTxt.DataPropertyName = "FeatureTxt";
            this.FeatureTxt.HeaderText = "菜品特色";
            this.FeatureTxt.Name = "FeatureTxt";
            this.FeatureTxt.ReadOnly = true;
            this.FeatureTxt.Width = 78;
            // 
            // Brief
            // 
            this.Brief.DataPropertyName = "Brief";
            this.Brief.HeaderText = "备注";
            this.Brief.Name = "Brief";
            this.Brief.ReadOnly = true;
            this.Brief.Width = 54;
            // 
            // GBox_Bottom
            // 
            this.GBox_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBox_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Bottom.Controls.Add(this.talsavelPager1);
            this.GBox_Bottom.Controls.Add(this.dgv_Food);
            this.GBox_Bottom.Location = new System.Drawing.Point(8, 187);
            this.GBox_Bottom.Name = "GBox_Bottom";
            this.GBox_Bottom.Size = new System.Drawing.Size(846, 342);
            this.GBox_Bottom.TabIndex = 21;
            this.GBox_Bottom.TabStop = false;
            this.GBox_Bottom.Text = "菜品列表";
            // 
            // talsavelPager1
            // 
            this.talsavelPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.talsavelPager1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelPager1.JumpText = "GO";
            this.talsavelPager1.Location = new System.Drawing.Point(435, 316);
            this.talsavelPager1.Name = "talsavelPager1";
            this.talsavelPager1.PageIndex = 1;
            this.talsavelPager1.PageSize = 100;
            this.talsavelPager1.RecordCount = 0;
            this.talsavelPager1.Size = new System.Drawing.Size(405, 20);
            this.talsavelPager1.TabIndex = 23;
            this.talsavelPager1.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // lbl_FoodNO
            // 
            this.lbl_FoodNO.AutoSize = true;
            this.lbl_FoodNO.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodNO.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FoodNO.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodNO.Location = new System.Drawing.Point(15, 16);
            this.lbl_FoodNO.Name = "lbl_FoodNO";
            this.lbl_FoodNO.Size = new System.Drawing.Size(35, 17);
            this.lbl_FoodNO.TabIndex = 0;
            this.lbl_FoodNO.Text = "编号:";
            // 
            // lbl_FoodName
            // 
            this.lbl_FoodName.AutoSize = true;
            this.lbl_FoodName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FoodName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodName.Location = new System.Drawing.Point(15, 41);
            this.lbl_FoodName.Name = "lbl_FoodName";
            this.lbl_FoodName.Size = new System.Drawing.Size(35, 17);
            this.lbl_FoodName.TabIndex = 1;
            this.lbl_FoodName.Text = "名称:";
            // 
            // lbl_FoodCode
            // 
            this.lbl_FoodCode.AutoSize = true;
            this.lbl_FoodCode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FoodCode.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodCode.Location = new System.Drawing.Point(758, 16);
            this.lbl_FoodCode.Name = "lbl_FoodCode";
            this.lbl_FoodCode.Size = new System.Drawing.Size(35, 17);
            this.lbl_FoodCode.TabIndex = 2;
            this.lbl_FoodCode.Text = "拼音:";
            this.lbl_FoodCode.Visible = false;
            // 
            // lbl_FoodKind
            // 
            this.lbl_FoodKind.AutoSize = true;
            this.lbl_FoodKind.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodKind.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FoodKind.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodKind.Location = new System.Drawing.Point(169, 41);
            this.lbl_FoodKind.Name = "lbl_FoodKind";
            this.lbl_FoodKind.Size = new System.Drawing.Size(59, 17);
            this.lbl_FoodKind.TabIndex = 3;
            this.lbl_FoodKind.Text = "菜品类别:";
            // 
            // lbl_FoodUnit
            // 
            this.lbl_FoodUnit.AutoSize = true;
            this.lbl_FoodUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FoodUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FoodUnit.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FoodUnit.Location = new System.Drawing.Point(169, 66);
            this.lbl_FoodUnit.Name = "lbl_FoodUnit";
            this.lbl_FoodUnit.Size = new System.Drawing.Size(59, 17);
            this.lbl_FoodUnit.TabIndex = 4;
            this.lbl_FoodUnit.Text = "菜品单位:";
            // 
            // lbl_FeelGroup
            // 
            this.lbl_FeelGroup.AutoSize = true;
            this.lbl_FeelGroup.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FeelGroup.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_FeelGroup.ForeColor = System.Drawing.Color.Blue;
            this.lbl_FeelGroup.Location = new System.Drawing.Point(329, 41);
            this.lbl_FeelGroup.Name = "lbl_FeelGroup";
            this.lbl_FeelGroup.Size = new System.Drawing.Size(59, 17);
            this.lbl_FeelGroup.TabIndex = 5;
            this.lbl_FeelGroup.Text = "口味类别:";
            // 
            // lbl_Price
            // 
            this.lbl_Price.AutoSize = true;
            this.lbl_Price.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Price.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Price.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Price.Location = new System.Drawing.Point(169, 16);
            this.lbl_Price.Name = "lbl_Price";
            this.lbl_Price.Size = new System.Drawing.Size(59, 17);
            this.lbl_Price.TabIndex = 6;
            this.lbl_Price.Text = "销售价格:";
            // 
            // lbl_DisCount
            // 
            this.lbl_DisCount.AutoSize = true;
            this.lbl_DisCount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DisCount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_DisCount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_DisCount.Location = new System.Drawing.Point(348, 68);
            this.lbl_DisCount.Name = "lbl_DisCount";
            this.lbl_DisCount.Size = new System.Drawing.Size(35, 17);
            this.lbl_DisCount.TabIndex = 7;
            this.lbl_DisCount.Text = "折扣:";
            this.lbl_DisCount.Visible = false;
            // 
            // lbl_Sort
            // 
            this.lbl_Sort.AutoSize = true;
            this.lbl_Sort.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Sort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Sort.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Sort.Location = new System.Drawing.Point(353, 66);
            this.lbl_Sort.Name = "lbl_Sort";
            this.lbl_Sort.Size = new System.Drawing.Size(35, 17);
            this.lbl_Sort.TabIndex = 8;
            this.lbl_Sort.Text = "排序:";
            // 
            // lbl_Brief
            // 
            this.lbl_Brief.AutoSize = true;
            this.lbl_Brief.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Brief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Brief.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Brief.Location = new System.Drawing.Point(660, 16);
            this.lbl_Brief.Name = "lbl_Brief";
            this.lbl_Brief.Size = new System.Drawing.Size(59, 17);
            this.lbl_Brief.TabIndex = 9;
            this.lbl_Brief.Text = "菜品介绍:";
            // 
            // chk_CanDisCoun
            // 
            this.chk_CanDisCoun.AutoSize = true;
            this.chk_CanDisCoun.BackColor = System.Drawing.Color.Transparent;
            this.chk_CanDisCoun.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_CanDisCoun.Location = new System.Drawing.Point(470, 39);
            this.chk_CanDisCoun.Name = "chk_CanDisCoun";
            this.chk_CanDisCoun.Size = new System.Drawing.Size(63, 21);
            this.chk_CanDisCoun.TabIndex = 15;
            this.chk_CanDisCoun.Text = "可折扣";
            this.chk_CanDisCoun.UseVisualStyleBackColor = false;
            // 
            // chk_CanChgQty
            // 
            this.chk_CanChgQty.AutoSize = true;
            this.chk_CanChgQty.BackColor = System.Drawing.Color.Transparent;
            this.chk_CanChgQty.Checked = true;
            this.chk_CanChgQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_CanChgQty.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_CanChgQty.Location = new System.Drawing.Point(470, 14);
            this.chk_CanChgQty.Name = "chk_CanChgQty";
            this.chk_CanChgQty.Size = new System.Drawing.Size(75, 21);
            this.chk_CanChgQty.TabIndex = 13;
            this.chk_CanChgQty.Text = "可改数量";
            this.chk_CanChgQty.UseVisualStyleBackColor = false;
            // 
            // chk_CanChgAmt
            // 
            this.chk_CanChgAmt.AutoSize = true;
            this.chk_CanChgAmt.BackColor = System.Drawing.Color.Transparent;
            this.chk_CanChgAmt.Enabled = false;
            this.chk_CanChgAmt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_CanChgAmt.Location = new System.Drawing.Point(546, 39);
            this.chk_CanChgAmt.Name = "chk_CanChgAmt";
            this.chk_CanChgAmt.Size = new System.Drawing.Size(99, 21);
            this.chk_CanChgAmt.TabIndex = 14;
            this.chk_CanChgAmt.Text = "可改销售价格";
            this.chk_CanChgAmt.UseVisualStyleBackColor = false;
            // 
            // chk_CanMakePrint
            // 
            this.chk_CanMakePrint.AutoSize = true;
            this.chk_CanMakePrint.BackColor = System.Drawing.Color.Transparent;
            this.chk_CanMakePrint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_CanMakePrint.Location = new System.Drawing.Point(677, 39);
            this.chk_CanMakePrint.Name = "chk_CanMakePrint";
            this.chk_CanMakePrint.Size = new System.Drawing.Size(75, 21);
            this.chk_CanMakePrint.TabIndex = 16;
            this.chk_CanMakePrint.Text = "出品打印";
            this.chk_CanMakePrint.UseVisualStyleBackColor = false;
            this.chk_CanMakePrint.Visible = false;
            // 
            // chk_CanLocalMakePrint
            // 
            this.chk_CanLocalMakePrint.AutoSize = true;
            this.chk_CanLocalMakePrint.BackColor = System.Drawing.Color.Transparent;
            this.chk_CanLocalMakePrint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_CanLocalMakePrint.Location = new System.Drawing.Point(665, 39);
            this.chk_CanLocalMakePrint.Name = "chk_CanLocalMakePrint";
            this.chk_CanLocalMakePrint.Size = new System.Drawing.Size(99, 21);
            this.chk_CanLocalMakePrint.TabIndex = 17;
            this.chk_CanLocalMakePrint.Text = "本地出品打印";
            this.chk_CanLocalMakePrint.UseVisualStyleBackColor = false;
            this.chk_CanLocalMakePrint.Visible = false;
            // 
            // chk_CanBillPrint
            // 
            this.chk_CanBillPrint.AutoSize = true;
            this.chk_CanBillPrint.BackColor = System.Drawing.Color.Transparent;
            this.chk_CanBillPrint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_CanBillPrint.Location = new System.Drawing.Point(665, 64);
            this.chk_CanBillPrint.Name = "chk_CanBillPrint";
            this.chk_CanBillPrint.Size = new System.Drawing.Size(75, 21);
            this.chk_CanBillPrint.TabIndex = 18;
            this.chk_CanBillPrint.Text = "账单打印";
            this.chk_CanBillPrint.UseVisualStyleBackColor = false;
            this.chk_CanBillPrint.Visible = false;
            // 
            // chk_CanSumPrint
            // 
            this.chk_CanSumPrint.AutoSize = true;
            this.chk_CanSumPrint.BackColor = System.Drawing.Color.Transparent;
            this.chk_CanSumPrint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_CanSumPrint.Location = new System.Drawing.Point(677, 14);
            this.chk_CanSumPrint.Name = "chk_CanSumPrint";
            this.chk_CanSumPrint.Size = new System.Drawing.Size(75, 21);
            this.chk_CanSumPrint.TabIndex = 19;
            this.chk_CanSumPrint.Text = "总单打印";
            this.chk_CanSumPrint.UseVisualStyleBackColor = false;
            this.chk_CanSumPrint.Visible = false;
            // 
            // chk_IsRevoked
            // 
            this.chk_IsRevoked.AutoSize = true;
            this.chk_IsRevoked.BackColor = System.Drawing.Color.Transparent;
            this.chk_IsRevoked.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_IsRevoked.Location = new System.Drawing.Point(546, 14);
            this.chk_IsRevoked.Name = "chk_IsRevoked";
            this.chk_IsRevoked.Size = new System.Drawing.Size(51, 21);
            this.chk_IsRevoked.TabIndex = 20;
            this.chk_IsRevoked.Text = "沽清";
            this.chk_IsRevoked.UseVisualStyleBackColor = false;
            // 
            // txt_FoodNO
            // 
            this.txt_FoodNO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodNO.EmptyTextTip = "首位不为零";
            this.txt_FoodNO.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodNO.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FoodNO.Location = new System.Drawing.Point(57, 16);
            this.txt_FoodNO.MaxLength = 5;
            this.txt_FoodNO.Name = "txt_FoodNO";
            this.txt_FoodNO.Size = new System.Drawing.Size(110, 16);
            this.txt_FoodNO.TabIndex = 3;
            this.txt_FoodNO.TextChanged += new System.EventHandler(this.txt_FoodNO_TextChanged);
            // 
            // txt_FoodName
            // 
            this.txt_FoodName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodName.EmptyTextTip = "首位不为数字";
            this.txt_FoodName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FoodName.Location = new System.Drawing.Point(57, 41);
            this.txt_FoodName.MaxLength = 50;
            this.txt_FoodName.Name = "txt_FoodName";
            this.txt_FoodName.Size = new System.Drawing.Size(110, 16);
            this.txt_FoodName.TabIndex = 4;
            this.txt_FoodName.TextChanged += new System.EventHandler(this.txt_FoodName_TextChanged);
            // 
            // txt_FoodCode
            // 
            this.txt_FoodCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FoodCode.EmptyTextTip = null;
            this.txt_FoodCode.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_FoodCode.Enabled = false;
            this.txt_FoodCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_FoodCode.Location = new System.Drawing.Point(800, 16);
            this.txt_FoodCode.MaxLength = 50;
            this.txt_FoodCode.Name = "txt_FoodCode";
            this.txt_FoodCode.Size = new System.Drawing.Size(100, 16);
            this.txt_FoodCode.TabIndex = 5;
            this.txt_FoodCode.Visible = false;
            // 
            // txt_Price
            // 
            this.txt_Price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Price.EmptyTextTip = "单瓶价格";
            this.txt_Price.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_Price.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Price.Location = new System.Drawing.Point(238, 16);
            this.txt_Price.MaxLength = 5;
            this.txt_Price.Name = "txt_Price";
            this.txt_Price.Size = new System.Drawing.Size(90, 16);
            this.txt_Price.TabIndex = 6;
            // 
            // txt_DisCount
            // 
            this.txt_DisCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DisCount.EmptyTextTip = null;
            this.txt_DisCount.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_DisCount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_DisCount.Location = new System.Drawing.Point(386, 66);
            this.txt_DisCount.Name = "txt_DisCount";
            this.txt_DisCount.Size = new System.Drawing.Size(74, 16);
            this.txt_DisCount.TabIndex = 7;
            this.txt_DisCount.Visible = false;
            // 
            // txt_Sort
            // 
            this.txt_Sort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Sort.EmptyTextTip = null;
            this.txt_Sort.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_Sort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Sort.Location = new System.Drawing.Point(391, 66);
            this.txt_Sort.MaxLength = 5;
            this.txt_Sort.Name = "txt_Sort";
            this.txt_Sort.Size = new System.Drawing.Size(74, 16);
            this.txt_Sort.TabIndex = 8;
            // 
            // cbo_FoodKind
            // 
            this.cbo_FoodKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_FoodKind.FormattingEnabled = true;
            this.cbo_FoodKind.Location = new System.Drawing.Point(238, 39);
            this.cbo_FoodKind.Name = "cbo_FoodKind";
            this.cbo_FoodKind.Size = new System.Drawing.Size(90, 20);
            this.cbo_FoodKind.TabIndex = 9;
            // 
            // cbo_FoodUnit
            // 
            this.cbo_FoodUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_FoodUnit.FormattingEnabled = true;
            this.cbo_FoodUnit.Location = new System.Drawing.Point(238, 64);
            this.cbo_FoodUnit.Name = "cbo_FoodUnit";
            this.cbo_FoodUnit.Size = new System.Drawing.Size(90, 20);
            this.cbo_FoodUnit.TabIndex = 10;
            // 
            // cbo_FeelGroup
            // 
            this.cbo_FeelGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_FeelGroup.FormattingEnabled = true;
            this.cbo_FeelGroup.Location = new System.Drawing.Point(391, 39);
            this.cbo_FeelGroup.Name = "cbo_FeelGroup";
            this.cbo_FeelGroup.Size = new System.Drawing.Size(74, 20);
            this.cbo_FeelGroup.TabIndex = 11;
            // 
            // talsavelLbl13
            // 
            this.talsavelLbl13.AutoSize = true;
            this.talsavelLbl13.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl13.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl13.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl13.Location = new System.Drawing.Point(45, 41);
            this.talsavelLbl13.Name = "talsavelLbl13";
            this.talsavelLbl13.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl13.TabIndex = 32;
            this.talsavelLbl13.Text = "*";
            // 
            // GBox_Middle
            // 
            this.GBox_Middle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBox_Middle.BackColor = System.Drawing.Color.Transparent;
            this.GBox_Middle.Controls.Add(this.Rdo_BonusTable);
            this.GBox_Middle.Controls.Add(this.Rdo_BonusFood);
            this.GBox_Middle.Controls.Add(this.Rdo_BonusNone);
            this.GBox_Middle.Controls.Add(this.talsavelLbl7);
            this.GBox_Middle.Controls.Add(this.txt_ProfitRate);
            this.GBox_Middle.Controls.Add(this.talsavelLbl6);
            this.GBox_Middle.Controls.Add(this.txt_Brief);
            this.GBox_Middle.Controls.Add(this.lbl_Brief);
            this.GBox_Middle.Controls.Add(this.Chk_D);
            this.GBox_Middle.Controls.Add(this.Chk_R);
            this.GBox_Middle.Controls.Add(this.Chk_T);
            this.GBox_Middle.Controls.Add(this.Lbl_Ts);
            this.GBox_Middle.Controls.Add(this.Txt_Time);
            this.GBox_Middle.Controls.Add(this.Lbl_Time);
            this.GBox_Middle.Controls.Add(this.chk_CanLocalMakePrint);
            this.GBox_Middle.Controls.Add(this.txt_Sort);
            this.GBox_Middle.Controls.Add(this.lbl_Sort);
            this.GBox_Middle.Controls.Add(this.txt_ReceivePrice);
            this.GBox_Middle.Controls.Add(this.lbl_ReceivePrice);
            this.GBox_Middle.Controls.Add(this.txt_FoodCode);
            this.GBox_Middle.Controls.Add(this.txt_FoodName);
            this.GBox_Middle.Controls.Add(this.txt_FoodNO);
            this.GBox_Middle.Controls.Add(this.talsavelLbl3);
            this.GBox_Middle.Controls.Add(this.talsavelLbl2);
            this.GBox_Middle.Controls.Add(this.txt_Price);
            this.GBox_Middle.Controls.Add(this.talsavelLbl1);
            this.GBox_Middle.Controls.Add(this.talsavelLbl11);
            this.GBox_Middle.Controls.Add(this.talsavelLbl13);
            this.GBox_Middle.Controls.Add(this.cbo_FeelGroup);
            this.GBox_Middle.Controls.Add(this.cbo_FoodUnit);
            this.GBox_Middle.Controls.Add(this.cbo_FoodKind);
            this.GBox_Middle.Controls.Add(this.txt_DisCount);
            this.GBox_Middle.Controls.Add(this.chk_IsRevoked);
            this.GBox_Middle.Controls.Add(this.chk_CanSumPrint);
            this.GBox_Middle.Controls.Add(this.chk_CanBillPrint);
            this.GBox_Middle.Controls.Add(this.chk_CanMakePrint);
            this.GBox_Middle.Controls.Add(this.chk_CanChgAmt);
            this.GBox_Middle.Controls.Add(this.chk_CanChgQty);
            this.GBox_Middle.Controls.Add(this.chk_CanDisCoun);
            this.GBox_Middle.Controls.Add(this.lbl_DisCount);
            this.GBox_Middle.Controls.Add(this.lbl_Price);
            this.GBox_Middle.Controls.Add(this.lbl_FeelGroup);
            this.GBox_Middle.Controls.Add(this.lbl_FoodUnit);
            this.GBox_Middle.Controls.Add(this.lbl_FoodKind);
            this.GBox_Middle.Controls.Add(this.lbl_FoodCode);
            this.GBox_Middle.Controls.Add(this.lbl_FoodName);
            this.GBox_Middle.Controls.Add(this.lbl_FoodNO);
            this.GBox_Middle.Location = new System.Drawing.Point(8, 88);
            this.GBox_Middle.Name = "GBox_Middle";
            this.GBox_Middle.Size = new System.Drawing.Size(846, 93);
            this.GBox_Middle.TabIndex = 2;
            this.GBox_Middle.TabStop = false;
            this.GBox_Middle.Text = "信息详情";
            // 
            // Rdo_BonusTable
            // 
            this.Rdo_BonusTable.AutoSize = true;
            this.Rdo_BonusTable.BackColor = System.Drawing.Color.Transparent;
            this.Rdo_BonusTable.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Rdo_BonusTable.Location = new System.Drawing.Point(612, 64);
            this.Rdo_BonusTable.Name = "Rdo_BonusTable";
            this.Rdo_BonusTable.Size = new System.Drawing.Size(50, 21);
            this.Rdo_BonusTable.TabIndex = 54;
            this.Rdo_BonusTable.Tag = "2";
            this.Rdo_BonusTable.Text = "整桌";
            this.Rdo_BonusTable.UseVisualStyleBackColor = false;
            // 
            // Rdo_BonusFood
            // 
            this.Rdo_BonusFood.AutoSize = true;
            this.Rdo_BonusFood.BackColor = System.Drawing.Color.Transparent;
            this.Rdo_BonusFood.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Rdo_BonusFood.Location = new System.Drawing.Point(566, 64);
            this.Rdo_BonusFood.Name = "Rdo_BonusFood";
            this.Rdo_BonusFood.Size = new System.Drawing.Size(50, 21);
            this.Rdo_BonusFood.TabIndex = 53;
            this.Rdo_BonusFood.Tag = "1";
            this.Rdo_BonusFood.Text = "菜品";
            this.Rdo_BonusFood.UseVisualStyleBackColor = false;
            // 
            // Rdo_BonusNone
            // 
            this.Rdo_BonusNone.AutoSize = true;
            this.Rdo_BonusNone.BackColor = System.Drawing.Color.Transparent;
            this.Rdo_BonusNone.Checked = true;
            this.Rdo_BonusNone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Rdo_BonusNone.Location = new System.Drawing.Point(528, 64);
            this.Rdo_BonusNone.Name = "Rdo_BonusNone";
            this.Rdo_BonusNone.Size = new System.Drawing.Size(38, 21);
            this.Rdo_BonusNone.TabIndex = 52;
            this.Rdo_BonusNone.TabStop = true;
            this.Rdo_BonusNone.Tag = "0";
            this.Rdo_BonusNone.Text = "无";
            this.Rdo_BonusNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Rdo_BonusNone.UseVisualStyleBackColor = false;
            // 
            // talsavelLbl7
            // 
            this.talsavelLbl7.AutoSize = true;
            this.talsavelLbl7.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl7.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl7.Location = new System.Drawing.Point(470, 66);
            this.talsavelLbl7.Name = "talsavelLbl7";
            this.talsavelLbl7.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl7.TabIndex = 51;
            this.talsavelLbl7.Text = "提成类别:";
            // 
            // txt_ProfitRate
            // 
            this.txt_ProfitRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ProfitRate.EmptyTextTip = "提成金额或比例";
            this.txt_ProfitRate.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_ProfitRate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_ProfitRate.Location = new System.Drawing.Point(57, 66);
            this.txt_ProfitRate.MaxLength = 5;
            this.txt_ProfitRate.Name = "txt_ProfitRate";
            this.txt_ProfitRate.Size = new System.Drawing.Size(110, 16);
            this.txt_ProfitRate.TabIndex = 50;
            // 
            // talsavelLbl6
            // 
            this.talsavelLbl6.AutoSize = true;
            this.talsavelLbl6.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl6.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl6.Location = new System.Drawing.Point(15, 66);
            this.talsavelLbl6.Name = "talsavelLbl6";
            this.talsavelLbl6.Size = new System.Drawing.Size(35, 17);
            this.talsavelLbl6.TabIndex = 49;
            this.talsavelLbl6.Text = "提成:";
            // 
            // txt_Brief
            // 
            this.txt_Brief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Brief.Location = new System.Drawing.Point(665, 37);
            this.txt_Brief.Margin = new System.Windows.Forms.Padding(3, 3, 50, 50);
            this.txt_Brief.MaxLength = 600;
            this.txt_Brief.Name = "txt_Brief";
            this.txt_Brief.Size = new System.Drawing.Size(295, 103);
            this.txt_Brief.TabIndex = 45;
            this.txt_Brief.Text = "";
            // 
            // Chk_D
            // 
            this.Chk_D.AutoSize = true;
            this.Chk_D.BackColor = System.Drawing.Color.Transparent;
            this.Chk_D.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Chk_D.Location = new System.Drawing.Point(360, 94);
            this.Chk_D.Name = "Chk_D";
            this.Chk_D.Size = new System.Drawing.Size(75, 21);
            this.Chk_D.TabIndex = 48;
            this.Chk_D.Text = "店长推荐";
            this.Chk_D.UseVisualStyleBackColor = false;
            // 
            // Chk_R
            // 
            this.Chk_R.AutoSize = true;
            this.Chk_R.BackColor = System.Drawing.Color.Transparent;
            this.Chk_R.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Chk_R.Location = new System.Drawing.Point(299, 94);
            this.Chk_R.Name = "Chk_R";
            this.Chk_R.Size = new System.Drawing.Size(63, 21);
            this.Chk_R.TabIndex = 47;
            this.Chk_R.Text = "人气菜";
            this.Chk_R.UseVisualStyleBackColor = false;
            // 
            // Chk_T
            // 
            this.Chk_T.AutoSize = true;
            this.Chk_T.BackColor = System.Drawing.Color.Transparent;
            this.Chk_T.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Chk_T.Location = new System.Drawing.Point(237, 94);
            this.Chk_T.Name = "Chk_T";
            this.Chk_T.Size = new System.Drawing.Size(63, 21);
            this.Chk_T.TabIndex = 46;
            this.Chk_T.Text = "特价菜";
            this.Chk_T.UseVisualStyleBackColor = false;
            // 
            // Lbl_Ts
            // 
            this.Lbl_Ts.AutoSize = true;
            this.Lbl_Ts.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Ts.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_Ts.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_Ts.Location = new System.Drawing.Point(168, 96);
            this.Lbl_Ts.Name = "Lbl_Ts";
            this.Lbl_Ts.Size = new System.Drawing.Size(59, 17);
            this.Lbl_Ts.TabIndex = 45;
            this.Lbl_Ts.Text = "菜品特色:";
            // 
            // Txt_Time
            // 
            this.Txt_Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_Time.EmptyTextTip = null;
            this.Txt_Time.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_Time.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Txt_Time.Location = new System.Drawing.Point(80, 96);
            this.Txt_Time.MaxLength = 20;
            this.Txt_Time.Name = "Txt_Time";
            this.Txt_Time.Size = new System.Drawing.Size(75, 16);
            this.Txt_Time.TabIndex = 44;
            // 
            // Lbl_Time
            // 
            this.Lbl_Time.AutoSize = true;
            this.Lbl_Time.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Time.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Lbl_Time.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_Time.Location = new System.Drawing.Point(15, 96);
            this.Lbl_Time.Name = "Lbl_Time";
            this.Lbl_Time.Size = new System.Drawing.Size(59, 17);
            this.Lbl_Time.TabIndex = 43;
            this.Lbl_Time.Text = "烹饪时长:";
            // 
            // txt_ReceivePrice
            // 
            this.txt_ReceivePrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ReceivePrice.EmptyTextTip = "单瓶价格";
            this.txt_ReceivePrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_ReceivePrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_ReceivePrice.Location = new System.Drawing.Point(391, 16);
            this.txt_ReceivePrice.MaxLength = 5;
            this.txt_ReceivePrice.Name = "txt_ReceivePrice";
            this.txt_ReceivePrice.Size = new System.Drawing.Size(74, 16);
            this.txt_ReceivePrice.TabIndex = 42;
            // 
            // lbl_ReceivePrice
            // 
            this.lbl_ReceivePrice.AutoSize = true;
            this.lbl_ReceivePrice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ReceivePrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_ReceivePrice.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ReceivePrice.Location = new System.Drawing.Point(329, 16);
            this.lbl_ReceivePrice.Name = "lbl_ReceivePrice";
            this.lbl_ReceivePrice.Size = new System.Drawing.Size(59, 17);
            this.lbl_ReceivePrice.TabIndex = 41;
            this.lbl_ReceivePrice.Text = "采购价格:";
            // 
            // talsavelLbl3
            // 
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl3.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl3.Location = new System.Drawing.Point(223, 66);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl3.TabIndex = 37;
            this.talsavelLbl3.Text = "*";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl2.Location = new System.Drawing.Point(223, 41);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl2.TabIndex = 36;
            this.talsavelLbl2.Text = "*";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl1.Location = new System.Drawing.Point(223, 16);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl1.TabIndex = 35;
            this.talsavelLbl1.Text = "*";
            // 
            // talsavelLbl11
            // 
            this.talsavelLbl11.AutoSize = true;
            this.talsavelLbl11.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl11.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl11.Location = new System.Drawing.Point(45, 16);
            this.talsavelLbl11.Name = "talsavelLbl11";
            this.talsavelLbl11.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl11.TabIndex = 33;
            this.talsavelLbl11.Text = "*";
            // 
            // UCFood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GBox_Bottom);
            this.Controls.Add(this.GBox_Middle);
            this.Controls.Add(this.GBox_Top);
            this.Name = "UCFood";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCFood_Load);
            this.GBox_Top.ResumeLayout(false);
            this.GBox_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Food)).EndInit();
            this.GBox_Bottom.ResumeLayout(false);
            this.GBox_Middle.ResumeLayout(false);
            this.GBox_Middle.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region
        //初始化控件的值
        private void UCFood_Load(object sender, EventArgs e)
        {
            this.talsavelPager1.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            this.dgv_Food.AutoGenerateColumns = false;

            this.lbl_Cost.Visible = true;
            this.txt_Cost.Visible = true;
            if (BaseManager.UserID.Equals("admin") || BaseManager.UserRole.Contains(XmlHelper.GetXmlValue("FoodSaleAmtRoleIDs")))
            {
                this.chk_CanChgAmt.Enabled = true;
            }
            else
            {
                this.chk_CanChgAmt.Enabled = false;
            }

            if (XmlHelper.GetXmlValue("Tablet").Trim() != "0")
            {
                this.GBox_Middle.Height = 143;//93
                this.GBox_Bottom.Height = 292;//292
                this.GBox_Bottom.Location = new System.Drawing.Point(8, 237);//187
            }
            else
            {
                this.lbl_Brief.Visible = false;
                this.txt_Brief.Visible = false;
            }

            if (BaseManager.CompanyID == "QXT")
            {
                this.btn_GetCSDrink.Visible = true;
            }
            else
            {
                this.btn_GetCSDrink.Visible = false;
            }

            this.cbo_FeelGroupBind();
            this.cbo_FoodKindBind();
            this.cbo_FoodUnitBind();
            this.PageDataLoad();
            this.talsavelBtnList1.lbl_text = "";
        }
        //菜品类别绑定
        private void cbo_FoodKindBind()
        {
            FoodKind tModel = new FoodKind();
            tModel.IsRevoked = 1;
            System.Collections.Generic.IList<FoodKind> list = this.foodKindBLL.GetAllItems(1, tModel);
            tModel.FoodKind_id = "0";
            tModel.KindName = "请选择";
            list.Insert(0, tModel);
            this.cbo_FoodKind.DataSource = list;
            this.cbo_FoodKind.DisplayMember = "KindName";
            this.cbo_FoodKind.ValueMember = "FoodKind_id";
            if (this.cbo_FoodKind.Items.Count > 0)
            {
                this.cbo_FoodKind.SelectedIndex = 0;
            }
        }
        //菜品单位绑定
        private void cbo_FoodUnitBind()
        {
            FoodUnit tModel = new FoodUnit();
            tModel.IsRevoked = 1;
            System.Collections.Generic.IList<FoodUnit> list = this.foodUnitBLL.GetAllItems(1, tModel);
            tModel.FoodUnit_id = "0";
            tModel.FoodUnitName = "请选择";
            list.Insert(0, tModel);
            this.cbo_FoodUnit.DataSource = list;
            this.cbo_FoodUnit.DisplayMember = "FoodUnitName";
            this.cbo_FoodUnit.ValueMember = "FoodUnit_id";
            if (this.cbo_FoodUnit.Items.Count > 0)
            {
                this.cbo_FoodUnit.SelectedIndex = 0;
            }
        }
        //口味类别绑定
        private void cbo_FeelGroupBind()
        {
            FoodFeelGroup tModel = new FoodFeelGroup();
            tModel.IsRevoked = 1;
            System.Collections.Generic.IList<FoodFeelGroup> list = this.foodFeelGroupBLL.GetAllItems(1, tModel);
            tModel.FoodFeelGroup_id = "0";
            tModel.FeelGroupName = "请选择";
            list.Insert(0, tModel);
            this.cbo_FeelGroup.DataSource = list;
            this.cbo_FeelGroup.DisplayMember = "FeelGroupName";
            this.cbo_FeelGroup.ValueMember = "FoodFeelGroup_id";
            if (this.cbo_FeelGroup.Items.Count > 0)
            {
                this.cbo_FeelGroup.SelectedIndex = 0;
            }
        }
        //添加菜品
        private void talsavelBtnList1_Add_Click(object sender, System.EventArgs e)
        {
            BaseManager.ControlInfo(talsavelBtnList1.btn_Add, "请在信息列表中填入信息。\n\r点击确定进行添加。");
            this.txt_FoodNO.Enabled = true;
            ClearControls(this.GBox_Middle);
            this.txt_Cost.Text = "0";
            if (this.cbo_FoodKind.Items.Count > 0)
            {
                this.cbo_FoodKind.SelectedIndex = 0;
            }
            if (this.cbo_FoodUnit.Items.Count > 0)
            {
                this.cbo_FoodUnit.SelectedIndex = 0;
            }
            if (this.cbo_FeelGroup.Items.Count > 0)
            {
                this.cbo_FeelGroup.SelectedIndex = 0;
            }
            this.chk_CanBillPrint.Checked = false;
            this.chk_CanChgAmt.Checked = false;
            this.chk_CanChgQty.Checked = true;
            this.chk_CanDisCoun.Checked = false;
            this.chk_CanLocalMakePrint.Checked = false;
            this.chk_CanMakePrint.Checked = false;
            this.chk_CanSumPrint.Checked = false;
            this.chk_IsRevoked.Checked = false;
            this.Rdo_BonusNone.Checked = true;
            this.txt_Brief.Text = "";
            this.Chk_T.Checked = false;
            this.Chk_R.Checked = false;
            this.Chk_D.Checked = false;
            this.GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);


        }
        //取消操作列表
        private void talsavelBtnList1_Cancel_Click(object sender, System.EventArgs e)
        {
            if (!BaseManager.UserID.Equals("admin"))
            {
                if (XmlHelper.GetXmlValue("FoodCanCreate") == "1")
                {
                    this.talsavelBtnList1.AddEnabled = false;
                }
                else
                {
                    this.talsavelBtnList1.AddEnabled = true;
                }
            }
            else
            {
                this.talsavelBtnList1.AddEnabled = true;
            }
            FirstRow();
            this.GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            this.txt_FoodNO.Enabled = true;
        }
        //删除操作
        private void talsavelBtnList1_Del_Click(object sender, System.EventArgs e)
        {
            if (this.txt_FoodNO.Enabled == false)
            {
                txt_FoodNO.Enabled = true;
            }

            if (this.dgv_Food.Rows.Count < 1)//列表为空时
            {
                BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "列表为空！");//操作失败！
                return;
            }
            int i = this.dgv_Food.SelectedRows.Count;
            string _foodID = "", _foodNO = "", _foodName = "";
            if (i > 0)
            {
                try
                {
                    for (int j = 0; j < i; j++)
                    {
                        _foodID += "'" + this.dgv_Food.SelectedRows[j].Cells["Food_id"].Value.ToString() + "',";
                        _foodNO += "'" + this.dgv_Food.SelectedRows[j].Cells["FoodNO"].Value.ToString() + "',";
                        _foodName += this.dgv_Food.SelectedRows[j].Cells["FoodName"].Value.ToString() + ";";
                    }
                    DialogResult rslt = TalsavelMsgBox.Show(null, "你确定要删除选择的列吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                    if (rslt == DialogResult.OK)
                    {
                        _foodID = _foodID.Substring(0, _foodID.Length - 1);
                        foodBLL.DelObjs(_foodID);
                        foodSort = "Sort";
                        ascOrDesc = false;
                        PageDataLoad();
                        FirstRow();
                        BaseManager.UpLoadTables("food", 1);

                        _foodNO = _foodNO.Substring(0, _foodNO.Length - 1);
                        List<string> lstsql = new List<string>();
                        lstsql.Add("delete from PrinterFood where FoodID in (" + _foodNO + ")"); //打印机菜品
                        lstsql.Add("delete from Rescource where id in (" + _foodNO + ")"); //菜品图片信息
                        lstsql.Add("delete from Rescource where ResName in (" + _foodNO + ")"); //菜品图片信息
                        new PrinterFoodBLL().Edit(lstsql.ToArray());

                        CacheHelper.Add("dtFoodView", new V_FoodBLL().GetAllItems(null));
                        BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "删除成功！");
                        GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                        UCSoldOut.Instance = null;
                        UCFoodPictrue.Instance = null;
                        UCFoodCombo.Instance = null;
                        UCDrinkPurchases.Instance = null;
                    }

                }
                catch (Exception ex)
                {
                    LogErrorHelper.Add(ex);
                }
                finally
                {
                    LogActionHelper.AddAction("菜品管理", _foodID.Replace("'", "").Replace(",", ";"), "删除", "", _foodName);
                }
            }
            else
            {
                BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "请选择需要删除的列！");//操作失败！
                return;
            }
        }
        //修改按钮
        private void talsavelBtnList1_Edit_Click(object sender, System.EventArgs e)
        {
            BaseManager.ControlInfo(talsavelBtnList1.btn_Edit, "请在信息列表中修改信息。\n\r点击确定进行修改。");
            this.GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
            DrinkPurchases tModel = new DrinkPurchases();
            tModel.FoodNO = this.txt_FoodNO.Text;
            tModel = new DrinkPurchasesBLL().GetSingleItem(2, tModel);
            if (!string.IsNullOrEmpty(tModel.FoodNO))
            {
                txt_FoodNO.Enabled = false;
            }
        }
        //确定操作
        private void talsavelBtnList1_OK_Click(object sender, System.EventArgs e)
        {
            if (cbo_FoodKind.Text.Equals("酒水") && !BaseManager.UserID.Equals("admin"))
            {
                if (!BaseManager.UserRole.Contains("5"))
                {
                    BaseManager.ControlWarning(this.cbo_FoodKind, "酒水类别无权操作！");
                    return;
                }
            }
            //验证控件，第一步先验证控件
            if (this.ValidateControl())
            {
                Food tModel = new Food();
                tModel.FoodNO = this.txt_FoodNO.Text.Trim();
                tModel.FoodName = this.txt_FoodName.Text.Trim().Replace("（", "(").Replace("）", ")"); ;
                tModel.FoodCode = this.txt_FoodCode.Text.Trim().Length > 50 ? this.txt_FoodCode.Text.Trim().Substring(0, 50) : this.txt_FoodCode.Text.Trim();
                tModel.ProfitRate = this.txt_ProfitRate.Text.Trim();
                tModel.Price = this.txt_Price.Text.Trim();
                tModel.MemberPrice = string.IsNullOrEmpty(txt_ReceivePrice.Text.Trim()) ? "0" : txt_ReceivePrice.Text.Trim();
                tModel.DisCount = 100;
                tModel.Cost = this.txt_Cost.Text.Trim();
                tModel.Sort = this.txt_Sort.Text.Equals("") ? 0 : Convert.ToInt32(this.txt_Sort.Text.Trim());
                tModel.FoodStr1 = Txt_Time.Text.Trim();
                string str1 = string.Empty;
                if (this.Chk_T.Checked)
                {
                    str1 += "0,";
                }
                if (this.Chk_R.Checked)
                {
                    str1 += "1,";
                }
                if (this.Chk_D.Checked)
                {
                    str1 += "2,";
                }
                tModel.FoodStr2 = string.IsNullOrEmpty(str1) ? "" : str1.Substring(0, str1.Length - 1);
                tModel.Brief = this.txt_Brief.Text.Trim();
                if (this.cbo_FoodKind.SelectedValue != null)
                {
                    tModel.FoodKind_id = this.cbo_FoodKind.SelectedValue.ToString();
                }
                if (this.cbo_FoodUnit.SelectedValue != null)
                {
                    tModel.FoodUnit_id = this.cbo_FoodUnit.SelectedValue.ToString();
                }
                if (this.cbo_FeelGroup.SelectedValue != null)
                {
                    tModel.FeelGroup = this.cbo_FeelGroup.SelectedValue.ToString();
                }
                tModel.CanBillPrint = this.chk_CanBillPrint.Checked ? 1 : 0;
                tModel.CanChgAmt = this.chk_CanChgAmt.Checked ? 1 : 0;
                tModel.CanChgQty = this.chk_CanChgQty.Checked ? 1 : 0;
                tModel.CanDisCount = this.chk_CanDisCoun.Checked ? 1 : 0;
                tModel.CanLocalMakePrint = this.chk_CanLocalMakePrint.Checked ? 1 : 0;
                tModel.CanMakePrint = this.chk_CanMakePrint.Checked ? 1 : 0;
                tModel.CanSumPrint = this.chk_CanSumPrint.Checked ? 1 : 0;
                tModel.IsRevoked = this.chk_IsRevoked.Checked ? 1 : 0;
                tModel.StationID = BaseManager.StationID;
                tModel.FoodInt2 = 0;//设置提成类型 0为无提成 1为菜品提成 2为整桌提成
                if (Rdo_BonusFood.Checked == true)
                {
                    tModel.FoodInt2 = 1;
                }
                else if (Rdo_BonusTable.Checked == true)
                {
                    tModel.FoodInt2 = 2;
                }
                if (this.txt_FoodNO.Enabled == false)
                {
                    txt_FoodNO.Enabled = true;
                }
                if (talsavelBtnList1.AddEnabled)
                {
                    try
                    {
                        if (foodBLL.GetSingleItem(1, tModel).Food_id != null)
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "菜品编号与菜品名称不能重复！");//操作失败！
                            return;
                        }
                        tModel.Food_id = BaseManager.GetTabCurrentID("Food");
                        if (foodBLL.AddObj(tModel).Equals("ok"))
                        {
                            talsavelBtnList1.EditEnabled = true;
                            if (!BaseManager.UserID.Equals("admin"))
                            {
                                if (XmlHelper.GetXmlValue("FoodCanCreate") == "1")
                                {
                                    this.talsavelBtnList1.AddEnabled = false;
                                }
                                else
                                {
                                    this.talsavelBtnList1.AddEnabled = true;
                                }
                            }
                            else
                            {
                                this.talsavelBtnList1.AddEnabled = true;
                            }
                            talsavelBtnList1.DelEnabled = true;
                            talsavelBtnList1.OKEnabled = false;
                            talsavelBtnList1.CancelEnabled = false;
                            condition = string.Format("{0}", this.cbo_FoodKind.SelectedValue.ToString().Equals("0") ? string.Empty : string.Format(" and FoodKind_id = '{0}'", this.cbo_FoodKind.SelectedValue.ToString()));
                            condition = string.IsNullOrEmpty(condition) ? condition : condition.Substring(5);
                            talsavelPager1.PageIndex = 0;
                            this.foodSort = "food_id"; this.ascOrDesc = true;
                            PageDataLoad();
                            FirstRow();
                            this.GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            UCSoldOut.Instance = null;
                            UCFoodPictrue.Instance = null;
                            UCFoodCombo.Instance = null;
                            UCDrinkPurchases.Instance = null;

                            BaseManager.UpLoadTables("food", 1);

                            CacheHelper.Add("dtFoodView", new V_FoodBLL().GetAllItems(null));
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "添加成功！");
                        }
                        else
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "添加失败！");
                        }
                    }
                    catch (Exception ex)
                    {
                        LogErrorHelper.Add(ex);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("菜品管理", tModel.Food_id, "添加", "", tModel.FoodName);
                    }
                }
                else if (talsavelBtnList1.EditEnabled)
                {
                    string _foodNo = string.Empty, _foodname = string.Empty, _beforeprice = string.Empty;
                    try
                    {
                        if (dgv_Food.SelectedRows.Count > 1)
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "请选择一行进行修改！");
                            return;
                        }
                        int i = this.dgv_Food.SelectedRows.Count > 0 ? this.dgv_Food.SelectedRows[0].Index : -1;
                        if (this.dgv_Food.SelectedRows.Count > 0)
                        {
                            tModel.Food_id = this.dgv_Food.Rows[i].Cells["Food_id"].Value.ToString();
                            if (foodBLL.GetSingleItem(5, tModel).Food_id != null)
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "菜品编号或名称已存在！");//操作失败！
                                return;
                            }
                            _foodNo = this.dgv_Food.Rows[i].Cells["FoodNo"].Value.ToString();
                            _foodname = this.dgv_Food.Rows[i].Cells["FoodName"].Value.ToString();
                            _beforeprice = this.dgv_Food.Rows[i].Cells["Price"].Value.ToString();
                            if (foodBLL.EditObj(tModel).Equals("ok"))
                            {
                                string strinfo = this.txt_FoodNO.Text.Trim() + this.txt_FoodName.Text.Trim().Replace("（", "(").Replace("）", ")") + this.txt_Price.Text.Trim()
                                    + this.cbo_FoodKind.SelectedValue.ToString() + this.cbo_FoodUnit.SelectedValue.ToString() + this.cbo_FeelGroup.SelectedValue.ToString()
                                    + (this.txt_Sort.Text.Equals("") ? "0" : this.txt_Sort.Text.Trim()) + (this.chk_CanDisCoun.Checked ? "1" : "0");
                                if (strinfo != oldfoodinfo)
                                {
                                    BaseManager.UpLoadTables("food", 1);
                                }
                                condition = string.Format("{0}", this.cbo_FoodKind.SelectedValue.ToString().Equals("0") ? string.Empty : string.Format(" and FoodKind_id = '{0}'", this.cbo_FoodKind.SelectedValue.ToString()));
                                condition = string.IsNullOrEmpty(condition) ? condition : condition.Substring(5);
                                talsavelPager1.PageIndex = 0;
                                this.foodSort = "Sort"; this.ascOrDesc = false;
                                PageDataLoad();
                                if (this.dgv_Food.SelectedRows.Count > 0)
                                {
                                    this.dgv_Food.ClearSelection();
                                    foreach (DataGridViewRow editedRow in this.dgv_Food.Rows)
                                    {
                                        if (editedRow.Cells["Food_id"].Value.ToString() == tModel.Food_id)
                                        {
                                            editedRow.Selected = true;
                                            break;
                                        }
                                    }
                                }
                                talsavelBtnList1.EditEnabled = true;
                                if (!BaseManager.UserID.Equals("admin"))
                                {
                                    if (XmlHelper.GetXmlValue("FoodCanCreate") == "1")
                                    {
                                        this.talsavelBtnList1.AddEnabled = false;
                                    }
                                    else
                                    {
                                        this.talsavelBtnList1.AddEnabled = true;
                                    }
                                }
                                else
                                {
                                    this.talsavelBtnList1.AddEnabled = true;
                                }
                                talsavelBtnList1.DelEnabled = true;
                                talsavelBtnList1.OKEnabled = false;
                                talsavelBtnList1.CancelEnabled = false;
                                this.GBox_Middle.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                UCSoldOut.Instance = null;
                                UCFoodPictrue.Instance = null;
                                UCFoodCombo.Instance = null;
                                UCDrinkPurchases.Instance = null;
                                new PrinterFoodBLL().Edit(new object[] {
                                    "update PrinterFood set FoodID = '" + tModel.FoodNO+ "' where FoodID = '" + _foodNo + "'",
                                    "update Rescource set ResName= '" + SqlText(tModel.FoodName)+ "',id= '" + tModel.FoodNO+ "' where id = '" + _foodNo + "' and typeid=1",
                                    "update Rescource set ResName= '" + tModel.FoodNO+ "',AnnexName= '" + SqlText(tModel.FoodName)+ "' where ResName = '" + _foodNo + "' and typeid=2",
                                    "update Rescource set id= '" + tModel.FoodNO+ "' where id = '" + _foodNo + "' and typeid=2"
                                });
                                CacheHelper.Add("dtFoodView", new V_FoodBLL().GetAllItems(null));
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "修改成功！");
                            }
                            else
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "修改失败！");
                            }
                        }
                        else
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "请选择修改信息！");//操作失败！                        
                        }
                    }
                    catch (Exception ex)
                    {
                        LogErrorHelper.Add(ex);
                    }
                    finally
                    {
                        string strinfoContent = string.Empty;
                        if (!_beforeprice.Equals(tModel.Price))
                        {
                            strinfoContent = _foodname + ":价格" + _beforeprice + "改为" + tModel.Price;
                        }
                        LogActionHelper.AddAction("菜品管理", tModel.Food_id, "更新", "", strinfoContent);
                    }
                }

            }
        }
        //验证控件
        private bool ValidateControl()
        {
            if (this.txt_FoodNO.Text.Trim().Equals(""))
            {
                BaseManager.ControlWarning(this.txt_FoodNO, "菜品编号不能为空！");
                return false;
            }
            else if (this.txt_FoodName.Text.Trim().Equals(""))
            {
                BaseManager.ControlWarning(this.txt_FoodName, "菜品名称不能为空！");
                return false;
            }
            else if (this.txt_Price.Text.Equals(""))
            {
                BaseManager.ControlWarning(this.txt_Price, "菜品价格不能为空！");
                return false;
            }
            else if (this.cbo_FoodKind.SelectedValue.ToString().Equals("0"))
            {
                BaseManager.ControlWarning(this.cbo_FoodKind, "请选择菜品类别！");
                return false;
            }
            else if (this.cbo_FoodUnit.SelectedValue.ToString().Equals("0"))
            {
                BaseManager.ControlWarning(this.cbo_FoodUnit, "请选择菜品单位！");
                return false;
            }
            else if (this.txt_FoodNO.Text.Trim().Substring(0, 1).Equals("0"))
            {
                BaseManager.ControlWarning(this.txt_FoodNO, "菜品编号首位不能为零！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.txt_FoodName.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(this.txt_FoodName, "菜品名称不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.txt_Brief.Text.Trim()) > 600)
            {
                BaseManager.ControlWarning(this.txt_Brief, "菜品介绍不能超过:\n\r600个英文字母或300个汉字！");
                return false;
            }
            else if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNumOrDouble, this.txt_ProfitRate.Text) && this.txt_ProfitRate.Text != string.Empty)
            {
                BaseManager.ControlWarning(this.txt_ProfitRate, "提成金额或比例应为数字！");
                return false;
            }
            else if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNumOrDouble, this.txt_Price.Text) && this.txt_Price.Text != string.Empty)
            {
                BaseManager.ControlWarning(this.txt_Price, "价格必须为数字金额！");
                return false;
            }
            else if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNumOrDouble, this.txt_ReceivePrice.Text) && this.txt_ReceivePrice.Text != string.Empty)
            {
                BaseManager.ControlWarning(this.txt_ReceivePrice, "价格必须为数字金额！");
                return false;
            }
            else if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNumOrDouble, this.txt_DisCount.Text) && this.txt_DisCount.Text != string.Empty)
            {
                BaseManager.ControlWarning(this.txt_DisCount, "折扣必须为数字金额！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(this.txt_Sort.Text.Trim()) > 5 || (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txt_Sort.Text) && this.txt_Sort.Text != string.Empty))
            {
                BaseManager.ControlWarning(this.txt_Sort, "排序必须为5位内的数字！");
                return false;
            }
            else if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNumOrDouble, this.txt_Cost.Text) && this.txt_Cost.Text != string.Empty)
            {
                BaseManager.ControlWarning(this.txt_Cost, "库存必须为数字！");
                return false;
            }
            else
            {
                if (this.GBox_Middle.Text == EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo))
                {
                    if (this.dgv_Food.SelectedRows.Count > 0)
                    {
                        double _beforepurchaseamt = Convert.ToDouble(dgv_Food.SelectedRows[0].Cells["Cost"].Value);//原库存
                        double _curpurchaseamt = this.txt_Cost.Text == string.Empty ? 0 : Convert.ToDouble(this.txt_Cost.Text);//現时库存  

                        if (_beforepurchaseamt > _curpurchaseamt)
                        {
                            if (!BaseManager.UserRole.Contains(XmlHelper.GetXmlValue("FoodStockRoleIDs")))
                            {
                                BaseManager.ControlWarning(this.txt_Cost, "库存无权调低，请联系相关人员处理！");
                                return false;
                            }
                        }

                    }
                }

                if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txt_FoodNO.Text.Trim()))
                {
                    BaseManager.ControlWarning(this.txt_FoodNO, "菜品编号必须为数字！");
                    return false;
                }
                else if (Strings.IsSqlFilter(this.txt_FoodName.Text.Trim()))
                {
                    BaseManager.ControlWarning(this.txt_FoodName, "菜品名称中包含特殊字符！");
                    return false;
                }
                else if (ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txt_FoodName.Text.Trim().Substring(0, 1)))
                {
                    BaseManager.ControlWarning(this.txt_FoodName, "菜品名称首位不能为数字！");
                    return false;
                }
                else if (Strings.IsSqlFilter(this.txt_Brief.Text.Trim()))
                {
                    BaseManager.ControlWarning(this.txt_Brief, "菜品介绍中包含特殊字符！");
                    return false;
                }
                return true;
            }
        }
        //清除所有控件值
        private void ClearControls(TalsavelGBox talsavelGBox)
        {
            foreach (System.Windows.Forms.Control control in talsavelGBox.Controls)
            {
                if (control is TalsavelTxt)
                {
                    ((TalsavelTxt)control).Text = string.Empty;
                }
            }
        }
        //将菜品名称转为汉字拼音简码
        private void txt_FoodName_TextChanged(object sender, System.EventArgs e)
        {
            this.txt_FoodCode.Text = BaseManager.GetChineseSpallShort(this.txt_FoodName.Text.Trim().Replace("(", "").Replace(")", "").Replace("（", "").Replace("）", ""));
        }
        //清空
        private void btn_Reset_Click(object sender, System.EventArgs e)
        {
            BaseManager.ControlInfo(btn_Reset, "清空成功！\n\r输入条件进行条件查询！");
            condition = string.Empty;
            this.foodSort = "sort";
            this.ascOrDesc = false;
            ClearControls(this.GBox_Middle);
            if (this.cbo_FoodKind.Items.Count > 0)
            {
                this.cbo_FoodKind.SelectedIndex = 0;
            }
            if (this.cbo_FoodUnit.Items.Count > 0)
            {
                this.cbo_FoodUnit.SelectedIndex = 0;
            }
            if (this.cbo_FeelGroup.Items.Count > 0)
            {
                this.cbo_FeelGroup.SelectedIndex = 0;
            }
            this.chk_CanBillPrint.Checked = false;
            this.chk_CanChgAmt.Checked = false;
            this.chk_CanChgQty.Checked = false;
            this.chk_CanDisCoun.Checked = false;
            this.chk_CanLocalMakePrint.Checked = false;
            this.chk_CanMakePrint.Checked = false;
            this.chk_CanSumPrint.Checked = false;
            this.chk_IsRevoked.Checked = false;
            this.dgv_Food.DataSource = null;
            this.Rdo_BonusNone.Checked = true;
            this.Chk_T.Checked = false;
            this.Chk_R.Checked = false;
            this.Chk_D.Checked = false;
        }
        //将菜品编号文本框中输入的值与排序文本框中的值绑定
        private void txt_FoodNO_TextChanged(object sender, System.EventArgs e)
        {
            if (this.talsavelBtnList1.btn_OK.Enabled && int.TryParse(this.txt_FoodNO.Text.Trim(), out int i))
            {
                this.txt_Sort.Text = this.txt_FoodNO.Text.Trim();
            }
            else
            {
                this.txt_Sort.Text = "";
            }
        }
        //SQL文本值转义
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }
        //SQL数值校验，非数字时不匹配任何记录
        private static string SqlNumber(string value)
        {
            decimal number;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : "NULL";
        }
        //查询
        private void btn_WhereSel_Click(object sender, System.EventArgs e)
        {
            string _teseaction = Chk_T.Checked ? "0" : "";
            _teseaction = Chk_R.Checked ? "1" : _teseaction;
            _teseaction = Chk_D.Checked ? "2" : _teseaction;
            condition = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}",
                string.IsNullOrEmpty(this.txt_FoodNO.Text.Trim()) ? string.Empty : string.Format(" and FoodNO like '%{0}%'", SqlText(this.txt_FoodNO.Text.Trim())),
                string.IsNullOrEmpty(this.txt_FoodName.Text.Trim()) ? string.Empty : string.Format(" and FoodName like '%{0}%'", SqlText(this.txt_FoodName.Text.Trim())),
                this.txt_ProfitRate.Text.Trim() == "" ? string.Empty : string.Format(" and ProfitRate = {0}", SqlNumber(this.txt_ProfitRate.Text.Trim())),
                string.IsNullOrEmpty(this.txt_Price.Text.Trim()) ? string.Empty : string.Format(" and Price = {0}", SqlNumber(this.txt_Price.Text.Trim())),
                this.cbo_FoodKind.SelectedValue.ToString().Equals("0") ? string.Empty : string.Format(" and FoodKind_id = '{0}'", this.cbo_FoodKind.SelectedValue.ToString()),
                this.cbo_FoodUnit.SelectedValue.ToString().Equals("0") ? string.Empty : string.Format(" and FoodUnit_id = '{0}'", this.cbo_FoodUnit.SelectedValue.ToString()),
                string.IsNullOrEmpty(txt_ReceivePrice.Text.Trim()) ? string.Empty : string.Format(" and MemberPrice = {0}", SqlNumber(this.txt_ReceivePrice.Text.Trim())),
                this.Rdo_BonusFood.Checked ? " and FoodInt2 = 1" : string.Empty,
               this.Rdo_BonusTable.Checked ? " and FoodInt2 = 2" : string.Empty,
               _teseaction != "" ? string.Format(" and FoodStr2 like '%{0}%'", _teseaction) : string.Empty
                );
            condition = string.IsNullOrEmpty(condition) ? condition : condition.Substring(5);
            this.foodSort = "sort"; this.ascOrDesc = false;
            this.talsavelPager1.PageIndex = 1;
            PageDataLoad();
        }
        //查询出所有酒水
        private void btn_GetDrink_Click(object sender, System.EventArgs e)
        {
            FoodKind model = new FoodKind();
            model.KindName = "酒水";
            model = this.foodKindBLL.GetSingleItem(3, model);
            condition = " " + "FoodKind_id = '" + model.FoodKind_id + "'";
            this.foodSort = "sort"; this.ascOrDesc = false;
            this.talsavelPager1.PageIndex = 1;
            PageDataLoad();
        }
        //查询出所有超市酒水
        private void btn_GetCSDrink_Click(object sender, System.EventArgs e)
        {
            FoodKind model = new FoodKind();
            model.KindName = "超市酒水";
            model = this.foodKindBLL.GetSingleItem(3, model);
            condition = " " + "FoodKind_id = '" + model.FoodKind_id + "'";
            this.foodSort = "sort"; this.ascOrDesc = false;
            this.talsavelPager1.PageIndex = 1;
            PageDataLoad();
        }
        //在DataGridView切换是把详细信息加载到控件
        private void dgv_FoodUnit_SelectionChanged(System.Object sender, System.EventArgs e)
        {
            if (this.dgv_Food.SelectedRows.Count > 0)
            {
                int i = this.dgv_Food.SelectedRows[0].Index;
                if (i < this.dgv_Food.Rows.Count && i >= 0)
                {
                    if (this.GBox_Middle.Text == EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo))
                    {
                        DrinkPurchases tModel = new DrinkPurchases();
                        tModel.FoodNO = dgv_Food.Rows[i].Cells["FoodNO"].Value.ToString();
                        tModel = new DrinkPurchasesBLL().GetSingleItem(2, tModel);
                        txt_FoodNO.Enabled = string.IsNullOrEmpty(tModel.FoodNO) ? true : false;
                    }
                    BindDetail(i);
                }
            }
        }
        //数据绑定到第一行
        private void FirstRow()
        {
            if (dgv_Food.Rows.Count > 0)
            {
                dgv_Food.ClearSelection();
                dgv_Food.Rows[0].Selected = true;
                BindDetail(0);
            }
        }
        //数据绑定到最后一行
        private void LastRow()
        {
            if (dgv_Food.Rows.Count > 0)
            {
                dgv_Food.ClearSelection();
                int i = this.dgv_Food.Rows.Count - 1;
                dgv_Food.Rows[i].Selected = true;
                BindDetail(i);
            }
        }
        private void BindDetail(int count)
        {
            DataGridViewRow row = dgv_Food.Rows[count];
            this.txt_FoodNO.Text = row.Cells["FoodNO"].Value.ToString();
            this.txt_FoodName.Text = row.Cells["FoodName"].Value.ToString();
            this.txt_FoodCode.Text = row.Cells["FoodCode"].Value.ToString();
            this.txt_ProfitRate.Text = row.Cells["ProfitRate"].Value.ToString();
            this.txt_Price.Text = row.Cells["Price"].Value.ToString();
            this.txt_ReceivePrice.Text = row.Cells["MemberPrice"].Value.ToString();
            this.txt_DisCount.Text = row.Cells["DisCount"].Value.ToString();
            this.txt_Sort.Text = row.Cells["Sort"].Value.ToString();
            Txt_Time.Text = row.Cells["FoodStr1"].Value.ToString();
            string tesestr = row.Cells["FoodStr2"].Value.ToString();
            this.Chk_T.Checked = tesestr.Contains("0") ? true : false;
            this.Chk_R.Checked = tesestr.Contains("1") ? true : false;
            this.Chk_D.Checked = tesestr.Contains("2") ? true : false;
            this.txt_Brief.Text = row.Cells["Brief"].Value.ToString();
            this.txt_Cost.Text = string.IsNullOrEmpty(row.Cells["Cost"].Value.ToString()) ? "0" : row.Cells["Cost"].Value.ToString();
            this.cbo_FoodKind.SelectedValue = row.Cells["FoodKind_id"].Value.ToString();
            this.cbo_FoodUnit.SelectedValue = row.Cells["FoodUnit_id"].Value.ToString();
            this.cbo_FeelGroup.SelectedValue = row.Cells["FeelGroup"].Value.ToString();
            this.chk_CanBillPrint.Checked = Convert.ToInt32(row.Cells["CanBillPrint"].Value) == 0 ? false : true;
            this.chk_CanChgAmt.Checked = Convert.ToInt32(row.Cells["CanChgAmt"].Value) == 0 ? false : true;
            this.chk_CanChgQty.Checked = Convert.ToInt32(row.Cells["CanChgQty"].Value) == 0 ? false : true;
            this.chk_CanDisCoun.Checked = Convert.ToInt32(row.Cells["CanDisCount"].Value) == 0 ? false : true;
            this.chk_CanLocalMakePrint.Checked = Convert.ToInt32(row.Cells["CanLocalMakePrint"].Value) == 0 ? false : true;
            this.chk_CanMakePrint.Checked = Convert.ToInt32(row.Cells["CanMakePrint"].Value) == 0 ? false : true;
            this.chk_CanSumPrint.Checked = Convert.ToInt32(row.Cells["CanSumPrint"].Value) == 0 ? false : true;
            this.chk_IsRevoked.Checked = Convert.ToInt32(row.Cells["IsRevoked"].Value) == 0 ? false : true;
            if (row.Cells["FoodInt2"].Value.ToString() == "0")
            {
                this.Rdo_BonusNone.Checked = true;
            }
            else if (row.Cells["FoodInt2"].Value.ToString() == "1")
            {
                this.Rdo_BonusFood.Checked = true;
            }
            else if (row.Cells["FoodInt2"].Value.ToString() == "2")
            {
                this.Rdo_BonusTable.Checked = true;
            }
            this.oldfoodinfo = row.Cells["FoodNO"].Value.ToString() + row.Cells["FoodName"].Value.ToString() + row.Cells["Price"].Value.ToString()
                + row.Cells["FoodKind_id"].Value.ToString() + row.Cells["FoodUnit_id"].Value.ToString() + row.Cells["FeelGroup"].Value.ToString()
                + row.Cells["Sort"].Value.ToString() + row.Cells["CanDisCount"].Value;
        }

        void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            PageDataLoad();
        }

        void PageDataLoad()
        {
            int count;
            foodTable = foodBLL.GetPageList(this.talsavelPager1.PageSize, this.talsavelPager1.PageIndex, out count, condition, this.foodSort, this.ascOrDesc).Tables[0];
            foodTable.Columns.Add("FoodKindTxt");
            foodTable.Columns.Add("FoodUnitTxt");
            foodTable.Columns.Add("FeelGroupTxt");
            foodTable.Columns.Add("FeatureTxt");
            foodTable.Columns.Add("FoodInt2Test");
            for (int i = 0; i < foodTable.Rows.Count; i++)
            {
                DataRow dr = foodTable.Rows[i];
                FoodKind modelfoodkind = new FoodKind();
                modelfoodkind.FoodKind_id = dr["FoodKind_id"].ToString();
                if (foodKindBLL.GetSingleItem(modelfoodkind).FoodKind_id != null)
                {
                    dr["FoodKindTxt"] = foodKindBLL.GetSingleItem(modelfoodkind).KindName;
                }
                FoodUnit modelfoodunit = new FoodUnit();
                modelfoodunit.FoodUnit_id = dr["FoodUnit_id"].ToString();
                if (foodUnitBLL.GetSingleItem(modelfoodunit).FoodUnit_id != null)
                {
                    dr["FoodUnitTxt"] = foodUnitBLL.GetSingleItem(modelfoodunit).FoodUnitName;
                }
                FoodFeelGroup modelfoodfeelgroup = new FoodFeelGroup();
                modelfoodfeelgroup.FoodFeelGroup_id = dr["FeelGroup"].ToString();
                if (foodFeelGroupBLL.GetSingleItem(modelfoodfeelgroup).FoodFeelGroup_id != null)
                {
                    dr["FeelGroupTxt"] = foodFeelGroupBLL.GetSingleItem(modelfoodfeelgroup).FeelGroupName;
                }
                dr["FeatureTxt"] = dr["FoodStr2"].ToString().Replace("0", "特价菜").Replace("1", "人气菜").Replace("2", "店长推荐");
                dr["FoodInt2Test"] = dr["FoodInt2"].ToString().Replace("0", "无").Replace("1", "菜品").Replace("2", "整桌");
            }
            this.dgv_Food.DataSource = foodTable;
            this.talsavelPager1.DrawControl(count);
        }

        private TalsavelGBox GBox_Top;
        private TalsavelBtnList talsavelBtnList1;
        private TalsavelGBox GBox_Bottom;
        private TalsavelDgv dgv_Food;
        private TalsavelLbl lbl_FoodNO;
        private TalsavelLbl lbl_FoodName;
        private TalsavelLbl lbl_FoodCode;
        private TalsavelLbl lbl_FoodKind;
        private TalsavelLbl lbl_FoodUnit;
        private TalsavelLbl lbl_FeelGroup;
        private TalsavelLbl lbl_Price;
        private TalsavelLbl lbl_DisCount;
        private TalsavelLbl lbl_Sort;
        private TalsavelLbl lbl_Brief;
        private TalsavelChk chk_CanDisCoun;
        private TalsavelChk chk_CanChgQty;
        private TalsavelChk chk_CanChgAmt;
        private TalsavelChk chk_CanMakePrint;
        private TalsavelChk chk_CanLocalMakePrint;
        private TalsavelChk chk_CanBillPrint;
        private TalsavelChk chk_CanSumPrint;
        private TalsavelChk chk_IsRevoked;
        private TalsavelTxt txt_FoodNO;
        private TalsavelTxt txt_FoodName;
        private TalsavelTxt txt_FoodCode;
        private TalsavelTxt txt_Price;
        private TalsavelTxt txt_DisCount;
        private TalsavelTxt txt_Sort;
        private System.Windows.Forms.ComboBox cbo_FoodKind;
        private System.Windows.Forms.ComboBox cbo_FoodUnit;
        private System.Windows.Forms.ComboBox cbo_FeelGroup;
        private TalsavelLbl talsavelLbl13;
        private TalsavelGBox GBox_Middle;
        private TalsavelLbl talsavelLbl11;
        private TalsavelPager talsavelPager1;
        private TalsavelLbl talsavelLbl1;
        private TalsavelLbl talsavelLbl3;
        private TalsavelLbl talsavelLbl2;
        private TalsavelBtn btn_Reset;
        private TalsavelBtn btn_WhereSel;
        private TalsavelLbl talsavelLbl5;
        private TalsavelLbl talsavelLbl4;
        private TalsavelLbl lbl_Msg_Add;
        private TalsavelBtn btn_GetDrink;
        private TalsavelTxt txt_ReceivePrice;
        private TalsavelLbl lbl_ReceivePrice;
        private TalsavelTxt txt_Cost;
        private TalsavelLbl lbl_Cost;
        private TalsavelLbl Lbl_Ts;
        private TalsavelTxt Txt_Time;
        private TalsavelLbl Lbl_Time;
        private TalsavelChk Chk_D;
        private TalsavelChk Chk_R;
        private TalsavelChk Chk_T;
        private System.Windows.Forms.RichTextBox txt_Brief;
        private TalsavelTxt txt_ProfitRate;
        private TalsavelLbl talsavelLbl6;
        private TalsavelLbl talsavelLbl7;
        private TalsavelRdo Rdo_BonusTable;
        private TalsavelRdo Rdo_BonusFood;
        private TalsavelRdo Rdo_BonusNone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Food_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodKind_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodKindTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodUnit_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodUnitTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeelGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeelGroupTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodInt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodInt2Test;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfitRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRevoked;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanChgQty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanChgAmt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanDisCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanMakePrint;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanLocalMakePrint;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanBillPrint;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CanSumPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodStr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodStr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeatureTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brief;
        private TalsavelBtn btn_GetCSDrink;
    }
        #endregion
}
