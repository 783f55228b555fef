/*
 * A WinForms user control for editing this install's single station record: its area, branch,
 * address, telephone, remark, password and key number. On Load it fills the area list as an
 * indented tree, caches every branch, and then selects the area and branch of the stored station.
 * Changing the area rebinds the branch list from that cache. OK validates the form, replaces the
 * stored row (delete, then add) and copies the new station into BaseManager and the local XML
 * settings. The upload checkbox keeps the IsUploadData setting in step with
 * BaseManager.StationUpload, and the static Power flag must be set before Instance is first read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.Properties;
using System.Linq;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// Only the static Instance property can create this control, so one shared control is reused
    /// wherever it is shown.
    /// </summary>
    public class UCStation : ControlTALSAVEL.TalsavelUC
    {
        private IContainer components = null;
        private Sys_StationBLL sys_StationBLL = new Sys_StationBLL();
        private Sys_AreaBLL sys_AreaBLL = new Sys_AreaBLL();
        private Sys_StationAllBLL sys_StationAllBLL = new Sys_StationAllBLL();
        /// <summary>
        /// Id of the station row that PageDataLoad loaded. Save deletes the row by this id and
        /// compares it with the new id to spot a change of branch. It stays empty when the table
        /// has no rows.
        /// </summary>
        string originalStationID = string.Empty;
        /// <summary>
        /// Every area returned by the query in BindCbo. AddItems walks it recursively and prefixes
        /// the AreaName values in place.
        /// </summary>
        IList<Sys_Area> sys_AreaList = null;
        /// <summary>
        /// Cache of all branches, filtered by area id whenever cboStation is bound. BindCbo runs
        /// before this is loaded, which works only because it selects index 0, and that index never
        /// reads the cache.
        /// </summary>
        IList<Sys_StationAll> sys_StationAllList = null;
        #region 初始化控件
        /// <summary>
        /// 释放所有正在使用的资源。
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

        /// <summary>
        /// Designer layout. It hooks up the Load, area-change, OK, add-branch and checkbox
        /// handlers. The upload checkbox starts checked, and cboStation starts with only a
        /// placeholder string.
        /// </summary>
        private void InitializeComponent()
        {
            this.GboxTop = new ControlTALSAVEL.TalsavelGBox();
            this.Btn_AddStation = new ControlTALSAVEL.TalsavelBtn();
            this.BtnListRole = new ControlTALSAVEL.TalsavelBtnList();
            this.GboxMain = new ControlTALSAVEL.TalsavelGBox();
            this.txtPassword = new ControlTALSAVEL.TalsavelTxt();
            this.txtKeyNum = new ControlTALSAVEL.TalsavelTxt();
            this.lblKeyNum = new ControlTALSAVEL.TalsavelLbl();
            this.cboStation = new System.Windows.Forms.ComboBox();
            this.lblIP = new ControlTALSAVEL.TalsavelLbl();
            this.lblVersionNum = new ControlTALSAVEL.TalsavelLbl();
            this.lblPassword = new ControlTALSAVEL.TalsavelLbl();
            this.Chk_UploadData = new ControlTALSAVEL.TalsavelChk();
            this.talsavelLbl12 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl13 = new ControlTALSAVEL.TalsavelLbl();
            this.TxtInstallTime = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl6 = new ControlTALSAVEL.TalsavelLbl();
            this.cboArea = new System.Windows.Forms.ComboBox();
            this.txtBrief = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl11 = new ControlTALSAVEL.TalsavelLbl();
            this.txtTelephone = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl9 = new ControlTALSAVEL.TalsavelLbl();
            this.txtAddress = new ControlTALSAVEL.TalsavelTxt();
            this.talsavelLbl7 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl4 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl5 = new ControlTALSAVEL.TalsavelLbl();
            this.talsavelLbl1 = new ControlTALSAVEL.TalsavelLbl();
            this.lbl_Mname = new ControlTALSAVEL.TalsavelLbl();
            this.GboxTop.SuspendLayout();
            this.GboxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // GboxTop
            // 
            this.GboxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GboxTop.BackColor = System.Drawing.Color.Transparent;
            this.GboxTop.Controls.Add(this.Btn_AddStation);
            this.GboxTop.Controls.Add(this.BtnListRole);
            this.GboxTop.Location = new System.Drawing.Point(8, 3);
            this.GboxTop.Name = "GboxTop";
            this.GboxTop.Size = new System.Drawing.Size(846, 80);
            this.GboxTop.TabIndex = 0;
            this.GboxTop.TabStop = false;
            this.GboxTop.Text = "信息操作";
            // 
            // Btn_AddStation
            // 
            this.Btn_AddStation.AutoSize = true;
            this.Btn_AddStation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_AddStation.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Btn_AddStation.Image = global::TALSAVEL.Cater.Properties.Resources.btn_addstation;
            this.Btn_AddStation.Location = new System.Drawing.Point(174, 22);
            this.Btn_AddStation.Name = "Btn_AddStation";
            this.Btn_AddStation.Size = new System.Drawing.Size(50, 50);
            this.Btn_AddStation.TabIndex = 2;
            this.Btn_AddStation.UseVisualStyleBackColor = true;
            this.Btn_AddStation.Click += new System.EventHandler(this.Btn_AddStation_Click);
            // 
            // BtnListRole
            // 
            this.BtnListRole.AddEnabled = true;
            this.BtnListRole.BackColor = System.Drawing.Color.Transparent;
            this.BtnListRole.CancelEnabled = false;
            this.BtnListRole.DelEnabled = true;
            this.BtnListRole.Dgv = null;
            this.BtnListRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnListRole.EditEnabled = true;
            this.BtnListRole.ExportEnabled = true;
            this.BtnListRole.lbl_text = "站点设置";
            this.BtnListRole.Location = new System.Drawing.Point(3, 17);
            this.BtnListRole.Name = "BtnListRole";
            this.BtnListRole.OKEnabled = false;
            this.BtnListRole.PrintEnabled = true;
            this.BtnListRole.Size = new System.Drawing.Size(840, 60);
            this.BtnListRole.TabIndex = 1;
            this.BtnListRole.OK_Click += new System.EventHandler(this.BtnListRole_OK_Click);
            // 
            // GboxMain
            // 
            this.GboxMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GboxMain.BackColor = System.Drawing.Color.Transparent;
            this.GboxMain.Controls.Add(this.txtPassword);
            this.GboxMain.Controls.Add(this.txtKeyNum);
            this.GboxMain.Controls.Add(this.lblKeyNum);
            this.GboxMain.Controls.Add(this.cboStation);
            this.GboxMain.Controls.Add(this.lblIP);
            this.GboxMain.Controls.Add(this.lblVersionNum);
            this.GboxMain.Controls.Add(this.lblPassword);
            this.GboxMain.Controls.Add(this.Chk_UploadData);
            this.GboxMain.Controls.Add(this.talsavelLbl12);
            this.GboxMain.Controls.Add(this.talsavelLbl13);
            this.GboxMain.Controls.Add(this.TxtInstallTime);
            this.GboxMain.Controls.Add(this.talsavelLbl6);
            this.GboxMain.Controls.Add(this.cboArea);
            this.GboxMain.Controls.Add(this.txtBrief);
            this.GboxMain.Controls.Add(this.talsavelLbl11);
            this.GboxMain.Controls.Add(this.txtTelephone);
            this.GboxMain.Controls.Add(this.talsavelLbl9);
            this.GboxMain.Controls.Add(this.txtAddress);
            this.GboxMain.Controls.Add(this.talsavelLbl7);
            this.GboxMain.Controls.Add(this.talsavelLbl4);
            this.GboxMain.Controls.Add(this.talsavelLbl5);
            this.GboxMain.Controls.Add(this.talsavelLbl1);
            this.GboxMain.Controls.Add(this.lbl_Mname);
            this.GboxMain.Location = new System.Drawing.Point(8, 88);
            this.GboxMain.Name = "GboxMain";
            this.GboxMain.Size = new System.Drawing.Size(846, 438);
            this.GboxMain.TabIndex = 16;
            this.GboxMain.TabStop = false;
            this.GboxMain.Text = "站点设置";
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.EmptyTextTip = "";
            this.txtPassword.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPassword.Location = new System.Drawing.Point(598, 87);
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(80, 16);
            this.txtPassword.TabIndex = 66;
            // 
            // txtKeyNum
            // 
            this.txtKeyNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKeyNum.EmptyTextTip = "";
            this.txtKeyNum.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtKeyNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtKeyNum.Location = new System.Drawing.Point(598, 35);
            this.txtKeyNum.MaxLength = 50;
            this.txtKeyNum.Name = "txtKeyNum";
            this.txtKeyNum.Size = new System.Drawing.Size(200, 16);
            this.txtKeyNum.TabIndex = 65;
            // 
            // lblKeyNum
            // 
            this.lblKeyNum.AutoSize = true;
            this.lblKeyNum.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblKeyNum.ForeColor = System.Drawing.Color.Blue;
            this.lblKeyNum.Location = new System.Drawing.Point(555, 35);
            this.lblKeyNum.Name = "lblKeyNum";
            this.lblKeyNum.Size = new System.Drawing.Size(35, 17);
            this.lblKeyNum.TabIndex = 64;
            this.lblKeyNum.Text = "编号:";
            // 
            // cboStation
            // 
            this.cboStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStation.FormattingEnabled = true;
            this.cboStation.Items.AddRange(new object[] {
            "请选择分店"});
            this.cboStation.Location = new System.Drawing.Point(109, 85);
            this.cboStation.Name = "cboStation";
            this.cboStation.Size = new System.Drawing.Size(150, 20);
            this.cboStation.TabIndex = 63;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.BackColor = System.Drawing.Color.Transparent;
            this.lblIP.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblIP.ForeColor = System.Drawing.Color.Blue;
            this.lblIP.Location = new System.Drawing.Point(756, 138);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(31, 17);
            this.lblIP.TabIndex = 62;
            this.lblIP.Text = "IP值";
            this.lblIP.Visible = false;
            // 
            // lblVersionNum
            // 
            this.lblVersionNum.AutoSize = true;
            this.lblVersionNum.BackColor = System.Drawing.Color.Transparent;
            this.lblVersionNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblVersionNum.ForeColor = System.Drawing.Color.Blue;
            this.lblVersionNum.Location = new System.Drawing.Point(695, 138);
            this.lblVersionNum.Name = "lblVersionNum";
            this.lblVersionNum.Size = new System.Drawing.Size(44, 17);
            this.lblVersionNum.TabIndex = 61;
            this.lblVersionNum.Text = "版本值";
            this.lblVersionNum.Visible = false;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblPassword.ForeColor = System.Drawing.Color.Blue;
            this.lblPassword.Location = new System.Drawing.Point(555, 87);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(35, 17);
            this.lblPassword.TabIndex = 60;
            this.lblPassword.Text = "密码:";
            // 
            // Chk_UploadData
            // 
            this.Chk_UploadData.AutoSize = true;
            this.Chk_UploadData.BackColor = System.Drawing.Color.Transparent;
            this.Chk_UploadData.Checked = true;
            this.Chk_UploadData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_UploadData.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Chk_UploadData.Location = new System.Drawing.Point(382, 33);
            this.Chk_UploadData.Name = "Chk_UploadData";
            this.Chk_UploadData.Size = new System.Drawing.Size(51, 21);
            this.Chk_UploadData.TabIndex = 59;
            this.Chk_UploadData.Text = "需要";
            this.Chk_UploadData.UseVisualStyleBackColor = false;
            this.Chk_UploadData.CheckedChanged += new System.EventHandler(this.Chk_UploadData_CheckedChanged);
            // 
            // talsavelLbl12
            // 
            this.talsavelLbl12.AutoSize = true;
            this.talsavelLbl12.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl12.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl12.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl12.Location = new System.Drawing.Point(363, 35);
            this.talsavelLbl12.Name = "talsavelLbl12";
            this.talsavelLbl12.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl12.TabIndex = 58;
            this.talsavelLbl12.Text = "*";
            // 
            // talsavelLbl13
            // 
            this.talsavelLbl13.AutoSize = true;
            this.talsavelLbl13.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl13.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl13.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl13.Location = new System.Drawing.Point(305, 35);
            this.talsavelLbl13.Name = "talsavelLbl13";
            this.talsavelLbl13.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl13.TabIndex = 57;
            this.talsavelLbl13.Text = "上传数据:";
            // 
            // TxtInstallTime
            // 
            this.TxtInstallTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtInstallTime.EmptyTextTip = "";
            this.TxtInstallTime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.TxtInstallTime.Enabled = false;
            this.TxtInstallTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtInstallTime.Location = new System.Drawing.Point(370, 87);
            this.TxtInstallTime.MaxLength = 50;
            this.TxtInstallTime.Name = "TxtInstallTime";
            this.TxtInstallTime.Size = new System.Drawing.Size(136, 16);
            this.TxtInstallTime.TabIndex = 29;
            // 
            // talsavelLbl6
            // 
            this.talsavelLbl6.AutoSize = true;
            this.talsavelLbl6.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl6.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl6.Location = new System.Drawing.Point(305, 87);
            this.talsavelLbl6.Name = "talsavelLbl6";
            this.talsavelLbl6.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl6.TabIndex = 28;
            this.talsavelLbl6.Text = "安装时间:";
            // 
            // cboArea
            // 
            this.cboArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArea.FormattingEnabled = true;
            this.cboArea.Location = new System.Drawing.Point(109, 33);
            this.cboArea.Name = "cboArea";
            this.cboArea.Size = new System.Drawing.Size(150, 20);
            this.cboArea.TabIndex = 0;
            this.cboArea.SelectedIndexChanged += new System.EventHandler(this.cboArea_SelectedIndexChanged);
            // 
            // txtBrief
            // 
            this.txtBrief.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBrief.EmptyTextTip = "请输入站点备注";
            this.txtBrief.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtBrief.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBrief.Location = new System.Drawing.Point(109, 243);
            this.txtBrief.MaxLength = 160;
            this.txtBrief.Multiline = true;
            this.txtBrief.Name = "txtBrief";
            this.txtBrief.Size = new System.Drawing.Size(397, 56);
            this.txtBrief.TabIndex = 5;
            // 
            // talsavelLbl11
            // 
            this.talsavelLbl11.AutoSize = true;
            this.talsavelLbl11.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl11.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl11.Location = new System.Drawing.Point(33, 243);
            this.talsavelLbl11.Name = "talsavelLbl11";
            this.talsavelLbl11.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl11.TabIndex = 23;
            this.talsavelLbl11.Text = "站点备注:";
            // 
            // txtTelephone
            // 
            this.txtTelephone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTelephone.EmptyTextTip = "请输入联系电话";
            this.txtTelephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTelephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTelephone.Location = new System.Drawing.Point(109, 139);
            this.txtTelephone.MaxLength = 50;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(150, 16);
            this.txtTelephone.TabIndex = 3;
            // 
            // talsavelLbl9
            // 
            this.talsavelLbl9.AutoSize = true;
            this.talsavelLbl9.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl9.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl9.Location = new System.Drawing.Point(33, 139);
            this.talsavelLbl9.Name = "talsavelLbl9";
            this.talsavelLbl9.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl9.TabIndex = 20;
            this.talsavelLbl9.Text = "联系电话:";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.EmptyTextTip = "请输入站点地址";
            this.txtAddress.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAddress.Location = new System.Drawing.Point(109, 191);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(397, 16);
            this.txtAddress.TabIndex = 4;
            // 
            // talsavelLbl7
            // 
            this.talsavelLbl7.AutoSize = true;
            this.talsavelLbl7.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl7.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl7.Location = new System.Drawing.Point(33, 191);
            this.talsavelLbl7.Name = "talsavelLbl7";
            this.talsavelLbl7.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl7.TabIndex = 17;
            this.talsavelLbl7.Text = "站点地址:";
            // 
            // talsavelLbl4
            // 
            this.talsavelLbl4.AutoSize = true;
            this.talsavelLbl4.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl4.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl4.Location = new System.Drawing.Point(91, 35);
            this.talsavelLbl4.Name = "talsavelLbl4";
            this.talsavelLbl4.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl4.TabIndex = 16;
            this.talsavelLbl4.Text = "*";
            // 
            // talsavelLbl5
            // 
            this.talsavelLbl5.AutoSize = true;
            this.talsavelLbl5.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl5.ForeColor = System.Drawing.Color.Blue;
            this.talsavelLbl5.Location = new System.Drawing.Point(33, 35);
            this.talsavelLbl5.Name = "talsavelLbl5";
            this.talsavelLbl5.Size = new System.Drawing.Size(59, 17);
            this.talsavelLbl5.TabIndex = 14;
            this.talsavelLbl5.Text = "所属区域:";
            // 
            // talsavelLbl1
            // 
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = System.Drawing.Color.Transparent;
            this.talsavelLbl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.talsavelLbl1.ForeColor = System.Drawing.Color.Red;
            this.talsavelLbl1.Location = new System.Drawing.Point(92, 87);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new System.Drawing.Size(13, 17);
            this.talsavelLbl1.TabIndex = 10;
            this.talsavelLbl1.Text = "*";
            // 
            // lbl_Mname
            // 
            this.lbl_Mname.AutoSize = true;
            this.lbl_Mname.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mname.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Mname.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mname.Location = new System.Drawing.Point(33, 87);
            this.lbl_Mname.Name = "lbl_Mname";
            this.lbl_Mname.Size = new System.Drawing.Size(59, 17);
            this.lbl_Mname.TabIndex = 8;
            this.lbl_Mname.Text = "分店名称:";
            // 
            // UCStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GboxMain);
            this.Controls.Add(this.GboxTop);
            this.Name = "UCStation";
            this.Size = new System.Drawing.Size(862, 529);
            this.Load += new System.EventHandler(this.FrmDefault_Load);
            this.GboxTop.ResumeLayout(false);
            this.GboxTop.PerformLayout();
            this.GboxMain.ResumeLayout(false);
            this.GboxMain.PerformLayout();
            this.ResumeLayout(false);

        }

        private ControlTALSAVEL.TalsavelGBox GboxTop;
        private ControlTALSAVEL.TalsavelBtnList BtnListRole;
        private ControlTALSAVEL.TalsavelGBox GboxMain;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl1;
        private ControlTALSAVEL.TalsavelLbl lbl_Mname;
        private ControlTALSAVEL.TalsavelTxt txtAddress;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl7;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl4;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl5;
        private ControlTALSAVEL.TalsavelTxt txtTelephone;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl9;
        private ControlTALSAVEL.TalsavelTxt txtBrief;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl11;
        private System.Windows.Forms.ComboBox cboArea;
        private ControlTALSAVEL.TalsavelTxt TxtInstallTime;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl6;
        private ControlTALSAVEL.TalsavelChk Chk_UploadData;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl12;
        private ControlTALSAVEL.TalsavelLbl talsavelLbl13;
        private ControlTALSAVEL.TalsavelLbl lblVersionNum;
        private ControlTALSAVEL.TalsavelLbl lblPassword;
        private ControlTALSAVEL.TalsavelLbl lblIP;
        private System.Windows.Forms.ComboBox cboStation;
        private ControlTALSAVEL.TalsavelLbl lblKeyNum;
        private ControlTALSAVEL.TalsavelTxt txtPassword;
        private ControlTALSAVEL.TalsavelTxt txtKeyNum;
        private ControlTALSAVEL.TalsavelBtn Btn_AddStation;
        #endregion

        private static UCStation instance;
        /// <summary>
        /// Creates the control lazily on first read and then returns the same object.
        /// </summary>
        public static UCStation Instance
        {
            get
            {
                if (instance == null)
                    instance = new UCStation();
                return UCStation.instance;
            }
            // Setting null makes the next get build a new control, which reads Power again.
            set { UCStation.instance = value; }
        }

        /// <summary>
        /// Backing field for Power. It is static, so it applies to whichever control the
        /// constructor builds next.
        /// </summary>
        static bool cs = false;

        /// <summary>
        /// When true, the constructor disables every BtnListRole button and both selectors, so the
        /// form becomes read-only.
        /// </summary>
        public static bool Power
        {
            get { return cs; }
            set { cs = value; }
        }

        /// <summary>
        /// Declared without an access modifier, so it is private and only Instance can call it.
        /// </summary>
        UCStation()
        {
            InitializeComponent();
            // Power is read only here. The singleton builds the control once, so Power must be set
            // before the first Instance access.
            if (UCStation.Power == true)
            {
                this.BtnListRole.OKEnabled = false;
                this.BtnListRole.CancelEnabled = false;
                this.BtnListRole.AddEnabled = false;
                this.BtnListRole.DelEnabled = false;
                this.BtnListRole.EditEnabled = false;
                this.BtnListRole.PrintEnabled = false;
                cboArea.Enabled = false; cboStation.Enabled = false;
            }
            else
            {
                // Only OK is switched on here. The other buttons keep their designer values until
                // InitBtnListStatus hides Add, Edit, Delete and Cancel on Load.
                this.BtnListRole.OKEnabled = true;
            }
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The order matters. Areas must be bound before PageDataLoad can match one, and the branch
        /// cache must be loaded before PageDataLoad selects an area whose handler filters it.
        /// </summary>
        private void FrmDefault_Load(object sender, EventArgs e)
        {
            BindCbo();
            sys_StationAllList = sys_StationAllBLL.GetAllItems();
            PageDataLoad();
            InitBtnListStatus();
            this.BtnListRole.lbl_text = "站点设置";
            // The checkbox starts checked from the designer. A stored "1" leaves it unchanged, so
            // no event fires and StationUpload is not called on load. Any other value unchecks it
            // and the handler writes "0".
            Chk_UploadData.Checked = XmlHelper.GetXmlValue("IsUploadData") == "1" ? true : false;
            // This runs on every Load, after the constructor, and locks the selectors for any user
            // other than "admin" whatever Power is.
            if (BaseManager.UserID != "admin")
            {
                cboArea.Enabled = false; cboStation.Enabled = false;
                lblKeyNum.Visible = false; txtKeyNum.Visible = false;
                lblPassword.Visible = false; txtPassword.Visible = false;
                Btn_AddStation.Visible = false;
            }

        }

        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        private void PageDataLoad()
        {
            // Only the first row is used. With no rows every field stays blank and
            // originalStationID stays empty.
            IList<Sys_Station> list = sys_StationBLL.GetAllItems();
            if (list.Count > 0)
            {
                Sys_Station sys_Station = list[0];
                // The loop has no break, so it keeps scanning after a match. A second area with
                // the same id would select and bind again.
                for (int i = 0; i < cboArea.Items.Count; i++)
                {
                    Sys_Area sys_Area = (Sys_Area)cboArea.Items[i];
                    if (sys_Area.Sys_Area_id == sys_Station.Sys_Area_id)
                    {
                        // Setting SelectedItem raises cboArea_SelectedIndexChanged, which already
                        // rebinds cboStation. The explicit call below binds the same list again.
                        this.cboArea.SelectedItem = cboArea.Items[i];
                        BindStationByArea(sys_Area.Sys_Area_id);
                    }
                }
                // This must run after the area loop, because cboStation is filled only once the
                // matching area is selected.
                for (int j = 0; j < cboStation.Items.Count; j++)
                {
                    // The cast uses as because, when no area is chosen, cboStation holds a plain
                    // string placeholder instead of a Sys_StationAll.
                    Sys_StationAll sys_StationAll = cboStation.Items[j] as Sys_StationAll;
                    if (sys_StationAll != null && sys_StationAll.Sys_Station_id == sys_Station.Sys_Station_id)
                    {
                        this.cboStation.SelectedItem = cboStation.Items[j];
                    }
                }

                originalStationID = sys_Station.Sys_Station_id;
                // InstallTime is a string. Convert.ToDateTime parses it and the result is shown in
                // the 24-hour form yyyy-MM-dd HH:mm:ss. Text that cannot be parsed throws here and
                // stops the rest of the load.
                TxtInstallTime.Text = Convert.ToDateTime(sys_Station.InstallTime).ToString("yyyy-MM-dd HH:mm:ss");
                txtAddress.Text = sys_Station.Address;
                txtTelephone.Text = sys_Station.Telephone; txtBrief.Text = sys_Station.Brief;
                this.lblVersionNum.Text = sys_Station.VersionNum;
                this.lblIP.Text = sys_Station.IP;
                // The key number is read from the local XML settings, not from the station row,
                // and Save writes it back there.
                txtKeyNum.Text = XmlHelper.GetXmlValue("KeyNum");
                txtPassword.Text = sys_Station.Password;
            }
        }

        /// <summary>
        /// 绑定分店下拉列表
        /// </summary>
        private void BindStationByArea(string SysAreaid)
        {
            // Does the same binding as the area handler's bound branch, but for an area id passed
            // in, not the current selection.
            var list = sys_StationAllList.Where(p => p.Sys_Area_id == SysAreaid).ToList();
            // The placeholder at index 0 has id "0", so ValidateControl's index-0 check rejects
            // it.
            Sys_StationAll sys = new Sys_StationAll(); sys.Sys_Station_id = "0"; sys.StationName = "请选择分店"; list.Insert(0, sys);
            cboStation.DataSource = list;
            this.cboStation.DisplayMember = "StationName";
            this.cboStation.ValueMember = "Sys_Station_id";
        }
        #endregion

        #region 按钮
        /// <summary>
        /// Hiding Add, Edit, Delete and Cancel leaves gaps, so OK, Print and Export are moved to x
        /// = 3, 59 and 115, 56 px apart.
        /// </summary>
        private void InitBtnListStatus()
        {
            this.BtnListRole.btn_Add.Visible = false;
            this.BtnListRole.btn_Edit.Visible = false;
            this.BtnListRole.btn_Del.Visible = false;
            this.BtnListRole.btn_Cancel.Visible = false;
            this.BtnListRole.btn_OK.Location = new System.Drawing.Point(3, 5);
            this.BtnListRole.btn_Print.Location = new System.Drawing.Point(59, 5);
            this.BtnListRole.btn_Export.Location = new System.Drawing.Point(115, 5);
        }
        /// <summary>
        /// Rebuilds the branch list each time the area changes and always leaves the branch
        /// selector on its placeholder.
        /// </summary>
        private void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DataSource must be cleared first, because WinForms refuses Items.Clear on a bound
            // ComboBox.
            if (cboStation.Items.Count > 0)
            {
                this.cboStation.DataSource = null;
                this.cboStation.Items.Clear();
            }
            // Index 0 is the area placeholder with id "00", which has no branches.
            if (cboArea.SelectedIndex != 0)
            {
                var list = sys_StationAllList.Where(p => p.Sys_Area_id == (((Sys_Area)cboArea.SelectedItem).Sys_Area_id)).ToList();
                Sys_StationAll sys = new Sys_StationAll(); sys.Sys_Station_id = "0"; sys.StationName = "请选择分店";
                list.Insert(0, sys);
                cboStation.DataSource = list;
                this.cboStation.DisplayMember = "StationName";
                this.cboStation.ValueMember = "Sys_Station_id";
            }
            else
            {
                // With no area chosen, the list holds only an unbound placeholder string, not a
                // Sys_StationAll.
                cboStation.Items.Insert(0, "请选择分店");
            }
            // Resets the branch to the placeholder on every change. PageDataLoad therefore picks
            // the branch only after it has selected the area.
            cboStation.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a Sys_Station from the form and swaps it in for the stored row. On success it
        /// updates the session state, the XML settings and the upload queue.
        /// </summary>
        private void BtnListRole_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControl())
                {
                    Sys_Station info = new Sys_Station();
                    // SelectedValue is a Sys_Station_id string here, because validation has ruled
                    // out index 0.
                    info.Sys_Station_id = cboStation.SelectedValue.ToString();
                    info.InstallTime = TxtInstallTime.Text.Trim();
                    info.StationName = cboStation.Text;
                    Sys_Area sys_Area = new Sys_Area();
                    sys_Area = (Sys_Area)cboArea.SelectedItem;
                    info.Sys_Area_id = sys_Area.Sys_Area_id;
                    info.Address = txtAddress.Text.Trim();
                    info.Telephone = txtTelephone.Text.Trim();
                    info.Brief = txtBrief.Text.Trim();
                    info.Password = txtPassword.Text.Trim(); info.VersionNum = lblVersionNum.Text; info.IP = lblIP.Text;
                    // The key number goes to the local XML before the database calls, so it is
                    // kept even if the delete or add fails.
                    XmlHelper.SetXmlValue("KeyNum", txtKeyNum.Text.Trim());
                    // The record is deleted by its original id, wrapped in single quotes, before
                    // the edited one is added. So the table keeps a single row, which PageDataLoad
                    // reads as list[0]. Nothing is added unless the delete returns "ok".
                    IList<Sys_Station> oldStationList = sys_StationBLL.GetAllItems();
                    // If the delete does not return "ok", the method ends with no message and
                    // nothing changed but KeyNum.
                    if (sys_StationBLL.DelObjs("'" + originalStationID + "'").Equals("ok"))
                    {
                        string code = sys_StationBLL.AddObj(info);
                        if (code.Equals("ok"))
                        {
                            // A change of branch passes the new id to ModifierFieldAll and turns
                            // uploading off. Unchecking raises Chk_UploadData_CheckedChanged,
                            // which also writes "0".
                            if (!info.Sys_Station_id.Equals(originalStationID))
                            {
                                ModifierField.ModifierFieldAll(info.Sys_Station_id);
                                originalStationID = info.Sys_Station_id;
                                Chk_UploadData.Checked = false;
                                XmlHelper.SetXmlValue("IsUploadData", "0");
                            }
                            // Session values and XML settings take the new station so that the
                            // rest of the program and the next start see it.
                            BaseManager.StationID = info.Sys_Station_id;
                            BaseManager.StationName = info.StationName; BaseManager.TelePhone = info.Telephone;
                            XmlHelper.SetXmlValue("StationID", info.Sys_Station_id);
                            XmlHelper.SetXmlValue("StationName", info.StationName);
                            XmlHelper.SetXmlValue("TelePhone", info.Telephone);
                            // This runs only after both the delete and the add return "ok".
                            BaseManager.UpLoadTables("sys_station", 1);
                            BaseManager.ControlInfo(BtnListRole.btn_OK, "修改成功！");
                            LogActionHelper.AddAction("站点设置", "", "修改", "", "");
                        }
                        else
                        {
                            // If the add fails, the first row read before the delete is added
                            // back, and the failure warning is shown whatever that re-add returns.
                            if (oldStationList.Count > 0)
                            {
                                sys_StationBLL.AddObj(oldStationList[0]);
                            }
                            BaseManager.ControlWarning(BtnListRole.btn_OK, "修改失败！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, the BLL calls or the XML writes ends up here, is
                // logged and is shown to the user.
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }


        #endregion

        /// <summary>
        /// Keeps IsUploadData matched to the checkbox. Checking it calls StationUpload, and "1" is
        /// stored only if that returns true.
        /// </summary>
        private void Chk_UploadData_CheckedChanged(object sender, EventArgs e)
        {
            if (Chk_UploadData.Checked)
            {
                // On failure, unchecking re-enters this handler and takes the else branch, so "0"
                // is written twice.
                bool b = BaseManager.StationUpload();
                if (b)
                {
                    XmlHelper.SetXmlValue("IsUploadData", "1");
                }
                else
                {
                    Chk_UploadData.Checked = false;
                    XmlHelper.SetXmlValue("IsUploadData", "0");
                    BaseManager.ControlWarning(Chk_UploadData, "服务端连接有问题，请联系相关人员处理！");
                }
            }
            else
            {
                XmlHelper.SetXmlValue("IsUploadData", "0");
            }
        }

        /// <summary>
        /// Opens the new-branch dialog. Only an OK result refreshes the branch cache.
        /// </summary>
        private void Btn_AddStation_Click(object sender, EventArgs e)
        {
            FrmAddStation frm = new FrmAddStation();
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                BaseManager.ControlInfo(Btn_AddStation, "新建分店成功！");
                // The refreshed list reaches cboStation only when the area selection changes next.
                sys_StationAllList = sys_StationAllBLL.GetAllItems();
            }
        }

        #region 绑定区域

        /// <summary>
        /// Fills cboArea with a placeholder whose id is "00", followed by the area tree. The list
        /// is cleared first, so a repeated call does not duplicate entries.
        /// </summary>
        private void BindCbo()
        {
            cboArea.Items.Clear();
            Sys_Area sys = new Sys_Area(); sys.Sys_Area_id = "00"; sys.AreaName = "请选择区域";
            cboArea.Items.Add(sys);
            // IsRevoked is set after the placeholder is added to the list, and the same object is
            // then used as the query argument.
            sys.IsRevoked = 1;
            sys_AreaList = sys_AreaBLL.GetAllItems(3, sys);
            AddItems(sys);
            cboArea.DisplayMember = "AreaName";
            cboArea.ValueMember = "Sys_Area_id";
            // This raises cboArea_SelectedIndexChanged with index 0, which leaves cboStation
            // holding only the placeholder string.
            cboArea.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds the children of the given area to cboArea, each with a depth prefix, and then
        /// recurses into each child. The first call passes the placeholder, whose id "00" selects
        /// the top level.
        /// </summary>
        public void AddItems(Sys_Area sys_Area)
        {
            Sys_Area SysArea = new Sys_Area();
            SysArea.AreaParent = sys_Area.Sys_Area_id;
            // The recursion is depth-first, so each area is followed directly by its children.
            // Top-level areas are those whose AreaParent is "00", the placeholder id.
            var list = sys_AreaList.Where(p => p.AreaParent == sys_Area.Sys_Area_id).ToList();
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Sys_Area sysarea = list[i];
                    // Depth is the id length divided by 2. A 4-character id gives depth 2 and the
                    // prefix " »", a 6-character id gives "  »»", and a 2-character top-level id
                    // gets none. The AreaName in sys_AreaList is changed in place.
                    sysarea.AreaName = GetAreaPrefix(sysarea.Sys_Area_id.Length / 2) + sysarea.AreaName;
                    cboArea.Items.Add(sysarea);
                    AddItems(sysarea);
                }
            }
        }
        #endregion

        /// <summary>
        /// Any count other than 2 or 3 returns an empty string, so areas below the third level are
        /// shown without a prefix.
        /// </summary>
        public string GetAreaPrefix(int count)
        {
            string sys_AreaPrefix = string.Empty;
            if (count.Equals(2))
            {
                sys_AreaPrefix = " »";
            }
            if (count.Equals(3))
            {
                sys_AreaPrefix = "  »»";
            }
            return sys_AreaPrefix;
        }
        #region 验证数据
        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing a warning
        /// next to that control. The area checks come first because the cast below needs a real
        /// Sys_Area selected.
        /// </summary>
        public bool ValidateControl()
        {
            if (cboArea.SelectedIndex.Equals(0))
            {
                BaseManager.ControlWarning(cboArea, "请选择所属区域！");
                return false;
            }
            Sys_Area sys_Area = new Sys_Area();
            // Every item in cboArea is a Sys_Area, placeholder included, so the cast holds once
            // index 0 has been ruled out.
            sys_Area = (Sys_Area)cboArea.SelectedItem;
            // A 2-character id is a top-level area, and only a sub-area may own a branch.
            if (sys_Area.Sys_Area_id.Length == 2)
            {
                BaseManager.ControlWarning(cboArea, "所属区域请选到具体的小区！");
                return false;
            }
            else if (cboStation.SelectedIndex.Equals(0))
            {
                BaseManager.ControlWarning(cboStation, "请选择分店名称！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txtAddress.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(txtAddress, "站点地址不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txtTelephone.Text.Trim()) > 50)
            {
                BaseManager.ControlWarning(txtTelephone, "联系电话不能超过:\n\r50个英文字母或25个汉字！");
                return false;
            }
            else if (ValidateHelper.GetStringLength(txtBrief.Text.Trim()) > 160)
            {
                BaseManager.ControlWarning(txtBrief, "备注不能超过:\n\r160个英文字母或80个汉字！");
                return false;
            }

            else if (Strings.IsSqlFilter(txtAddress.Text.Trim()))
            {
                BaseManager.ControlWarning(txtAddress, "站点地址中包含特殊字符！");
                return false;
            }

            else if (Strings.IsSqlFilter(txtBrief.Text.Trim()))
            {
                BaseManager.ControlWarning(txtBrief, "站点备注中包含特殊字符！");
                return false;
            }
            return true;
        }
        #endregion
    }
}
