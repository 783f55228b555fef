using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Common;
using ControlTALSAVEL;

namespace TALSAVEL.Cater.UI
{
    public class UCMenu : TalsavelUC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Sys_MenuBLL sys_MenuBLL = new Sys_MenuBLL();
        System.Data.DataTable sys_MenuTable = null;
        /// <summary>
        ///  初始化.
        /// </summary>
        private UCMenu()
        {
            InitializeComponent();
            if (Power)
            {
                talsavelBtnList1.OKEnabled = false;
                talsavelBtnList1.CancelEnabled = false;
                talsavelBtnList1.AddEnabled = false;
                talsavelBtnList1.DelEnabled = false;
                talsavelBtnList1.EditEnabled = false;
                talsavelBtnList1.PrintEnabled = false;
            }
            this.Dock = DockStyle.Fill;
        }

        private static bool ca;
        /// <summary>
        /// 操作员身份.
        /// </summary>
        public static bool Power
        {
            set { ca = value; }
            get { return ca; }
        }
        private static UCMenu instance;
        public static UCMenu Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCMenu();
                }
                return instance;
            }
            set { instance = value; }
        }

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.GBoxTop = new ControlTALSAVEL.TalsavelGBox();
            this.talsavelBtnList1 = new ControlTALSAVEL.TalsavelBtnList();
            this.dgv_MenuList = new ControlTALSAVEL.TalsavelDgv();
            this.Sys_Menu_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mpic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MShortcut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Murl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mtarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mparent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MparentTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Misleaf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MisleafTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Msort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GBoxLeft = new ControlTALSAVEL.TalsavelGBox();
            this.txt_Mparent = new ControlTALSAVEL.TalsavelTxt();
            this.txt_Mname = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelGBox4 = new ControlTALSAVEL.TalsavelGBox();
            this.rdo_Main = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_Blank = new ControlTALSAVEL.TalsavelRdo();
            this.talsavelGBox6 = new ControlTALSAVEL.TalsavelGBox();
            this.rdo_yes = new ControlTALSAVEL.TalsavelRdo();
            this.rdo_no = new ControlTALSAVEL.TalsavelRdo();
            this.txt_Msort = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Misleaf = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Msort = new ControlTALSAVEL.TalsavelLbl();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.txt_Murl = new ControlTALSAVEL.TalsavelTxt();
            this.txt_MShortcut = new ControlTALSAVEL.TalsavelTxt();
            this.txt_Mpic = new ControlTALSAVEL.TalsavelTxt();
            this.lbl_Mparent = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mtarget = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Murl = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_MShortcut = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mpic = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mname = new ControlTALSAVEL.TalsavelLbl();
            this.GBoxRight = new ControlTALSAVEL.TalsavelGBox();            
            this.talsavelPager1 = new ControlTALSAVEL.TalsavelPager();                  
            this.GBoxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_MenuList)).BeginInit();
            this.GBoxLeft.SuspendLayout();
            this.talsavelGBox4.SuspendLayout();
            this.talsavelGBox6.SuspendLayout();
            this.GBoxRight.SuspendLayout();
            this.SuspendLayout();

            #region ========10.GBoxTop========
            this.GBoxTop.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.GBoxTop.Controls.Add(this.talsavelBtnList1);
            this.GBoxTop.Location = new System.Drawing.Point(8, 3);
            this.GBoxTop.Name = "GBoxTop";
            this.GBoxTop.Size = new System.Drawing.Size(846, 80);
            this.GBoxTop.TabIndex = 0;
            this.GBoxTop.TabStop = false;
            this.GBoxTop.Text = "信息操作";
            #endregion
            #region ========11.talsavelBtnList========
            this.talsavelBtnList1.AddEnabled = true;
            this.talsavelBtnList1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelBtnList1.CancelEnabled = false;
            this.talsavelBtnList1.DelEnabled = true;
            this.talsavelBtnList1.Dgv = this.dgv_MenuList;
            this.talsavelBtnList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talsavelBtnList1.EditEnabled = true;
            this.talsavelBtnList1.ExportEnabled = true;
            this.talsavelBtnList1.lbl_text = "权限库";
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
            #endregion

            #region ========13.dgv_MenuList========
            this.dgv_MenuList.AllowUserToAddRows = false;
            this.dgv_MenuList.AllowUserToOrderColumns = true;
            this.dgv_MenuList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgv_MenuList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_MenuList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgv_MenuList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_MenuList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv_MenuList.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_MenuList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_MenuList.ColumnHeadersHeight = 26;
            this.dgv_MenuList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_MenuList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sys_Menu_id,
            this.Mname,
            this.Mpic,
            this.MShortcut,
            this.Murl,
            this.Mtarget,
            this.Mparent,
            this.MparentTxt,
            this.Misleaf,
            this.MisleafTxt,
            this.Msort});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_MenuList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_MenuList.EnableHeadersVisualStyles = false;
            this.dgv_MenuList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgv_MenuList.Location = new System.Drawing.Point(3, 17);
            this.dgv_MenuList.Name = "dgv_MenuList";
            this.dgv_MenuList.ReadOnly = true;
            this.dgv_MenuList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_MenuList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_MenuList.RowHeadersVisible = false;
            this.dgv_MenuList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_MenuList.RowTemplate.Height = 23;
            this.dgv_MenuList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_MenuList.Size = new System.Drawing.Size(624, 397);
            this.dgv_MenuList.TabIndex = 15;
            this.dgv_MenuList.SelectionChanged += new System.EventHandler(this.dgv_MenuList_SelectionChanged);
            this.Sys_Menu_id.DataPropertyName = "Sys_Menu_id";
            this.Sys_Menu_id.HeaderText = "菜单ID";
            this.Sys_Menu_id.Name = "Sys_Menu_id";
            this.Sys_Menu_id.ReadOnly = true;
            this.Sys_Menu_id.Visible = false;
            this.Mname.DataPropertyName = "Mname";
            this.Mname.HeaderText = "名称";
            this.Mname.Name = "Mname";
            this.Mname.ReadOnly = true;
            this.Mpic.DataPropertyName = "Mpic";
            this.Mpic.HeaderText = "图片";
            this.Mpic.Name = "Mpic";
            this.Mpic.ReadOnly = true;
            this.MShortcut.DataPropertyName = "MShortcut";
            this.MShortcut.HeaderText = "快捷键";
            this.MShortcut.Name = "MShortcut";
            this.MShortcut.ReadOnly = true;
            this.Murl.DataPropertyName = "Murl";
            this.Murl.HeaderText = "链接地址";
            this.Murl.Name = "Murl";
            this.Murl.ReadOnly = true;
            this.Mtarget.DataPropertyName = "Mtarget";
            this.Mtarget.HeaderText = "链接方式";
            this.Mtarget.Name = "Mtarget";
            this.Mtarget.ReadOnly = true;
            this.Mparent.DataPropertyName = "Mparent";
            this.Mparent.HeaderText = "上级菜单ID";
            this.Mparent.Name = "Mparent";
            this.Mparent.ReadOnly = true;
            this.Mparent.Visible = false;
            this.MparentTxt.DataPropertyName = "MparentTxt";
            this.MparentTxt.HeaderText = "上级菜单";
            this.MparentTxt.Name = "MparentTxt";
            this.MparentTxt.ReadOnly = true;
            this.Misleaf.DataPropertyName = "Misleaf";
            this.Misleaf.HeaderText = "叶子节点值";
            this.Misleaf.Name = "Misleaf";
            this.Misleaf.ReadOnly = true;
            this.Misleaf.Visible = false;
            this.MisleafTxt.DataPropertyName = "MisleafTxt";
            this.MisleafTxt.HeaderText = "叶子节点";
            this.MisleafTxt.Name = "MisleafTxt";
            this.MisleafTxt.ReadOnly = true;
            this.Msort.DataPropertyName = "Msort";
            this.Msort.HeaderText = "菜单排序";
            this.Msort.Name = "Msort";
            this.Msort.ReadOnly = true;
            #endregion

            #region ========14.GBoxLeft========
            this.GBoxLeft.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.GBoxLeft.BackColor = System.Drawing.Color.Transparent;
            this.GBoxLeft.Controls.Add(this.txt_Mparent);
            this.GBoxLeft.Controls.Add(this.txt_Mname);
            this.GBoxLeft.Controls.Add(this.talsavelLbl1);
            this.GBoxLeft.Controls.Add(this.talsavelLbl4);
            this.GBoxLeft.Controls.Add(this.talsavelGBox4);
            this.GBoxLeft.Controls.Add(this.talsavelGBox6);
            this.GBoxLeft.Controls.Add(this.txt_Msort);
            this.GBoxLeft.Controls.Add(this.lbl_Misleaf);
            this.GBoxLeft.Controls.Add(this.lbl_Msort);
            this.GBoxLeft.Controls.Add(this.treeView1);
            this.GBoxLeft.Controls.Add(this.txt_Murl);
            this.GBoxLeft.Controls.Add(this.txt_MShortcut);
            this.GBoxLeft.Controls.Add(this.txt_Mpic);
            this.GBoxLeft.Controls.Add(this.lbl_Mparent);
            this.GBoxLeft.Controls.Add(this.lbl_Mtarget);
            this.GBoxLeft.Controls.Add(this.lbl_Murl);
            this.GBoxLeft.Controls.Add(this.lbl_MShortcut);
            this.GBoxLeft.Controls.Add(this.lbl_Mpic);
            this.GBoxLeft.Controls.Add(this.lbl_Mname);
            this.GBoxLeft.Location = new System.Drawing.Point(8, 88);
            this.GBoxLeft.Name = "GBoxLeft";
            this.GBoxLeft.Size = new System.Drawing.Size(210, 438);
            this.GBoxLeft.TabIndex = 2;
            this.GBoxLeft.TabStop = false;
            this.GBoxLeft.Text = "信息详情";
            #endregion
            #region ========1.txt_Mparent========
            this.txt_Mparent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Mparent.EmptyTextTip = "请选择树菜单中菜单名";
            this.txt_Mparent.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txt_Mparent.Enabled = false;
            this.txt_Mparent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Mparent.Location = new System.Drawing.Point(71, 184);
            this.txt_Mparent.Name = "txt_Mparent";
            this.txt_Mparent.Size = new System.Drawing.Size(135, 16);
            this.txt_Mparent.TabIndex = 12;
            #endregion
            #region ========2.txt_Mname========
            this.txt_Mname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Mname.EmptyTextTip = "请输入菜单名称";
            this.txt_Mname.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_Mname.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Mname.Location = new System.Drawing.Point(71, 24);
            this.txt_Mname.MaxLength = 20;
            this.txt_Mname.Name = "txt_Mname";
            this.txt_Mname.Size = new System.Drawing.Size(135, 16);
            this.txt_Mname.TabIndex = 3;
            #endregion

            #region ========3.talsavelLbl1========
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl1.Location = new System.Drawing.Point(60, 24);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl1.TabIndex = 24;
            this.talsavelLbl1.Text = "*";
            #endregion
            #region ========4.talsavelLbl4========
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl4.Location = new System.Drawing.Point(60, 184);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl4.TabIndex = 23;
            this.talsavelLbl4.Text = "*";
            #endregion
            #region ========5.talsavelGBox4========
            this.talsavelGBox4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelGBox4.Controls.Add(this.rdo_Main);
            this.talsavelGBox4.Controls.Add(this.rdo_Blank);
            this.talsavelGBox4.Location = new System.Drawing.Point(71, 122);
            this.talsavelGBox4.Name = "talsavelGBox4";
            this.talsavelGBox4.Size = new System.Drawing.Size(135, 27);
            this.talsavelGBox4.TabIndex = 2;
            this.talsavelGBox4.TabStop = false;
            this.rdo_Main.AutoSize = true;
            this.rdo_Main.BackColor = System.Drawing.Color.Transparent;
            this.rdo_Main.Checked = true;
            this.rdo_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_Main.Location = new System.Drawing.Point(11, 7);
            this.rdo_Main.Name = "rdo_Main";
            this.rdo_Main.Size = new System.Drawing.Size(50, 21);
            this.rdo_Main.TabIndex = 8;
            this.rdo_Main.TabStop = true;
            this.rdo_Main.Text = "当前";
            this.rdo_Main.UseVisualStyleBackColor = false;
            this.rdo_Blank.AutoSize = true;
            this.rdo_Blank.BackColor = System.Drawing.Color.Transparent;
            this.rdo_Blank.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_Blank.Location = new System.Drawing.Point(67, 7);
            this.rdo_Blank.Name = "rdo_Blank";
            this.rdo_Blank.Size = new System.Drawing.Size(50, 21);
            this.rdo_Blank.TabIndex = 9;
            this.rdo_Blank.Text = "新开";
            this.rdo_Blank.UseVisualStyleBackColor = false;
            #endregion
            #region ========6czrGBox6========
            this.talsavelGBox6.BackColor = System.Drawing.Color.Transparent;
            this.talsavelGBox6.Controls.Add(this.rdo_yes);
            this.talsavelGBox6.Controls.Add(this.rdo_no);
            this.talsavelGBox6.Location = new System.Drawing.Point(71, 146);
            this.talsavelGBox6.Name = "talsavelGBox6";
            this.talsavelGBox6.Size = new System.Drawing.Size(135, 27);
            this.talsavelGBox6.TabIndex = 12;
            this.talsavelGBox6.TabStop = false;
            this.rdo_yes.AutoSize = true;
            this.rdo_yes.BackColor = System.Drawing.Color.Transparent;
            this.rdo_yes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_yes.Location = new System.Drawing.Point(67, 7);
            this.rdo_yes.Name = "rdo_yes";
            this.rdo_yes.Size = new System.Drawing.Size(38, 21);
            this.rdo_yes.TabIndex = 11;
            this.rdo_yes.Text = "是";
            this.rdo_yes.UseVisualStyleBackColor = false;
            this.rdo_no.AutoSize = true;
            this.rdo_no.BackColor = System.Drawing.Color.Transparent;
            this.rdo_no.Checked = true;
            this.rdo_no.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdo_no.Location = new System.Drawing.Point(12, 7);
            this.rdo_no.Name = "rdo_no";
            this.rdo_no.Size = new System.Drawing.Size(38, 21);
            this.rdo_no.TabIndex = 10;
            this.rdo_no.TabStop = true;
            this.rdo_no.Text = "否";
            this.rdo_no.UseVisualStyleBackColor = false;
            #endregion
            #region ========7.txt_Msort========
            this.txt_Msort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Msort.EmptyTextTip = "请输入排序值";
            this.txt_Msort.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_Msort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Msort.Location = new System.Drawing.Point(71, 106);
            this.txt_Msort.MaxLength = 4;
            this.txt_Msort.Name = "txt_Msort";
            this.txt_Msort.Size = new System.Drawing.Size(135, 16);
            this.txt_Msort.TabIndex = 7;
            #endregion
            #region ========8.lbl_Misleaf========
            this.lbl_Misleaf.AutoSize = true;
            this.lbl_Misleaf.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Misleaf.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Misleaf.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Misleaf.Location = new System.Drawing.Point(6, 154);
            this.lbl_Misleaf.Name = "lbl_Misleaf";
            this.lbl_Misleaf.Size = new System.Drawing.Size(59, 17);
            this.lbl_Misleaf.TabIndex = 17;
            this.lbl_Misleaf.Text = "叶子节点:";
            #endregion
            #region ========9.lbl_Msort========
            this.lbl_Msort.AutoSize = true;
            this.lbl_Msort.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Msort.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Msort.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Msort.Location = new System.Drawing.Point(30, 106);
            this.lbl_Msort.Name = "lbl_Msort";
            this.lbl_Msort.Size = new System.Drawing.Size(35, 17);
            this.lbl_Msort.TabIndex = 15;
            this.lbl_Msort.Text = "排序:";
            #endregion
            #region ========1.treeView1========
            this.treeView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.treeView1.Location = new System.Drawing.Point(6, 209);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(198, 223);
            this.treeView1.TabIndex = 13;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            #endregion

            #region ========2.txt_Murl========
            this.txt_Murl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Murl.EmptyTextTip = "请输入菜单地址";
            this.txt_Murl.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_Murl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Murl.Location = new System.Drawing.Point(71, 85);
            this.txt_Murl.MaxLength = 100;
            this.txt_Murl.Name = "txt_Murl";
            this.txt_Murl.Size = new System.Drawing.Size(135, 16);
            this.txt_Murl.TabIndex = 6;
            #endregion
            #region ========3.txt_MShortcut========
            this.txt_MShortcut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_MShortcut.EmptyTextTip = "请输入菜单快捷键";
            this.txt_MShortcut.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_MShortcut.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_MShortcut.Location = new System.Drawing.Point(71, 64);
            this.txt_MShortcut.MaxLength = 20;
            this.txt_MShortcut.Name = "txt_MShortcut";
            this.txt_MShortcut.Size = new System.Drawing.Size(135, 16);
            this.txt_MShortcut.TabIndex = 5;
            #endregion
            #region ========4.txt_Mpic========
            this.txt_Mpic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Mpic.EmptyTextTip = "请输入菜单图片";
            this.txt_Mpic.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt_Mpic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_Mpic.Location = new System.Drawing.Point(71, 44);
            this.txt_Mpic.MaxLength = 50;
            this.txt_Mpic.Name = "txt_Mpic";
            this.txt_Mpic.Size = new System.Drawing.Size(135, 16);
            this.txt_Mpic.TabIndex = 4;
            #endregion

            #region ========5.lbl_Mparent========
            this.lbl_Mparent.AutoSize = true;
            this.lbl_Mparent.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mparent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mparent.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mparent.Location = new System.Drawing.Point(6, 184);
            this.lbl_Mparent.Name = "lbl_Mparent";
            this.lbl_Mparent.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mparent.TabIndex = 5;
            this.lbl_Mparent.Text = "上级菜单:";
            #endregion
            #region ========6.lbl_Mtarget========
            this.lbl_Mtarget.AutoSize = true;
            this.lbl_Mtarget.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mtarget.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mtarget.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mtarget.Location = new System.Drawing.Point(6, 129);
            this.lbl_Mtarget.Name = "lbl_Mtarget";
            this.lbl_Mtarget.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mtarget.TabIndex = 4;
            this.lbl_Mtarget.Text = "链接方式:";
            #endregion
            #region ========7.lbl_Murl========
            this.lbl_Murl.AutoSize = true;
            this.lbl_Murl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Murl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Murl.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Murl.Location = new System.Drawing.Point(6, 85);
            this.lbl_Murl.Name = "lbl_Murl";
            this.lbl_Murl.Size = new System.Drawing.Size(59, 17);
            this.lbl_Murl.TabIndex = 3;
            this.lbl_Murl.Text = "链接地址:";
            #endregion
            #region ========8.lbl_MShortcut========
            this.lbl_MShortcut.AutoSize = true;
            this.lbl_MShortcut.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MShortcut.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_MShortcut.ForeColor = System.Drawing.Color.Blue;
            this.lbl_MShortcut.Location = new System.Drawing.Point(18, 64);
            this.lbl_MShortcut.Name = "lbl_MShortcut";
            this.lbl_MShortcut.Size = new System.Drawing.Size(47, 17);
            this.lbl_MShortcut.TabIndex = 2;
            this.lbl_MShortcut.Text = "快捷键:";
            #endregion
            #region ========9.lbl_Mpic========
            this.lbl_Mpic.AutoSize = true;
            this.lbl_Mpic.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mpic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mpic.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mpic.Location = new System.Drawing.Point(30, 44);
            this.lbl_Mpic.Name = "lbl_Mpic";
            this.lbl_Mpic.Size = new System.Drawing.Size(35, 17);
            this.lbl_Mpic.TabIndex = 1;
            this.lbl_Mpic.Text = "图片:";
            #endregion
            #region ========10.lbl_Mname========
            this.lbl_Mname.AutoSize = true;
            this.lbl_Mname.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mname.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mname.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mname.Location = new System.Drawing.Point(30, 24);
            this.lbl_Mname.Name = "lbl_Mname";
            this.lbl_Mname.Size = new System.Drawing.Size(35, 17);
            this.lbl_Mname.TabIndex = 0;
            this.lbl_Mname.Text = "名称:";
            #endregion


            #region ========18.GBoxRight========
            this.GBoxRight.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GBoxRight.BackColor = System.Drawing.Color.Transparent;
            this.GBoxRight.Controls.Add(this.dgv_MenuList);
            this.GBoxRight.Controls.Add(this.talsavelPager1);
            this.GBoxRight.Location = new System.Drawing.Point(223, 88);
            this.GBoxRight.Name = "GBoxRight";
            this.GBoxRight.Size = new System.Drawing.Size(630, 438);
            this.GBoxRight.TabIndex = 14;
            this.GBoxRight.TabStop = false;
            this.GBoxRight.Text = "信息列表";
            #endregion
            #region ========1.talsavelPager1========
            this.talsavelPager1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.talsavelPager1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelPager1.JumpText = "GO";
            this.talsavelPager1.Location = new System.Drawing.Point(222, 415);
            this.talsavelPager1.Name = "talsavelPager1";
            this.talsavelPager1.PageIndex = 1;
            this.talsavelPager1.PageSize = 100;
            this.talsavelPager1.RecordCount = 0;
            this.talsavelPager1.Size = new System.Drawing.Size(405, 20);
            this.talsavelPager1.TabIndex = 16;
            this.talsavelPager1.OnPageChanged += new System.EventHandler(this.talsavelPager1_OnPageChanged);
            #endregion                        

            #region ========10.UCMenu========
            this.Controls.Add(this.GBoxLeft);
            this.Controls.Add(this.GBoxRight);
            this.Controls.Add(this.GBoxTop);
            this.Name = "UCMenu";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.UCMenu_Load);
            #endregion
            this.GBoxTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_MenuList)).EndInit();
            this.GBoxLeft.ResumeLayout(false);
            this.GBoxLeft.PerformLayout();
            this.talsavelGBox4.ResumeLayout(false);
            this.talsavelGBox4.PerformLayout();
            this.talsavelGBox6.ResumeLayout(false);
            this.talsavelGBox6.PerformLayout();
            this.GBoxRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ControlTALSAVEL.TalsavelGBox GBoxTop;
        private ControlTALSAVEL.TalsavelGBox GBoxLeft;
        private ControlTALSAVEL.TalsavelGBox GBoxRight;
        private ControlTALSAVEL.TalsavelLbl lbl_Mparent;
        private ControlTALSAVEL.TalsavelLbl lbl_Murl;
        private ControlTALSAVEL.TalsavelLbl lbl_MShortcut;
        private ControlTALSAVEL.TalsavelLbl lbl_Mpic;
        private ControlTALSAVEL.TalsavelLbl lbl_Mname;
        private ControlTALSAVEL.TalsavelTxt txt_Murl;
        private ControlTALSAVEL.TalsavelTxt txt_MShortcut;
        private ControlTALSAVEL.TalsavelTxt txt_Mpic;
        private ControlTALSAVEL.TalsavelTxt txt_Mname;
        private ControlTALSAVEL.TalsavelDgv dgv_MenuList;
        private ControlTALSAVEL.TalsavelBtnList talsavelBtnList1;
        private ControlTALSAVEL.TalsavelPager talsavelPager1;
        private System.Windows.Forms.TreeView treeView1;
        private ControlTALSAVEL.TalsavelTxt txt_Mparent;
        private ControlTALSAVEL.TalsavelLbl lbl_Misleaf;
        private ControlTALSAVEL.TalsavelTxt txt_Msort;
        private ControlTALSAVEL.TalsavelLbl lbl_Msort;
        private ControlTALSAVEL.TalsavelRdo rdo_Blank;
        private ControlTALSAVEL.TalsavelRdo rdo_Main;
        private ControlTALSAVEL.TalsavelLbl lbl_Mtarget;
        private ControlTALSAVEL.TalsavelGBox talsavelGBox4;
        private ControlTALSAVEL.TalsavelGBox talsavelGBox6;
        private ControlTALSAVEL.TalsavelRdo rdo_yes;
        private ControlTALSAVEL.TalsavelRdo rdo_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sys_Menu_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mpic;
        private System.Windows.Forms.DataGridViewTextBoxColumn MShortcut;
        private System.Windows.Forms.DataGridViewTextBoxColumn Murl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mtarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mparent;
        private System.Windows.Forms.DataGridViewTextBoxColumn MparentTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Misleaf;
        private System.Windows.Forms.DataGridViewTextBoxColumn MisleafTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Msort;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl4;
        #endregion

        #region ============提交========
        private void UCMenu_Load(object sender, EventArgs e)
        {
            talsavelPager1.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));
            GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
            PageDataLoad();
            BindTv();
        }
        private void BindTv()
        {
            treeView1.Nodes.Clear();
            TreeNode root = new TreeNode();
            root.Tag = "1";
            root.Text = "根菜单";
            AddNode(root);
            treeView1.Nodes.Add(root);
            treeView1.ExpandAll();
        }
        private void talsavelBtnList1_Add_Click(object sender, EventArgs e)
        {
            BaseManager.ControlInfo(talsavelBtnList1.btn_Add, "请在信息列表中填入信息。\n\r点击确定进行添加。");
            ClearControls(GBoxLeft);
            rdo_Main.Checked = true;
            rdo_no.Checked = true;
            treeView1.SelectedNode = null;
            txt_Mname.Focus();
            GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
        }
        private void talsavelBtnList1_Edit_Click(object sender, EventArgs e)
        {
            BaseManager.ControlInfo(talsavelBtnList1.btn_Edit, "请在信息列表中修改信息。\n\r点击确定进行修改。");
            GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
        }
        private void talsavelBtnList1_Cancel_Click(object sender, EventArgs e)
        {
            BindTv();
            FirstRow();
            GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
        }
        private void talsavelBtnList1_Del_Click(object sender, EventArgs e)
        {
            if (dgv_MenuList.Rows.Count < 1)
            {
                BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "列表为空！");
            }
            else
            {
                int n = dgv_MenuList.SelectedRows.Count;
                string strS = "";
                if (n > 0)
                {
                    try
                    {
                        for (int i = 0; i < n; i++)
                        {
                            if (dgv_MenuList.SelectedRows[i].Cells[0].Value.ToString().Equals("1"))
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "根菜单不可被删除！");
                                return;
                            }
                            strS = strS + dgv_MenuList.SelectedRows[i].Cells[0].Value.ToString() + ",";
                        }
                        DialogResult dr = TalsavelMsgBox.Show(null, "你确定要删除选择的列吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
                        if (dr == DialogResult.OK)
                        {
                            strS = strS.Substring(0, strS.Length - 1);
                            #region 检查菜单是否被角色使用
                            V_SysRoleMenu m = new V_SysRoleMenu();
                            m.Mname = strS;
                            if (new V_SysRoleMenuBLL().GetAllItems(1, m).Count > 0)
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "菜单被使用不可删除！");
                                return;
                            }
                            #endregion
                            #region 判断菜单是否含有子项
                            Sys_Menu d = new Sys_Menu();
                            d.Mname = strS;
                            if (new Sys_MenuBLL().GetSingleItem(2, d).Sys_Menu_id != 0)
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "请先将其子菜单删除！");
                                return;
                            }
                            #endregion
                            #region 删除并刷新
                            sys_MenuBLL.DelObjs(strS);    //删除对象
                            PageDataLoad();
                            BindTv();
                            GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "删除成功");
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        LogErrorHelper.Add(ex);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("菜单管理", "", "删除", "", "");
                    }
                }
                else
                {
                    BaseManager.ControlInfo(talsavelBtnList1.btn_Del, "请选择需要删除的列！");
                }
            }
        }
        private void talsavelBtnList1_OK_Click(object sender, EventArgs e)
        {
            Sys_Menu m;
            if (ValidateControl())
            {
                #region ========获取数据========
                m = new Sys_Menu();
                m.Mname = txt_Mname.Text.Trim();
                m.Mpic = txt_Mpic.Text.Trim();
                m.MShortcut = txt_MShortcut.Text.Trim();
                m.Murl = txt_Murl.Text.Trim();
                m.Msort = txt_Msort.Text.Equals("") ? 0 : Convert.ToInt32(txt_Msort.Text.Trim());
                m.Misleaf = rdo_no.Checked ? 0 : 1;
                m.Mtarget = rdo_Main.Checked ? "0" : "1";
                m.Mparent = Convert.ToInt64(txt_Mparent.Tag);
                #endregion

                #region ========添加信息========
                if (talsavelBtnList1.AddEnabled)
                {
                    try
                    {
                        #region ========检查菜单名是否重复,并添加========
                        if (sys_MenuBLL.GetSingleItem(1, m).Sys_Menu_id != 0)
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "菜单名称不能重复！");
                        }
                        else
                        {
                            if (sys_MenuBLL.AddObj(m).Equals("ok"))
                            {
                                #region ========刷新页面========
                                PageDataLoad();
                                BindTv();
                                FirstRow();
                                talsavelBtnList1.EditEnabled = true;
                                talsavelBtnList1.AddEnabled = true;
                                talsavelBtnList1.DelEnabled = true;
                                talsavelBtnList1.OKEnabled = false;
                                talsavelBtnList1.CancelEnabled = false;
                                GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "添加成功！");
                                #endregion
                            }
                            else
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "添加失败");
                            }
                        }
                        return;
                        #endregion
                    }
                    catch (Exception e2)
                    {
                        LogErrorHelper.Add(e2);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("菜单管理", "", "添加", "", "");
                    }
                }
                #endregion
                #region ========修改信息========
                if (talsavelBtnList1.EditEnabled)
                {
                    try
                    {
                        #region ========获得修改数据========
                        if (dgv_MenuList.SelectedRows.Count > 1)
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "请选择一行进行修改。");
                            return;
                        }
                        int intCount = (dgv_MenuList.SelectedRows.Count > 0) ? dgv_MenuList.SelectedRows[0].Index : -1;
                        if (dgv_MenuList.SelectedRows.Count > 0)
                        {
                            m.Sys_Menu_id = Convert.ToInt64(dgv_MenuList.Rows[intCount].Cells["Sys_Menu_id"].Value);
                            if (sys_MenuBLL.GetSingleItem(3, m).Sys_Menu_id != 0)
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "菜单名称不能重复！");
                                return;
                            }
                            if (m.Sys_Menu_id == 1)
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "只读根菜单无法被修改！");
                                return;
                            } //只读菜单不可被修改
                            if (m.Sys_Menu_id == m.Mparent || BaseManager.IsInSubtree(treeView1.Nodes, m.Sys_Menu_id.ToString(), m.Mparent.ToString(), false))      //菜单不能为父菜单
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "菜单不能为当前菜单子菜单！");
                                return;
                            }
                            #endregion

                            #region ========修改数据并刷新========
                            if (sys_MenuBLL.EditObj(m).Equals("ok"))
                            {
                                PageDataLoad();
                                BindTv();
                                if (dgv_MenuList.SelectedRows.Count > 0)
                                {
                                    dgv_MenuList.ClearSelection();
                                    dgv_MenuList.Rows[intCount].Selected = true;
                                }
                                talsavelBtnList1.EditEnabled = true;
                                talsavelBtnList1.AddEnabled = true;
                                talsavelBtnList1.DelEnabled = true;
                                talsavelBtnList1.OKEnabled = false;
                                talsavelBtnList1.CancelEnabled = false;
                                GBoxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "修改成功！");
                            }
                            else
                            {
                                BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "修改失败！");
                            }
                        }
                        else
                        {
                            BaseManager.ControlInfo(talsavelBtnList1.btn_OK, "请选择修改信息！");
                        }
                        #endregion
                    }
                    catch (Exception e3)
                    {
                        LogErrorHelper.Add(e3);
                    }
                    finally
                    {
                        LogActionHelper.AddAction("菜单管理", "", "更新", "", "");
                    }
                }
                #endregion
            }
        }

        private bool ValidateControl()
        {
            if (txt_Mname.Text.Trim().Equals(""))
            {
                BaseManager.ControlWarning(txt_Mname, "菜单名称不能为空！");
                return false;
            }
            else if (txt_Mparent.Text.Trim().Equals(""))
            {
                BaseManager.ControlWarning(txt_Mparent, "请选择树中的相应菜单做为上级菜单！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txt_Mname.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(txt_Mname, "菜单名称不能超过:\n\r20个英文字母或10个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txt_Mpic.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(txt_Mpic, "菜单图标过大，请选择较小图片！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txt_MShortcut.Text.Trim()) > 20)
            {
                BaseManager.ControlWarning(txt_MShortcut, "快捷键请设置在20个英文内！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txt_Murl.Text.Trim()) > 100)
            {
                BaseManager.ControlWarning(txt_Murl, "链接地址过程，请小于100个英文内！");
                return false;
            }
            else if ((ValidateHelper.GetStringLength(txt_Msort.Text.Trim()) > 4) ||
                                   (!(ValidateHelper.RegexValidate
                                   (ValidateHelper.IsValidNum, txt_Msort.Text))) && (txt_Msort.Text != string.Empty))
            {
                BaseManager.ControlWarning(txt_Msort, "排序必须为4位内的数字！");
                return false;
            }
            else if (Strings.IsSqlFilter(txt_Mname.Text.Trim()))
            {
                BaseManager.ControlWarning(txt_Mname, "菜单名称中包含特殊字符！");
                return false;
            }
            else if (Strings.IsSqlFilter(txt_Mpic.Text.Trim()))
            {
                BaseManager.ControlWarning(txt_Mpic, "菜单图片中包含特殊字符！");
                return false;
            }
            else if (Strings.IsSqlFilter(txt_MShortcut.Text.Trim()))
            {
                BaseManager.ControlWarning(txt_MShortcut, "菜单快捷键中包含特殊字符！");
                return false;
            }
            else if (Strings.IsSqlFilter(txt_Murl.Text.Trim()))
            {
                BaseManager.ControlWarning(txt_Murl, "菜单链接地址中包含特殊字符！");
                return false;
            }
            return true;
        }
        private void ClearControls(TalsavelGBox talsavelGBox)
        {
            foreach (Control c in talsavelGBox.Controls)
            {
                if (c is TalsavelTxt) ((TextBox)c).Text = string.Empty;
            }
        }
        private void dgv_MenuList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_MenuList.SelectedRows.Count > 0)
            {
                int intCount = dgv_MenuList.SelectedRows[0].Index;
                if (intCount < sys_MenuTable.Rows.Count && intCount >= 0)
                {
                    BindDetail(intCount);
                }
            }
        }
        private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
        {
            PageDataLoad();
        }
        private void PageDataLoad()
        {
            int recordCount;
            sys_MenuTable = sys_MenuBLL.GetPageList(talsavelPager1.PageSize,
                                                    talsavelPager1.PageIndex,
                                                    out recordCount).Tables[0];
            sys_MenuTable.Columns.Add("MparentTxt");
            sys_MenuTable.Columns.Add("MisleafTxt");
            for (int i = 0; i < sys_MenuTable.Rows.Count; i++)
            {
                Sys_Menu sys_Menu = new Sys_Menu();
                sys_Menu.Sys_Menu_id=Convert.ToInt64( sys_MenuTable.Rows[i]["Sys_Menu_id"]);
                Sys_Menu item;
                if (sys_Menu.Sys_Menu_id > 0)
                {                    
                    item = sys_MenuBLL.GetSingleItem(sys_Menu);
                    sys_MenuTable.Rows[i]["Mtarget"] = (item.Mtarget.Equals("0")) ? "当前" : "新开";
                    sys_MenuTable.Rows[i]["MisleafTxt"] = (item.Misleaf == 0) ? "否" : "是";
                }
                sys_Menu.Sys_Menu_id = Convert.ToInt64(sys_MenuTable.Rows[i]["Mparent"]);
                if (sys_Menu.Sys_Menu_id > 0)
                {                    
                    item = sys_MenuBLL.GetSingleItem(sys_Menu);
                    sys_MenuTable.Rows[i]["MparentTxt"] = item.Mname;
                }
                else
                {
                    sys_MenuTable.Rows[i]["MparentTxt"] = "根菜单";
                }
            }
            dgv_MenuList.DataSource = sys_MenuTable;
            talsavelPager1.DrawControl(recordCount);
        }

        /// <summary>
        /// 递归读取树.
        /// </summary>
        /// <param name="fatherNode">节点.</param>
        public void AddNode(TreeNode fatherNode)
        {            
            Sys_Menu m = new Sys_Menu();
            m.Mparent = Convert.ToInt64(fatherNode.Tag);
            IList<Sys_Menu> ilt = sys_MenuBLL.GetAllItems(1, m);
            #region 读取一个Tag的子节点
            if (ilt.Count > 0)
            {
                for (int i = 0; i < ilt.Count; i++)
                {
                    Sys_Menu model = ilt[i];
                    TreeNode childNode = new TreeNode();
                    childNode.Text = model.Mname;
                    childNode.Tag = model.Sys_Menu_id;
                    fatherNode.Nodes.Add(childNode);
                    AddNode(childNode);
                }
            }
            #endregion
        }
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tree = (TreeView)sender;
            txt_Mparent.Text = tree.SelectedNode.Text;
            txt_Mparent.Tag = tree.SelectedNode.Tag;
        }
        
        private void FirstRow()
        {
            if (dgv_MenuList.Rows.Count > 0)
            {
                dgv_MenuList.ClearSelection();
                dgv_MenuList.Rows[0].Selected = true;
                BindDetail(0);
            }
        }
        private void LastRow()
        {
            if (dgv_MenuList.Rows.Count > 0)
            {
                dgv_MenuList.ClearSelection();
                int count = dgv_MenuList.Rows.Count - 1;
                dgv_MenuList.Rows[count].Selected = true;
                BindDetail(count);
            }
        }
        private void BindDetail(int count)
        {
            DataGridViewRow r = dgv_MenuList.Rows[count];

            txt_Mname.Text = r.Cells["Mname"].Value.ToString();
            txt_Mpic.Text = r.Cells["Mpic"].Value.ToString();
            txt_MShortcut.Text = r.Cells["MShortcut"].Value.ToString();
            txt_Murl.Text = r.Cells["Murl"].Value.ToString();
            rdo_Main.Checked = (r.Cells["Mtarget"].Value.ToString().Equals("当前")) ? true : false;
            rdo_Blank.Checked = (rdo_Main.Checked) ? false : true;
            rdo_no.Checked = (r.Cells["MisleafTxt"].Value.ToString().Equals("否")) ? true : false;
            rdo_yes.Checked = (rdo_no.Checked) ? false : true;
            txt_Msort.Text = r.Cells["Msort"].Value.ToString();
            txt_Mparent.Tag = (Convert.ToInt64(r.Cells["Mparent"].Value) > 0) ? Convert.ToInt64(r.Cells["Mparent"].Value) : 1;
            txt_Mparent.Text = r.Cells["MparentTxt"].Value.ToString();
        }
        #endregion
    }
}
