/*
 * Provides a docked screen for maintaining bill cancellation causes. A paged grid on the right
 * lists the causes, a detail panel on the left edits one, and a button bar drives add, edit,
 * delete, confirm and cancel. Each load fetches one page through BillCauseBLL.GetPageList, adds a
 * display column and binds the result. Selecting a row copies its cells into the shared
 * currentBillCause object and into the detail boxes. The OK handler validates the boxes, copies
 * them into currentBillCause, then adds or edits depending on the button bar's flags. Successful
 * changes reload the page and reset UCTables.Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Common;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// Only the private constructor creates this control, so callers reach it through Instance.
    /// Every handler below shares one currentBillCause object rather than passing records between
    /// them.
    /// </summary>
    public class UCBillCause : TalsavelUC
    {
        private TalsavelPager PgrBillCause;
        private TalsavelGBox GboxTop;
        private TalsavelGBox GboxRight;
        private TalsavelDgv DgvBillCauseList;
        private TalsavelBtnList BtnListBillCause;
        private TalsavelGBox GboxLeft;
        private TalsavelTxt TxtBillCauseName;
        private TalsavelTxt TxtBrief;
        private TalsavelLbl LblBillCauseName;
        private TalsavelLbl LblBillCauseBrief;
        private TalsavelLbl talsavelLbl1;
        private TalsavelLbl talsavelLbl2;
        private TalsavelLbl talsavelLbl3;
        private TalsavelTxt TxtBillCauseNo;
        private TalsavelGBox gBoxIsRevoked;
        private TalsavelRdo rdoNo;
        private TalsavelRdo rdoYes;
        private TalsavelTxt txtSort;
        private TalsavelLbl lbl_Msort;
        private TalsavelLbl lbl_Mtarget;
        /// <summary>
        /// This column is hidden but holds each row's id. The selection and edit code read it back
        /// as text by the column name "BillCause_id".
        /// </summary>
        private DataGridViewTextBoxColumn BillCause_id;
        private DataGridViewTextBoxColumn CauseNo;
        private DataGridViewTextBoxColumn CauseName;
        /// <summary>
        /// This read-only check box column shows the stored IsRevoked value. Its TrueValue "1" and
        /// FalseValue "0" decide the checked state, matching the 1 or 0 the OK handler saves.
        /// </summary>
        private DataGridViewCheckBoxColumn IsRevoked;
        private DataGridViewTextBoxColumn Sort;
        private DataGridViewTextBoxColumn Brief;
        private DataGridViewTextBoxColumn StationID;
        /// <summary>
        /// This column is hidden and bound to the text that PageDataLoad writes. BindDetail reads
        /// it, not IsRevoked, to set the radio pair.
        /// </summary>
        private DataGridViewTextBoxColumn IsRevokedTxt;

        /// <summary>
        /// This stays null unless designer components are added. Dispose only disposes it when it
        /// is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 添加操作时左边提示的信息
        /// </summary>
        string PROMPT_INFO_ADD_STEP = "请在信息列表中填入信息。\n\r点击确定进行添加。";
        /// <summary>
        /// 修改操作时左边提示的信息
        /// </summary>
        string PROMPT_INFO_EDIT_STEP = "请在信息列表中填入信息。\n\r点击确定进行修改。";

        //当前操作的信息BLL
        BillCauseBLL sys_BillCauseBLL = new BillCauseBLL(); 

        /// <summary>
        /// 当前操作的信息标识
        /// </summary>
        BillCause currentBillCause = new BillCause();

        //定义单句实例
        private static UCBillCause instance = null;
        /// <summary>
        /// This static flag backs Power and is shared by every instance. The constructor reads it
        /// only once, while building the control.
        /// </summary>
        private static bool gy = false;
        /// <summary>
        /// Power is read only here, so it must be set before the first Instance access, or before
        /// the access that follows a reset to null, for it to take effect. When Power is true, OK,
        /// Cancel, Add, Del, Edit and Print are all disabled. Export keeps its designer value of
        /// true.
        /// </summary>
        private UCBillCause()
        {
            //初始化控件
            InitializeComponent();

            //检查权限设置
            if (UCBillCause.Power)
            {
                BtnListBillCause.OKEnabled = false;
                BtnListBillCause.CancelEnabled = false;
                BtnListBillCause.AddEnabled = false;
                BtnListBillCause.DelEnabled = false;
                BtnListBillCause.EditEnabled = false;
                BtnListBillCause.PrintEnabled = false;
            }
            // Fill docking makes the control take up whatever host panel it is added to.
            this.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// 权限检查
        /// </summary>
        public static bool Power
        {
            get { return UCBillCause.gy; }
            set { UCBillCause.gy = value; }
        }
        /// <summary>
        /// 返回唯一实例
        /// </summary>
        public static UCBillCause Instance
        {
            get
            {
                // The screen is created lazily on first access. Setting Instance to null makes the
                // next access build a fresh one.
                if (UCBillCause.instance == null)
                {
                    UCBillCause.instance = new UCBillCause();
                }
                return UCBillCause.instance;
            }
            set
            {
                UCBillCause.instance = value;
            }
        }

        /// <summary>
        /// On explicit disposal, the designer container is disposed first. The base class then
        /// handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Builds the layout. The button bar in GboxTop is linked to the grid through its Dgv
        /// property and raises the five button handlers below. The grid's SelectionChanged binds
        /// details, the pager's OnPageChanged reloads data, and Load runs FrmDefault_Load. The
        /// designer PageSize of 100 is replaced at load time by the configured value.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.PgrBillCause = new TalsavelPager();
            this.GboxTop = new TalsavelGBox();
            this.BtnListBillCause = new TalsavelBtnList();
            this.DgvBillCauseList = new TalsavelDgv();
            this.BillCause_id = new DataGridViewTextBoxColumn();
            this.CauseNo = new DataGridViewTextBoxColumn();
            this.CauseName = new DataGridViewTextBoxColumn();
            this.IsRevoked = new DataGridViewCheckBoxColumn();
            this.Sort = new DataGridViewTextBoxColumn();
            this.Brief = new DataGridViewTextBoxColumn();
            this.StationID = new DataGridViewTextBoxColumn();
            this.IsRevokedTxt = new DataGridViewTextBoxColumn();
            this.GboxRight = new TalsavelGBox();
            this.GboxLeft = new TalsavelGBox();
            this.gBoxIsRevoked = new TalsavelGBox();
            this.rdoNo = new TalsavelRdo();
            this.rdoYes = new TalsavelRdo();
            this.txtSort = new TalsavelTxt();
            this.lbl_Msort = new TalsavelLbl();
            this.lbl_Mtarget = new TalsavelLbl();
            this.talsavelLbl2 = new TalsavelLbl();
            this.talsavelLbl3 = new TalsavelLbl();
            this.TxtBillCauseNo = new TalsavelTxt();
            this.talsavelLbl1 = new TalsavelLbl();
            this.LblBillCauseBrief = new TalsavelLbl();
            this.LblBillCauseName = new TalsavelLbl();
            this.TxtBrief = new TalsavelTxt();
            this.TxtBillCauseName = new TalsavelTxt();
            this.GboxTop.SuspendLayout();
            ((ISupportInitialize)(this.DgvBillCauseList)).BeginInit();
            this.GboxRight.SuspendLayout();
            this.GboxLeft.SuspendLayout();
            this.gBoxIsRevoked.SuspendLayout();
            this.SuspendLayout();
            // 
            // PgrBillCause
            // 
            this.PgrBillCause.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.PgrBillCause.BackColor = Color.Transparent;
            this.PgrBillCause.JumpText = "GO";
            this.PgrBillCause.Location = new Point(217, 410);
            this.PgrBillCause.Name = "PgrBillCause";
            this.PgrBillCause.PageIndex = 1;
            this.PgrBillCause.PageSize = 100;
            this.PgrBillCause.RecordCount = 0;
            this.PgrBillCause.Size = new Size(410, 25);
            this.PgrBillCause.TabIndex = 5;
            this.PgrBillCause.OnPageChanged += new EventHandler(this.talsavelPager1_OnPageChanged);
            // 
            // GboxTop
            // 
            this.GboxTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.GboxTop.BackColor = Color.Transparent;
            this.GboxTop.Controls.Add(this.BtnListBillCause);
            this.GboxTop.Location = new Point(8, 3);
            this.GboxTop.Name = "GboxTop";
            this.GboxTop.Size = new Size(846, 80);
            this.GboxTop.TabIndex = 0;
            this.GboxTop.TabStop = false;
            this.GboxTop.Text = "信息操作";
            // 
            // BtnListBillCause
            // 
            this.BtnListBillCause.AddEnabled = true;
            this.BtnListBillCause.BackColor = Color.Transparent;
            this.BtnListBillCause.CancelEnabled = false;
            this.BtnListBillCause.DelEnabled = true;
            this.BtnListBillCause.Dgv = this.DgvBillCauseList;
            this.BtnListBillCause.Dock = DockStyle.Fill;
            this.BtnListBillCause.EditEnabled = true;
            this.BtnListBillCause.ExportEnabled = true;
            this.BtnListBillCause.lbl_text = "取消原因";
            this.BtnListBillCause.Location = new Point(3, 17);
            this.BtnListBillCause.Name = "BtnListBillCause";
            this.BtnListBillCause.OKEnabled = false;
            this.BtnListBillCause.PrintEnabled = true;
            this.BtnListBillCause.Size = new Size(840, 60);
            this.BtnListBillCause.TabIndex = 1;
            this.BtnListBillCause.Add_Click += new EventHandler(this.BtnListBillCause_Add_Click);
            this.BtnListBillCause.Edit_Click += new EventHandler(this.BtnListBillCause_Edit_Click);
            this.BtnListBillCause.Del_Click += new EventHandler(this.BtnListBillCause_Del_Click);
            this.BtnListBillCause.OK_Click += new EventHandler(this.BtnListBillCause_OK_Click);
            this.BtnListBillCause.Cancel_Click += new EventHandler(this.BtnListBillCause_Cancel_Click);
            // 
            // DgvBillCauseList
            // 
            this.DgvBillCauseList.AllowUserToAddRows = false;
            this.DgvBillCauseList.AllowUserToOrderColumns = true;
            this.DgvBillCauseList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(216, 229, 248);
            this.DgvBillCauseList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvBillCauseList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DgvBillCauseList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBillCauseList.BackgroundColor = SystemColors.Window;
            this.DgvBillCauseList.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.DgvBillCauseList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvBillCauseList.ColumnHeadersHeight = 26;
            this.DgvBillCauseList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvBillCauseList.Columns.AddRange(new DataGridViewColumn[] {
            this.BillCause_id,
            this.CauseNo,
            this.CauseName,
            this.IsRevoked,
            this.Sort,
            this.Brief,
            this.StationID,
            this.IsRevokedTxt});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.DgvBillCauseList.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvBillCauseList.EnableHeadersVisualStyles = false;
            this.DgvBillCauseList.GridColor = SystemColors.GradientActiveCaption;
            this.DgvBillCauseList.Location = new Point(3, 17);
            this.DgvBillCauseList.MultiSelect = false;
            this.DgvBillCauseList.Name = "DgvBillCauseList";
            this.DgvBillCauseList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.DgvBillCauseList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvBillCauseList.RowHeadersVisible = false;
            this.DgvBillCauseList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvBillCauseList.RowTemplate.Height = 23;
            this.DgvBillCauseList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvBillCauseList.Size = new Size(618, 389);
            this.DgvBillCauseList.TabIndex = 4;
            this.DgvBillCauseList.SelectionChanged += new EventHandler(this.DgvBillCauseList_SelectionChanged);
            // 
            // BillCause_id
            // 
            this.BillCause_id.DataPropertyName = "BillCause_id";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.BillCause_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.BillCause_id.HeaderText = "BillCause_id";
            this.BillCause_id.Name = "BillCause_id";
            this.BillCause_id.Visible = false;
            // 
            // CauseNo
            // 
            this.CauseNo.DataPropertyName = "CauseNo";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.CauseNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.CauseNo.HeaderText = "取消编号";
            this.CauseNo.Name = "CauseNo";
            // 
            // CauseName
            // 
            this.CauseName.DataPropertyName = "CauseName";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.CauseName.DefaultCellStyle = dataGridViewCellStyle7;
            this.CauseName.HeaderText = "取消名称";
            this.CauseName.Name = "CauseName";
            // 
            // IsRevoked
            // 
            this.IsRevoked.DataPropertyName = "IsRevoked";
            this.IsRevoked.FalseValue = "0";
            this.IsRevoked.HeaderText = "是否启用";
            this.IsRevoked.Name = "IsRevoked";
            this.IsRevoked.ReadOnly = true;
            this.IsRevoked.Resizable = DataGridViewTriState.True;
            this.IsRevoked.SortMode = DataGridViewColumnSortMode.Automatic;
            this.IsRevoked.TrueValue = "1";
            // 
            // Sort
            // 
            this.Sort.DataPropertyName = "Sort";
            this.Sort.HeaderText = "排序";
            this.Sort.Name = "Sort";
            // 
            // Brief
            // 
            this.Brief.DataPropertyName = "Brief";
            this.Brief.HeaderText = "备注";
            this.Brief.Name = "Brief";
            // 
            // StationID
            // 
            this.StationID.DataPropertyName = "StationID";
            this.StationID.HeaderText = "StationID";
            this.StationID.Name = "StationID";
            this.StationID.Visible = false;
            // 
            // IsRevokedTxt
            // 
            this.IsRevokedTxt.DataPropertyName = "IsRevokedTxt";
            this.IsRevokedTxt.HeaderText = "是否启用Txt";
            this.IsRevokedTxt.Name = "IsRevokedTxt";
            this.IsRevokedTxt.Visible = false;
            // 
            // GboxRight
            // 
            this.GboxRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GboxRight.BackColor = Color.Transparent;
            this.GboxRight.Controls.Add(this.PgrBillCause);
            this.GboxRight.Controls.Add(this.DgvBillCauseList);
            this.GboxRight.Location = new Point(223, 88);
            this.GboxRight.Name = "GboxRight";
            this.GboxRight.Size = new Size(630, 438);
            this.GboxRight.TabIndex = 20;
            this.GboxRight.TabStop = false;
            this.GboxRight.Text = "信息列表";
            // 
            // GboxLeft
            // 
            this.GboxLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.GboxLeft.BackColor = Color.Transparent;
            this.GboxLeft.Controls.Add(this.gBoxIsRevoked);
            this.GboxLeft.Controls.Add(this.txtSort);
            this.GboxLeft.Controls.Add(this.lbl_Msort);
            this.GboxLeft.Controls.Add(this.lbl_Mtarget);
            this.GboxLeft.Controls.Add(this.talsavelLbl2);
            this.GboxLeft.Controls.Add(this.talsavelLbl3);
            this.GboxLeft.Controls.Add(this.TxtBillCauseNo);
            this.GboxLeft.Controls.Add(this.talsavelLbl1);
            this.GboxLeft.Controls.Add(this.LblBillCauseBrief);
            this.GboxLeft.Controls.Add(this.LblBillCauseName);
            this.GboxLeft.Controls.Add(this.TxtBrief);
            this.GboxLeft.Controls.Add(this.TxtBillCauseName);
            this.GboxLeft.Location = new Point(8, 88);
            this.GboxLeft.Name = "GboxLeft";
            this.GboxLeft.Size = new Size(210, 438);
            this.GboxLeft.TabIndex = 16;
            this.GboxLeft.TabStop = false;
            this.GboxLeft.Text = "信息详情";
            // 
            // gBoxIsRevoked
            // 
            this.gBoxIsRevoked.BackColor = Color.Transparent;
            this.gBoxIsRevoked.Controls.Add(this.rdoNo);
            this.gBoxIsRevoked.Controls.Add(this.rdoYes);
            this.gBoxIsRevoked.Location = new Point(80, 87);
            this.gBoxIsRevoked.Name = "gBoxIsRevoked";
            this.gBoxIsRevoked.Size = new Size(116, 32);
            this.gBoxIsRevoked.TabIndex = 24;
            this.gBoxIsRevoked.TabStop = false;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.BackColor = Color.Transparent;
            this.rdoNo.Font = new Font("微软雅黑", 9F);
            this.rdoNo.Location = new Point(63, 10);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new Size(38, 21);
            this.rdoNo.TabIndex = 3;
            this.rdoNo.Text = "否";
            this.rdoNo.UseVisualStyleBackColor = false;
            // 
            // rdoYes
            // 
            this.rdoYes.AutoSize = true;
            this.rdoYes.BackColor = Color.Transparent;
            this.rdoYes.Checked = true;
            this.rdoYes.Font = new Font("微软雅黑", 9F);
            this.rdoYes.Location = new Point(18, 10);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new Size(38, 21);
            this.rdoYes.TabIndex = 2;
            this.rdoYes.TabStop = true;
            this.rdoYes.Text = "是";
            this.rdoYes.UseVisualStyleBackColor = false;
            // 
            // txtSort
            // 
            this.txtSort.BorderStyle = BorderStyle.None;
            this.txtSort.EmptyTextTip = "请输入排序值";
            this.txtSort.EmptyTextTipColor = Color.DarkGray;
            this.txtSort.Font = new Font("微软雅黑", 9F);
            this.txtSort.Location = new Point(80, 133);
            this.txtSort.Name = "txtSort";
            this.txtSort.Size = new Size(116, 16);
            this.txtSort.TabIndex = 4;
            // 
            // lbl_Msort
            // 
            this.lbl_Msort.AutoSize = true;
            this.lbl_Msort.BackColor = Color.Transparent;
            this.lbl_Msort.Font = new Font("微软雅黑", 9F);
            this.lbl_Msort.ForeColor = Color.Blue;
            this.lbl_Msort.Location = new Point(33, 133);
            this.lbl_Msort.Name = "lbl_Msort";
            this.lbl_Msort.Size = new Size(35, 17);
            this.lbl_Msort.TabIndex = 26;
            this.lbl_Msort.Text = "排序:";
            // 
            // lbl_Mtarget
            // 
            this.lbl_Mtarget.AutoSize = true;
            this.lbl_Mtarget.BackColor = Color.Transparent;
            this.lbl_Mtarget.Font = new Font("微软雅黑", 9F);
            this.lbl_Mtarget.ForeColor = Color.Blue;
            this.lbl_Mtarget.Location = new Point(9, 97);
            this.lbl_Mtarget.Name = "lbl_Mtarget";
            this.lbl_Mtarget.Size = new Size(59, 17);
            this.lbl_Mtarget.TabIndex = 25;
            this.lbl_Mtarget.Text = "是否启用:";
            // 
            // talsavelLbl2
            // 
            this.talsavelLbl2.AutoSize = true;
            this.talsavelLbl2.BackColor = Color.Transparent;
            this.talsavelLbl2.Font = new Font("微软雅黑", 9F);
            this.talsavelLbl2.ForeColor = Color.Red;
            this.talsavelLbl2.Location = new Point(68, 30);
            this.talsavelLbl2.Name = "talsavelLbl2";
            this.talsavelLbl2.Size = new Size(13, 17);
            this.talsavelLbl2.TabIndex = 9;
            this.talsavelLbl2.Text = "*";
            // 
            // talsavelLbl3
            // 
            this.talsavelLbl3.AutoSize = true;
            this.talsavelLbl3.BackColor = Color.Transparent;
            this.talsavelLbl3.Font = new Font("微软雅黑", 9F);
            this.talsavelLbl3.ForeColor = Color.Blue;
            this.talsavelLbl3.Location = new Point(11, 30);
            this.talsavelLbl3.Name = "talsavelLbl3";
            this.talsavelLbl3.Size = new Size(59, 17);
            this.talsavelLbl3.TabIndex = 8;
            this.talsavelLbl3.Text = "取消编号:";
            // 
            // TxtBillCauseNo
            // 
            this.TxtBillCauseNo.BorderStyle = BorderStyle.None;
            this.TxtBillCauseNo.EmptyTextTip = "必须为两位数字";
            this.TxtBillCauseNo.EmptyTextTipColor = Color.DarkGray;
            this.TxtBillCauseNo.Font = new Font("微软雅黑", 9F);
            this.TxtBillCauseNo.Location = new Point(80, 30);
            this.TxtBillCauseNo.MaxLength = 2;
            this.TxtBillCauseNo.Name = "TxtBillCauseNo";
            this.TxtBillCauseNo.Size = new Size(116, 16);
            this.TxtBillCauseNo.TabIndex = 0;
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = Color.Transparent;
            this.talsavelLbl1.Font = new Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = Color.Red;
            this.talsavelLbl1.Location = new Point(68, 63);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new Size(13, 17);
            this.talsavelLbl1.TabIndex = 6;
            this.talsavelLbl1.Text = "*";
            // 
            // LblBillCauseBrief
            // 
            this.LblBillCauseBrief.AutoSize = true;
            this.LblBillCauseBrief.BackColor = Color.Transparent;
            this.LblBillCauseBrief.Font = new Font("微软雅黑", 9F);
            this.LblBillCauseBrief.ForeColor = Color.Blue;
            this.LblBillCauseBrief.Location = new Point(33, 168);
            this.LblBillCauseBrief.Name = "LblBillCauseBrief";
            this.LblBillCauseBrief.Size = new Size(35, 17);
            this.LblBillCauseBrief.TabIndex = 5;
            this.LblBillCauseBrief.Text = "备注:";
            // 
            // LblBillCauseName
            // 
            this.LblBillCauseName.AutoSize = true;
            this.LblBillCauseName.BackColor = Color.Transparent;
            this.LblBillCauseName.Font = new Font("微软雅黑", 9F);
            this.LblBillCauseName.ForeColor = Color.Blue;
            this.LblBillCauseName.Location = new Point(11, 63);
            this.LblBillCauseName.Name = "LblBillCauseName";
            this.LblBillCauseName.Size = new Size(59, 17);
            this.LblBillCauseName.TabIndex = 4;
            this.LblBillCauseName.Text = "取消名称:";
            // 
            // TxtBrief
            // 
            this.TxtBrief.BorderStyle = BorderStyle.None;
            this.TxtBrief.EmptyTextTip = "请输入备注";
            this.TxtBrief.EmptyTextTipColor = Color.DarkGray;
            this.TxtBrief.Font = new Font("微软雅黑", 9F);
            this.TxtBrief.Location = new Point(80, 168);
            this.TxtBrief.MaxLength = 50;
            this.TxtBrief.Multiline = true;
            this.TxtBrief.Name = "TxtBrief";
            this.TxtBrief.Size = new Size(116, 56);
            this.TxtBrief.TabIndex = 5;
            // 
            // TxtBillCauseName
            // 
            this.TxtBillCauseName.BorderStyle = BorderStyle.None;
            this.TxtBillCauseName.EmptyTextTip = "请输入取消名称";
            this.TxtBillCauseName.EmptyTextTipColor = Color.DarkGray;
            this.TxtBillCauseName.Font = new Font("微软雅黑", 9F);
            this.TxtBillCauseName.Location = new Point(80, 63);
            this.TxtBillCauseName.MaxLength = 50;
            this.TxtBillCauseName.Name = "TxtBillCauseName";
            this.TxtBillCauseName.Size = new Size(116, 16);
            this.TxtBillCauseName.TabIndex = 1;
            // 
            // UCBillCause
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.GboxRight);
            this.Controls.Add(this.GboxLeft);
            this.Controls.Add(this.GboxTop);
            this.Name = "UCBillCause";
            this.Size = new Size(862, 529);
            this.Load += new EventHandler(this.FrmDefault_Load);
            this.GboxTop.ResumeLayout(false);
            ((ISupportInitialize)(this.DgvBillCauseList)).EndInit();
            this.GboxRight.ResumeLayout(false);
            this.GboxLeft.ResumeLayout(false);
            this.GboxLeft.PerformLayout();
            this.gBoxIsRevoked.ResumeLayout(false);
            this.gBoxIsRevoked.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        //窗体加载时获取相关信息
        private void FrmDefault_Load(object sender, EventArgs e)
        {
            //获取页面数时从配置文件中获取
            PgrBillCause.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            //初始化界面信息
            PageDataLoad();
            //设置信息提示标题
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            //初始时默认选中第一行
            if (DgvBillCauseList.Rows.Count > 0)
                DgvBillCauseList.Rows[0].Selected = true;
        }
        //分页控件换页事件
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            // Reloads using the pager's new PageIndex. PageSize stays as FrmDefault_Load set it
            // from the configuration.
            PageDataLoad();
        }
        //初始化页面分页数据
        private void PageDataLoad()
        {
            int recordCount;
            // recordCount is the total across all pages. The pager uses it to draw its page links,
            // while dt holds only the current page.
            DataTable dt = sys_BillCauseBLL.GetPageList(PgrBillCause.PageSize, PgrBillCause.PageIndex, out recordCount).Tables[0];
            // The grid's hidden IsRevokedTxt column binds to this added column. It has to exist
            // before the table is assigned as DataSource.
            dt.Columns.Add("IsRevokedTxt");
            // This runs over the current page only, so the text column covers just the rows being
            // shown.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A stored IsRevoked of "0" shows as 未启用 and any other value shows as 启用.
                // BindDetail sets the radio buttons by comparing against this exact text, so both
                // strings must stay in step.
                dt.Rows[i]["IsRevokedTxt"]=dt.Rows[i]["IsRevoked"].ToString().Equals("0")?"未启用":"启用";
            }
            // The designer columns bind by DataPropertyName, so the table must supply columns
            // named BillCause_id, CauseNo, CauseName, IsRevoked, Sort, Brief, StationID and
            // IsRevokedTxt for their cells to be filled.
            DgvBillCauseList.DataSource = dt;
            // This overrides the designer's alternating row colour after every load, so alternate
            // rows look the same as the others.
            DgvBillCauseList.AlternatingRowsDefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Window);
            // This is called after binding so the pager reflects the newest total, including after
            // an add or a delete.
            PgrBillCause.DrawControl(recordCount);
        }

        //添加操作
        private void BtnListBillCause_Add_Click(object sender, EventArgs e)
        {
            // Clearing the id keeps the previously selected row's id from carrying into a new
            // entry. A fresh id is assigned when OK is pressed.
            currentBillCause.BillCause_id = null;
            // Shows the add prompt against the Add button. The OK handler later tells add from
            // edit by reading the button bar's AddEnabled flag.
            BaseManager.ControlInfo(this.BtnListBillCause.btn_Add, PROMPT_INFO_ADD_STEP);
            // Blanks every text box in the detail panel and resets the radio pair to enabled, so a
            // new entry starts empty apart from that default.
            ClearControls(this.GboxLeft);
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
        }

        //修改
        private void BtnListBillCause_Edit_Click(object sender, EventArgs e)
        {
            // Edit does not clear the boxes, so the user changes the selected row's values in
            // place. The OK handler reads the row id again from the grid's current row.
            BaseManager.ControlInfo(this.BtnListBillCause.btn_Edit, PROMPT_INFO_EDIT_STEP);
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
        }

        //取消
        private void BtnListBillCause_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel discards edits by reloading the page and rebinding the first row's details.
            PageDataLoad();
            // FirstRow binds row 0, so after a cancel the panel shows the first row of the page,
            // not the row that was being edited.
            FirstRow();
            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }
        //删除操作
        private void BtnListBillCause_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // This must run before the reserved-code check, which indexes SelectedRows[0].
                if (DgvBillCauseList.Rows.Count < 1)
                {
                    // Shows the message against the Delete button and stops before the selected
                    // row is read.
                    BaseManager.ControlInfo(this.BtnListBillCause.btn_Del, "列表为空！");
                    return;
                }

                // The code "50" is reserved and can never be deleted. The value is read from the
                // selected grid row as text, so it must match the two-character form exactly.
                // SelectedRows[0] is safe to index because the empty-list guard above runs first.
                if (DgvBillCauseList.SelectedRows[0].Cells["CauseNo"].Value.ToString().Equals("50"))
                {
                    BaseManager.ControlInfo(this.BtnListBillCause.btn_Del, "系统保留信息不可被删除！");
                    return;
                }

                // The id used below comes from currentBillCause, which SelectionChanged fills from
                // the grid's current row.
                if (currentBillCause != null)
                {
                    string result;
                    //点击确认删除
                    string rowID = currentBillCause.BillCause_id.ToString();
                    // The dialog has no owner window. Only OK goes on to delete, and Cancel leaves
                    // the data unchanged.
                    DialogResult dr = TalsavelMsgBox.Show(null, "你确定要删除选择的行吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                            // DelObjs takes a list of ids, so the single id is wrapped in single
                            // quotes.
                            result = sys_BillCauseBLL.DelObjs("'"+rowID+"'");
                            //删除成功后刷新界面
                            if (result.Equals("ok"))
                            {
                                // Reloads the same page index, so the deleted row is gone before
                                // FirstRow binds the new first row.
                                PageDataLoad();
                                FirstRow();
                                BaseManager.ControlInfo(this.BtnListBillCause.btn_Del, "删除成功");
                                this.GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                // The cached UCTables instance is discarded after a change to the
                                // cause list, so it is built again on its next use.
                                UCTables.Instance = null;
                            }
                    }
                }
                else
                {
                    BaseManager.ControlInfo(this.BtnListBillCause.btn_Del, "请选择需要删除的行！");
                }

                LogActionHelper.AddAction("取消原因", "", "删除", "", "");
            }
            catch (Exception ex)
            {
                // Delete errors are only logged. The OK handler also shows the message to the
                // user.
                LogErrorHelper.Add(ex);
            }


        }
        //添加、修改确定操作
        private void BtnListBillCause_OK_Click(object sender, EventArgs e)
        {
            try
            {

                // Nothing is copied or saved unless every check in ValidateControl passes. On
                // failure, the warning has already been shown on the offending box.
                if (this.ValidateControl())
                {
                    currentBillCause.CauseNo = TxtBillCauseNo.Text.Trim();
                    currentBillCause.CauseName = TxtBillCauseName.Text.Trim();
                    // StationID comes from BaseManager, not from the grid's hidden StationID
                    // column.
                    currentBillCause.StationID = BaseManager.StationID;
                    // A checked rdoYes stores 1 and rdoNo stores 0, the same values the IsRevoked
                    // grid column treats as checked and unchecked.
                    currentBillCause.IsRevoked = rdoYes.Checked ? 1 : 0;
                    // An empty sort box stores 0. Any other text has already passed the
                    // four-character and IsValidNum checks in ValidateControl. For example, ""
                    // gives 0 and "12" gives 12.
                    currentBillCause.Sort = txtSort.Text.Trim().Equals("") ? 0 : Convert.ToInt32(txtSort.Text.Trim());
                    currentBillCause.Brief = TxtBrief.Text.Trim();
                    string result;
                    #region 执行的是添加操作

                    //判断是执行添加操作
                    if (this.BtnListBillCause.AddEnabled)
                    {
                        //取出自动编号的ID
                        currentBillCause.BillCause_id = BaseManager.GetTabCurrentID("billcause");
                        #region 验证
                        // A lookup that finds no match returns an object whose BillCause_id is
                        // null. Any non-null id means the code is already taken.
                        if (sys_BillCauseBLL.GetSingleItem(BillCauseBLL.SearchInfo.BillCauseNo, currentBillCause).BillCause_id != null)
                        {
                            // Both the code and the name must be unique. The code is checked
                            // first, so a record that clashes on both only reports the code.
                            BaseManager.ControlWarning(TxtBillCauseNo, "取消编号不能重复!");
                            return;
                        }
                        if (sys_BillCauseBLL.GetSingleItem(BillCauseBLL.SearchInfo.BillCauseName, currentBillCause).BillCause_id != null)
                        {
                            BaseManager.ControlWarning(TxtBillCauseName, "取消名称不能重复!");
                            return;
                        }
                        #endregion
                        // The new id and the checked fields are sent together. Only the exact
                        // string "ok" counts as success, and any other result shows the failure
                        // message.
                        result = sys_BillCauseBLL.AddObj(currentBillCause);

                        //添加成功后刷新页面
                        if (result.Equals("ok"))
                        {
                            // Reloads the current page index, so the new record may sit on another
                            // page. FirstRow then binds row 0 of the page that is shown.
                            PageDataLoad();
                            FirstRow();
                            this.GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            // Restores the idle bar, with Add, Edit and Del on and OK and Cancel
                            // off.
                            this.BtnListBillCause.EditEnabled = true;
                            this.BtnListBillCause.AddEnabled = true;
                            this.BtnListBillCause.DelEnabled = true;
                            this.BtnListBillCause.OKEnabled = false;
                            this.BtnListBillCause.CancelEnabled = false;
                            BaseManager.ControlInfo(this.BtnListBillCause.btn_OK, "添加成功！");
                            // The cached UCTables instance is discarded after an add, as it is
                            // after a delete or edit.
                            UCTables.Instance = null;
                            LogActionHelper.AddAction("取消原因", "", "添加", "", "");
                        }
                        else
                        {
                            BaseManager.ControlInfo(this.BtnListBillCause.btn_OK, "添加失败");
                        }
                        // Returning here, on success or failure, keeps the edit branch from
                        // running, because EditEnabled can also be true.
                        return;
                    }

                    #endregion

                    #region 执行的是修改操作
                    //判断是执行修改操作
                    if (this.BtnListBillCause.EditEnabled)
                    {
                        // Edit needs a selected row. Without one, only a prompt is shown and
                        // nothing is saved.
                        if (DgvBillCauseList.SelectedRows.Count > 0)
                        {
                            // The index comes from CurrentRow. The same index is used to read the
                            // row's id, to check its stored code and to reselect the row after
                            // saving.
                            int curIndex = DgvBillCauseList.CurrentRow.Index;

                            if (curIndex >= 0)
                            {
                                // The id is read afresh from the grid, replacing whatever
                                // SelectionChanged last left in currentBillCause.
                                currentBillCause.BillCause_id = DgvBillCauseList.Rows[curIndex].Cells["BillCause_id"].Value.ToString();
                            }


                            // This tests the selected row's stored code as well as the code typed
                            // in the box. Editing the reserved row, or entering "50" as the new
                            // code for any row, is refused.
                            if (DgvBillCauseList.Rows[curIndex].Cells["CauseNo"].Value.ToString().Equals("50")
                                || currentBillCause.CauseNo.Equals("50"))
                            {
                                BaseManager.ControlInfo(this.BtnListBillCause.btn_Edit, "系统保留信息不可被修改！");
                                return;
                            }

                            #region 验证
                            // The EDIT search variants run with the current row's BillCause_id
                            // already set on the object.
                            if (sys_BillCauseBLL.GetSingleItem(BillCauseBLL.SearchInfo.BillCauseNoEDIT, currentBillCause).BillCause_id != null)
                            {
                                BaseManager.ControlWarning(TxtBillCauseNo, "取消编号不能重复!");
                                return;
                            }
                            if (sys_BillCauseBLL.GetSingleItem(BillCauseBLL.SearchInfo.BillCauseNameEDIT, currentBillCause).BillCause_id != null)
                            {
                                BaseManager.ControlWarning(TxtBillCauseName, "取消名称不能重复!");
                                return;
                            }
                            #endregion
                            // Sends the object with the boxes' values and the grid row's id. As in
                            // the add branch, only "ok" means success.
                            result = sys_BillCauseBLL.EditObj(currentBillCause);

                            if (result == "ok")
                            {
                                PageDataLoad();
                                // Clearing first leaves exactly one selected row after the index
                                // below is selected.
                                DgvBillCauseList.ClearSelection();
                                // The same index is reselected after reloading, so the edited row
                                // stays highlighted when its position has not moved.
                                DgvBillCauseList.Rows[curIndex].Selected = true;
                                this.BtnListBillCause.EditEnabled = true;
                                this.BtnListBillCause.AddEnabled = true;
                                this.BtnListBillCause.DelEnabled = true;
                                this.BtnListBillCause.OKEnabled = false;
                                this.BtnListBillCause.CancelEnabled = false;
                                BaseManager.ControlInfo(this.BtnListBillCause.btn_OK, "修改成功");
                                // As in the add and delete paths, the cached UCTables screen is
                                // dropped so it rebuilds with the changed causes.
                                UCTables.Instance = null;

                                this.GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                LogActionHelper.AddAction("取消原因", "", "修改", "", "");
                            }
                            else
                            {
                                BaseManager.ControlInfo(this.BtnListBillCause.btn_OK, "修改失败");
                            }
                            return;

                        }
                        else
                        {
                            // This is reached when edit mode is active but the grid has no
                            // selected row.
                            BaseManager.ControlInfo(this.BtnListBillCause.btn_OK, "请选择修改信息！");
                        }
                        return;
                    }
                    #endregion

                }
            }
            catch(Exception ex)
            {

                LogErrorHelper.Add(ex);
                // Unlike the delete handler, errors here are both logged and shown to the user
                // with the exception's message.
                MessageBox.Show(ex.Message);
            }
        }

        #region DgvBillCauseList_SelectionChanged
        //当选择的行数发生变化时获取当前行的信息
        private void DgvBillCauseList_SelectionChanged(object sender, EventArgs e)
        {
            // -1 marks "no current row". This stops the grid from being indexed when the list is
            // empty or is being rebound.
            int count = -1;
            if (DgvBillCauseList.CurrentRow != null)
            {
                count = DgvBillCauseList.CurrentRow.Index;
            }
            if (DgvBillCauseList.Rows.Count > 0 && count >= 0)
            {

                // Each cell is converted with ToString or Convert.ToInt32, so these columns need
                // values in every row for this to complete.
                currentBillCause.BillCause_id = DgvBillCauseList.Rows[count].Cells["BillCause_id"].Value.ToString();
                currentBillCause.CauseNo = DgvBillCauseList.Rows[count].Cells["CauseNo"].Value.ToString();
                currentBillCause.CauseName = DgvBillCauseList.Rows[count].Cells["CauseName"].Value.ToString();
                // IsRevoked and Sort become ints here. The OK handler overwrites every field from
                // the boxes before saving, so these copies mainly serve the delete path.
                currentBillCause.IsRevoked = Convert.ToInt32(DgvBillCauseList.Rows[count].Cells["IsRevoked"].Value);
                currentBillCause.Sort = Convert.ToInt32(DgvBillCauseList.Rows[count].Cells["Sort"].Value);
                currentBillCause.Brief = DgvBillCauseList.Rows[count].Cells["Brief"].Value.ToString();
                // The boxes are filled from the same row index just copied into currentBillCause.
                BindDetail(count);
            }
        }
        #endregion

        #region 清空GroupBox中的所有文本框数据
        /// <summary>
        /// 清空GroupBox中的所有文本框数据
        /// </summary>
        private void ClearControls(TalsavelGBox talsavelGBox)
        {
            // Only direct children of the given box are scanned. The radio pair sits inside
            // gBoxIsRevoked and is reset by name below.
            foreach (Control item in talsavelGBox.Controls)
            {
                // Only TalsavelTxt children are cleared, through the TextBox cast. Labels and the
                // radio group keep their text.
                if (item is TalsavelTxt) (item as TextBox).Text = string.Empty;
            }
            // New entries start as enabled, matching the designer default on rdoYes.
            rdoYes.Checked = true;//默认启用
        }
        #endregion

        #region ValidateControl()验证用户输入
        /// <summary>
        /// The checks run in a fixed order and stop at the first failure: empty code, empty name,
        /// two-digit code, name length, note length, sort value, then the IsSqlFilter checks on
        /// code, name and note. Each failure warns on its own box and returns false.
        /// </summary>
        private bool ValidateControl()
        {
            // Trimmed text is tested here, so a code made only of spaces counts as empty.
            if (this.TxtBillCauseNo.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(this.TxtBillCauseNo, "取消编号不能为空！");
                return false;
            }
            if (this.TxtBillCauseName.Text.Trim() == string.Empty)
            {
                BaseManager.ControlWarning(this.TxtBillCauseName, "取消名称不能为空！");
                return false;
            }
            int tmp = 0;
            // MaxLength on the box is 2, so this requires exactly two characters that parse as an
            // int, such as "07".
            if (this.TxtBillCauseNo.Text.Length < 2 || !int.TryParse(this.TxtBillCauseNo.Text, out tmp))
            {
                // For example, "7" fails the length test and "a1" fails parsing, while "07" passes
                // with tmp set to 7.
                BaseManager.ControlWarning(this.TxtBillCauseNo, "取消编号必须为两位数字！");
                return false;
            }

            // The limit of 20 is checked with GetStringLength, matching the message's 20 letters
            // or 10 Chinese characters.
            if (ValidateHelper.GetStringLength(this.TxtBillCauseName.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(this.TxtBillCauseName, "取消名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            // The note has no emptiness check. An empty note passes, since it is only limited by
            // length and by IsSqlFilter.
            if (ValidateHelper.GetStringLength(this.TxtBrief.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(this.TxtBrief, "备注不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }
            // An empty sort value passes here only if IsValidNum accepts it. The OK handler maps
            // empty to 0.
            if (ValidateHelper.GetStringLength(this.txtSort.Text.Trim()) > 4
                || !ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txtSort.Text))
            {
                // Both a sort value over four units by GetStringLength and text rejected by
                // IsValidNum lead here. For example, "12345" fails on length alone.
                BaseManager.ControlWarning(this.txtSort, "排序值必须为4位内的数字！");
                return false;
            }

            // Code, name and note are each rejected when IsSqlFilter flags them, and each failure
            // is reported on its own field.
            if (Common.Strings.IsSqlFilter(TxtBillCauseNo.Text.Trim()))
            {
                BaseManager.ControlWarning(this.TxtBillCauseNo, "取消编号中包含特殊字符！");
                return false;
            }
            if (Common.Strings.IsSqlFilter(TxtBillCauseName.Text.Trim()))
            {
                BaseManager.ControlWarning(this.TxtBillCauseName, "取消名称中包含特殊字符！");
                return false;
            }
            if (Common.Strings.IsSqlFilter(TxtBrief.Text.Trim()))
            {
                BaseManager.ControlWarning(this.TxtBrief, "备注中包含特殊字符！");
                return false;
            }
            // Reaching here means the code and name are filled, the code is two parsed digits, and
            // the name, note and sort value are within their limits.
            return true;
        }
        #endregion


        #region FirstRow()选定显示的第一行
        //选定显示的第一行
        private void FirstRow()
        {
            // Does nothing on an empty grid, so after the last row is deleted the detail boxes
            // keep their previous text.
            if (DgvBillCauseList.Rows.Count > 0)
            {
                DgvBillCauseList.ClearSelection();
                DgvBillCauseList.Rows[0].Selected = true;
                // Selecting a row in code does not fill the detail boxes, so the first row is
                // bound explicitly.
                BindDetail(0);
            }
        }
        #endregion

        #region LastRow选定显示最后一行
        //选定显示最后一行
        private void LastRow()
        {
            if (DgvBillCauseList.Rows.Count > 0)
            {
                DgvBillCauseList.ClearSelection();
                // For a page showing 7 rows, lastIndex is 6.
                int lastIndex = DgvBillCauseList.Rows.Count - 1;
                DgvBillCauseList.Rows[lastIndex].Selected = true;
                BindDetail(lastIndex);
            }
        }
        #endregion

        #region BindDetail(int itemCount)
        //绑定当前行中的详细信息
        private void BindDetail(int count)
        {
            // count must be a valid row index. Every caller checks Rows.Count or CurrentRow before
            // calling.
            DataGridViewRow row = DgvBillCauseList.Rows[count];
            this.TxtBillCauseNo.Text = row.Cells["CauseNo"].Value.ToString();
            this.TxtBillCauseName.Text = row.Cells["CauseName"].Value.ToString();
            // This relies on the display text written in PageDataLoad, not on the raw IsRevoked
            // value.
            this.rdoNo.Checked = row.Cells["IsRevokedTxt"].Value.ToString().Equals("未启用") ? true : false;
            // Both radio buttons are set explicitly so that the pair always shows exactly one
            // choice after binding.
            this.rdoYes.Checked = !this.rdoNo.Checked;
            // Sort shows exactly as stored, so a 0 saved for an empty sort box comes back as "0".
            this.txtSort.Text = row.Cells["Sort"].Value.ToString();
            // The note is copied as stored. Calling ToString means a row needs a value in Brief
            // for binding to finish.
            this.TxtBrief.Text = row.Cells["Brief"].Value.ToString();
        }
        #endregion
    }
}
