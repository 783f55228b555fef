/*
 * A screen that lists, adds, edits and deletes income records stored as OrderType 5 in the Orders
 * table, with a matching OrderPayWay row for each. The grid on the right shows one page at a time
 * through PageDataLoad, and each selection copies the row into currentOrders and the detail fields
 * on the left. The toolbar buttons switch the form between add and edit, and OK checks the input
 * with ValidateControl before building SQL text for ordersBLL.Edit. After every successful add,
 * edit or delete the grid is reloaded, a row is reselected and UCTables.Instance is set to null.
 */
namespace TALSAVEL.Cater.UI
{
	using TALSAVEL.Cater.BaseClass;
	using TALSAVEL.Cater.BLL;
	using TALSAVEL.Cater.Common;
	using TALSAVEL.Cater.Model;
	using ControlTALSAVEL;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	public class UCOtherIncome : ControlTALSAVEL.TalsavelUC
	{
		#region << 定义变量/实例化 >> // Defined variable / instantiated
		OrdersBLL ordersBLL = new OrdersBLL();
		/// <summary>
		/// Shared by selection, delete and save: SelectionChanged fills it from the current row,
		/// delete reads its Orders_id, and OK overwrites its fields before writing.
		/// </summary>
		Orders currentOrders = new Orders();

		string PROMPT_INFO_ADD_STEP = "请在信息列表中填入信息。\n\r点击确定进行添加。";
		string PROMPT_INFO_EDIT_STEP = "请在信息列表中填入信息。\n\r点击确定进行修改。";
		#endregion

		private TalsavelPager PgrOrders;
		private TalsavelGBox GboxTop;
		private TalsavelGBox GboxRight;
		private TalsavelDgv DgvOrdersList;
		private TalsavelBtnList BtnListOrders;
		private TalsavelGBox GboxLeft;
		private TalsavelTxt TxtRemark;
		private TalsavelLbl LblOrdersName;
		private TalsavelLbl talsavelLbl2;
		private DateTimePicker dtpOrderTime;
		private TalsavelLbl talsavelLbl3;
		private TalsavelLbl talsavelLbl5;
		private TalsavelLbl talsavelLbl4;
		private TalsavelTxt txtTotalAmount;
		private TalsavelLbl talsavelLbl7;
		private TalsavelTxt txtIsUpload;
		private DataGridViewTextBoxColumn Orders_id;
		private DataGridViewTextBoxColumn OrderTime;
		private DataGridViewTextBoxColumn TotalAmount;
		private DataGridViewTextBoxColumn PayWayDescribe;
		private DataGridViewTextBoxColumn IsUpload;
		private IContainer components = null;

		/// <summary>
		/// When Power is true, the OK, Cancel, Add, Delete, Edit and Print buttons are all turned
		/// off. Export keeps its designer value.
		/// </summary>
		public UCOtherIncome(bool Power)
		{
			InitializeComponent();
			if (Power)
			{
				this.BtnListOrders.OKEnabled = this.BtnListOrders.CancelEnabled
					= this.BtnListOrders.AddEnabled = this.BtnListOrders.DelEnabled
					= this.BtnListOrders.EditEnabled = this.BtnListOrders.PrintEnabled = false;
			}
			this.Dock = DockStyle.Fill;
		}

		#region << 窗体--事件 >> // Form events
		private void FrmDefault_Load(object sender, System.EventArgs e)
		{
			// Turning off auto-generation keeps the grid to the five designer columns, whose Name
			// values the code uses to read cells.
			this.DgvOrdersList.AutoGenerateColumns = false;
			// The configured page size replaces the designer's 100, and it is set before the first
			// load so that the first query uses it.
			this.PgrOrders.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("PageSize"));   //初始化pageSize
			PageDataLoad();
			GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
			dtpOrderTime.Value = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime"));
		}

		#region << 翻页--事件 >> // Page events
		private void talsavelPager1_OnPageChanged(object sender, EventArgs e)
		{
			PageDataLoad();
		}
		#endregion

		#region << 列表操作按纽--事件 >> // List operations button - Event
		private void BtnListOrders_Add_Click(object sender, System.EventArgs e)
		{
			// Drops the id carried over from the selected row. The add path gets a fresh one from
			// GetTabCurrentID before inserting.
			currentOrders.Orders_id = null;
			BaseManager.ControlInfo(BtnListOrders.btn_Add, PROMPT_INFO_ADD_STEP);
			ClearControls(this.GboxLeft);
			GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBAddInfo);
			dtpOrderTime.Enabled = true;
		}

		private void BtnListOrders_Edit_Click(object sender, System.EventArgs e)
		{
			BaseManager.ControlInfo(BtnListOrders.btn_Edit, PROMPT_INFO_EDIT_STEP);
			GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBUpdateInfo);
			// The date is locked in edit mode because the update statements change only the amount
			// and remark, never OrderTime.
			dtpOrderTime.Enabled = false;
		}

		private void BtnListOrders_Cancel_Click(object sender, System.EventArgs e)
		{
			// Cancel throws away the typed values and reloads the grid. It then refills the form
			// from the first row through FirstRow.
			ClearControls(GboxLeft);
			PageDataLoad();
			FirstRow();
			GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
			dtpOrderTime.Enabled = true;
        }

        /// <summary>
        /// 删除
        /// </summary>
		private void BtnListOrders_Del_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.DgvOrdersList.Rows.Count < 1)
				{
					BaseManager.ControlInfo(BtnListOrders.btn_Del, "列表为空！");
					return;
				}
				if (currentOrders != null)
				{
                    string Ids = currentOrders.Orders_id.ToString();
                    if (TalsavelMsgBox.Show(null, "你确定要删除选择的行吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel) != DialogResult.OK)
                        return;

					// DelObjs is passed the id already wrapped in single quotes, and only the
					// result "ok" counts as success.
					string str = ordersBLL.DelObjs("'" + Ids + "'");
					if (str.Equals("ok"))
					{
						PageDataLoad();
						FirstRow();
						BaseManager.ControlInfo(BtnListOrders.btn_Del, "删除成功");
						GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
						UCTables.Instance = null;
					}
				}
				else
				{
					BaseManager.ControlInfo(BtnListOrders.btn_Del, "请选择需要删除的行！");
				}
				LogActionHelper.AddAction("额外收入", "", "删除", "", "");//添加操作日志

			}
			catch (Exception ex)
			{

				LogErrorHelper.Add(ex);

			}
		}

		/// <summary>
		/// 保存/确定
		/// </summary>
		private void BtnListOrders_OK_Click(object sender, System.EventArgs e)
		{
			try
			{

				if (this.ValidateControl())
				{

					// Validation passed, so the amount text is known to be a positive number and
					// the date is within the allowed range.
					currentOrders.TotalAmount = this.txtTotalAmount.Text.Trim();
					currentOrders.OrderTime = dtpOrderTime.Value.ToString("yyyy-MM-dd");
					currentOrders.PayWayDescribe = this.TxtRemark.Text.Trim();
					currentOrders.OrderType = 5;

					//添加
					if (BtnListOrders.AddEnabled == true)
					{

						// The lookup runs with the new date and amount in currentOrders. A
						// non-null Orders_id in the result stops the add and points the user to
						// editing the existing row.
						if ((this.ordersBLL.GetSingleItem(3, this.currentOrders)).Orders_id != null)
						{
						    BaseManager.ControlWarning(BtnListOrders.btn_OK, "已有当天数据，请从右侧列表选中编辑!");
						    return;
						}

						//得到ID
						currentOrders.Orders_id = BaseManager.GetTabCurrentID("Orders");

						// OrderTime and CheckOutTime both take the picker value including its time
						// part. The row is written with OrderType 5, IsPayOff 1, IsInvoice 0,
						// IsUpload 0 and PrintNum 1, and the remark has its single quotes doubled.
						string sql1 = string.Format(@"insert into Orders 
 (Orders_id,OrderTime,CheckOutTime,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum,PayWayDescribe) 
values ('{0}','{1}','{2}',{3},'{4}','{5}',{6},{7},{8},'{9}',{10},{11},'{12}')",
							currentOrders.Orders_id,
							(dtpOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss")),
							(dtpOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss")),
							txtTotalAmount.Text,
							BaseManager.UserID,
							BaseManager.UserName,
							"5",
							"1",
							"0",
							 BaseManager.StationID,
							 "0",
							 "1",
                             this.TxtRemark.Text.Trim().Replace("'", "''")
							 );
						// The pay-way row uses the same id and amount as the order, so the two
						// rows must be written together.
						string sql2 = string.Format(@"insert into OrderPayWay 
 (OrderID,BillPayKind_id,PayValue,StationID)
values ('{0}','{1}',{2},'{3}')",
							currentOrders.Orders_id,
							"00QXT00011", //00QXT00011
							txtTotalAmount.Text,
							BaseManager.StationID
							 );

						if (ordersBLL.Edit(new object[] { sql1, sql2 }).Equals("ok"))
						{
							LogActionHelper.AddAction("额外收入", "", "添加", currentOrders.Orders_id,
							"日期:" + System.Convert.ToDateTime(currentOrders.OrderTime).ToString("yyyy-MM-dd")
							+ " 金额:" + currentOrders.TotalAmount
							+ this.TxtRemark.Text.Trim().Replace(',', ';'));//添加操作日志

                            PageDataLoad();
                            FirstRow();
                            GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
                            // Success puts the toolbar back to browse state: Add and Edit are on,
                            // OK and Cancel are off. The edit branch does the same.
                            BtnListOrders.EditEnabled = BtnListOrders.AddEnabled = true;
                            BtnListOrders.OKEnabled = BtnListOrders.CancelEnabled = false;
							BaseManager.ControlInfo(BtnListOrders.btn_OK, "添加成功！");
							UCTables.Instance = null;
						}
						else
						{
							BaseManager.ControlInfo(BtnListOrders.btn_OK, "添加失败");
						}

					}
					else if (BtnListOrders.EditEnabled == true)
					{

						if (this.DgvOrdersList.SelectedRows.Count > 0)
						{

							// The row position is kept because PageDataLoad rebinds the grid, and
							// the same position is selected again afterwards.
							int index = this.DgvOrdersList.SelectedRows[0].Index;

							//获取详细ID
							currentOrders.Orders_id = (this.DgvOrdersList.SelectedRows[0].Cells[this.Orders_id.Name].Value.ToString());


							string sql1 = string.Format(@"update Orders set 
 TotalAmount={0},PayWayDescribe='{1}'
 where Orders_id = '{2}'",
								(txtTotalAmount.Text),
								TxtRemark.Text.Trim().Replace("'", "''"),
								currentOrders.Orders_id);
							string sql2 = string.Format(@"update OrderPayWay set 
 PayValue={0}
 where OrderID='{1}'",
								(txtTotalAmount.Text),
								currentOrders.Orders_id);
							string sql3 = string.Empty;
							// txtIsUpload is filled by BindDetail from the hidden IsUpload column,
							// so this branch runs only when the selected row was loaded with
							// IsUpload "1".
							if (txtIsUpload.Text.Trim().Equals("1"))//如果已上传后台，则修改order表里的isUpload为0，并记录在serialList中的DeleteIDs中
							{
								// For id ABC, {1} becomes ''ABC'', and the statement appends
								// '''ABC'',' to the text. The stored DeleteIDs therefore grows by
								// 'ABC', with a trailing comma that separates it from later
								// entries.
								sql3 = string.Format(@"update Orders set IsUpload = 0 where Orders_id = '{0}';update seriallist set DeleteIDs = ifnull(DeleteIDs,'') || '{1},' where SerialList_id = 'orders';",
									currentOrders.Orders_id, "''" + currentOrders.Orders_id + "''");
							}
							// sql3 is sent only when it was built, so a row that was never
							// uploaded gets just the two update statements.
							object[] ss = string.IsNullOrEmpty(sql3) ? new object[] { sql1, sql2 } : new object[] { sql1, sql2, sql3 };
							if (ordersBLL.Edit(ss).Equals("ok"))
							{
								LogActionHelper.AddAction("额外收入", "", "修改", currentOrders.Orders_id,
									"日期:" + System.Convert.ToDateTime(currentOrders.OrderTime).ToString("yyyy-MM-dd")
									+ " 金额:" + System.Convert.ToSingle(txtTotalAmount.Text).ToString("0.00")
									+ TxtRemark.Text.Trim().Replace(',', ';'));//添加操作日志

                                PageDataLoad();
								DgvOrdersList.ClearSelection();
								DgvOrdersList.Rows[index].Selected = true;
								BtnListOrders.EditEnabled = BtnListOrders.AddEnabled = true;
								BtnListOrders.OKEnabled = BtnListOrders.CancelEnabled = false;
							    BaseManager.ControlInfo(BtnListOrders.btn_OK, "修改成功");
								UCTables.Instance = null;
								GboxLeft.Text = EnumHelper.GetEnumDesc(EnumHelper.EnumInfo.GBDefaultInfo);
							}
							else
							{
								BaseManager.ControlInfo(BtnListOrders.btn_OK, "修改失败");
							}
						}
						else
						{
							BaseManager.ControlInfo(BtnListOrders.btn_OK, "请选择修改信息！");
						}

					}
				}
			}
			catch (Exception ex)
			{
				LogErrorHelper.Add(ex);



				// Unlike delete, which only logs its errors, a failed save is also shown to the
				// user.
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region<行选中--事件>
		private void DgvOrdersList_SelectionChanged(object sender, EventArgs e)
		{
			int rowIndex = -1;
			if (this.DgvOrdersList.CurrentRow != null)
			{
				rowIndex = this.DgvOrdersList.CurrentRow.Index;
			}
			if (this.DgvOrdersList.Rows.Count > 0 && rowIndex >= 0)
			{

				// The cells are found by column Name, so renaming a designer column breaks this
				// lookup and the one in BindDetail.
				currentOrders.Orders_id = this.DgvOrdersList.Rows[rowIndex].Cells[this.Orders_id.Name].Value.ToString();
				currentOrders.TotalAmount = this.DgvOrdersList.Rows[rowIndex].Cells[this.TotalAmount.Name].Value.ToString();
				currentOrders.OrderTime = Convert.ToString(this.DgvOrdersList.Rows[rowIndex].Cells[this.OrderTime.Name].Value);
				currentOrders.PayWayDescribe = Convert.ToString(this.DgvOrdersList.Rows[rowIndex].Cells[this.PayWayDescribe.Name].Value);
				BindDetail(rowIndex);
			}
		}
		#endregion


		#endregion

		#region << 方法 >> // Method
		/// <summary>
		/// 分页加载数据
		/// </summary>
		private void PageDataLoad()
		{
			int recordCount;
			// Only OrderType 5 rows are listed, which matches the value the insert writes.
			string strWhere = " OrderType = 5 ";
			DataTable dt = ordersBLL.GetPageList(PgrOrders.PageSize, PgrOrders.PageIndex, strWhere, out recordCount).Tables[0];
			this.DgvOrdersList.DataSource = dt;
			this.DgvOrdersList.AlternatingRowsDefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Window);
			// recordCount comes from the same query, so the pager's page count matches the
			// filtered rows.
			PgrOrders.DrawControl(recordCount);
		}

		private void ClearControls(TalsavelGBox talsavelGBox)
		{

			// The date resets to the configured day and not to the current clock time.
			dtpOrderTime.Value = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime"));
			txtTotalAmount.Text = string.Empty;
			TxtRemark.Text = string.Empty;


		}
        #region<验证>
        /// <summary>
        /// 保存验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateControl()
        {
            bool Validate = true;

            //取得详细信息中的资料作为验证依据

            if (txtTotalAmount.Text.Trim().Equals(string.Empty))
            {
                BaseManager.ControlWarning(txtTotalAmount, "金额不能为空！");
                return false;
            }

            if (ValidateHelper.GetStringLength(this.TxtRemark.Text.Trim()) > 100)//50个汉字 100个英文字母
            {
                BaseManager.ControlWarning(TxtRemark, "备注不能超过:\n\r100个英文字母或50个汉字！");
                return false;
            }

            // The date must lie between the configured day minus 30 days and the configured day
            // itself. For a configured day D at midnight, D-30 and D pass, while D+1 and D-31 are
            // rejected.
            if (dtpOrderTime.Value.CompareTo(Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime"))) == 1)
            {
                BaseManager.ControlWarning(dtpOrderTime, "日期超出允许的范围！");
                return false;
            }
            if (dtpOrderTime.Value.CompareTo(Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime")).AddDays(-30)) == -1)
            {
                BaseManager.ControlWarning(dtpOrderTime, "日期超出允许的范围！");
                return false;
            }
            // The number format is checked before Convert.ToSingle below, so that conversion only
            // sees text the pattern accepts.
            if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNumOrDouble, txtTotalAmount.Text))
            {
                BaseManager.ControlWarning(txtTotalAmount, "金额输入有误！");
                return false;
            }

            if (Convert.ToSingle(txtTotalAmount.Text.Trim()) <= 0)
            {
                BaseManager.ControlWarning(txtTotalAmount, "金额必须大于0！");
                return false;
            }

            // The remark is refused when Strings.IsSqlFilter matches it.
            if (Strings.IsSqlFilter(this.TxtRemark.Text.Trim()))
            {
                BaseManager.ControlWarning(TxtRemark, "备注中包含特殊字符！");
                return false;
            }

            return Validate;
        }
        #endregion
        /// <summary>
		/// 第一行的记录行
		/// </summary>
		private void FirstRow()
		{
			// On an empty grid nothing is selected and the form keeps its current values.
			if (this.DgvOrdersList.Rows.Count > 0)
			{
				this.DgvOrdersList.ClearSelection();
				this.DgvOrdersList.Rows[0].Selected = true;
				BindDetail(0);
			}
		}
		/// <summary>
		/// 最后的记录行
		/// </summary>
		private void LastRow()
		{
			if (this.DgvOrdersList.Rows.Count > 0)
			{
				this.DgvOrdersList.ClearSelection();
				int count = this.DgvOrdersList.Rows.Count - 1;
				this.DgvOrdersList.Rows[count].Selected = true;
				BindDetail(count);
			}
		}

		/// <summary>
		/// 数据绑定
		/// </summary>
		/// <param name="count"></param>
		private void BindDetail(int count)
		{
			// Besides the visible fields, this fills the hidden txtIsUpload, which the edit path
			// reads later.
			DataGridViewRow dr = this.DgvOrdersList.Rows[count];
			dtpOrderTime.Value = Convert.ToDateTime(dr.Cells[this.OrderTime.Name].Value);
			txtTotalAmount.Text = dr.Cells[this.TotalAmount.Name].Value.ToString();
			TxtRemark.Text = dr.Cells[this.PayWayDescribe.Name].Value.ToString();
            txtIsUpload.Text = dr.Cells[this.IsUpload.Name].Value.ToString();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the layout, wires the pager, toolbar, grid and Load handlers, and creates the
		/// hidden Orders_id and IsUpload columns that the code reads by name.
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
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			this.PgrOrders = new TalsavelPager();
			this.GboxTop = new TalsavelGBox();
			this.BtnListOrders = new TalsavelBtnList();
			this.DgvOrdersList = new TalsavelDgv();
			this.GboxRight = new TalsavelGBox();
			this.GboxLeft = new TalsavelGBox();
			this.talsavelLbl7 = new TalsavelLbl();
			this.txtIsUpload = new TalsavelTxt();
			this.txtTotalAmount = new TalsavelTxt();
			this.talsavelLbl5 = new TalsavelLbl();
			this.talsavelLbl4 = new TalsavelLbl();
			this.talsavelLbl3 = new TalsavelLbl();
			this.dtpOrderTime = new DateTimePicker();
			this.talsavelLbl2 = new TalsavelLbl();
			this.LblOrdersName = new TalsavelLbl();
			this.TxtRemark = new TalsavelTxt();
			this.Orders_id = new DataGridViewTextBoxColumn();
			this.OrderTime = new DataGridViewTextBoxColumn();
			this.TotalAmount = new DataGridViewTextBoxColumn();
			this.PayWayDescribe = new DataGridViewTextBoxColumn();
			this.IsUpload = new DataGridViewTextBoxColumn();
			this.GboxTop.SuspendLayout();
			((ISupportInitialize)(this.DgvOrdersList)).BeginInit();
			this.GboxRight.SuspendLayout();
			this.GboxLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// PgrOrders
			// 
			this.PgrOrders.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.PgrOrders.BackColor = Color.Transparent;
			this.PgrOrders.JumpText = "GO";
			this.PgrOrders.Location = new Point(217, 410);
			this.PgrOrders.Name = "PgrOrders";
			this.PgrOrders.PageIndex = 1;
			this.PgrOrders.PageSize = 100;
			this.PgrOrders.RecordCount = 0;
			this.PgrOrders.Size = new Size(410, 25);
			this.PgrOrders.TabIndex = 5;
			this.PgrOrders.OnPageChanged += new EventHandler(this.talsavelPager1_OnPageChanged);
			// 
			// GboxTop
			// 
			this.GboxTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.GboxTop.BackColor = Color.Transparent;
			this.GboxTop.Controls.Add(this.BtnListOrders);
			this.GboxTop.Location = new Point(8, 3);
			this.GboxTop.Name = "GboxTop";
			this.GboxTop.Size = new Size(846, 80);
			this.GboxTop.TabIndex = 0;
			this.GboxTop.TabStop = false;
			this.GboxTop.Text = "信息操作";
			// 
			// BtnListOrders
			// 
			this.BtnListOrders.AddEnabled = true;
			this.BtnListOrders.BackColor = Color.Transparent;
			this.BtnListOrders.CancelEnabled = false;
			this.BtnListOrders.DelEnabled = false;
			this.BtnListOrders.Dgv = this.DgvOrdersList;
			this.BtnListOrders.Dock = DockStyle.Fill;
			this.BtnListOrders.EditEnabled = true;
			this.BtnListOrders.ExportEnabled = true;
			this.BtnListOrders.lbl_text = "额外收入";
			this.BtnListOrders.Location = new Point(3, 17);
			this.BtnListOrders.Name = "BtnListOrders";
			this.BtnListOrders.OKEnabled = false;
			this.BtnListOrders.PrintEnabled = true;
			this.BtnListOrders.Size = new Size(840, 60);
			this.BtnListOrders.TabIndex = 1;
			this.BtnListOrders.Add_Click += new EventHandler(this.BtnListOrders_Add_Click);
			this.BtnListOrders.Edit_Click += new EventHandler(this.BtnListOrders_Edit_Click);
			this.BtnListOrders.Del_Click += new EventHandler(this.BtnListOrders_Del_Click);
			this.BtnListOrders.OK_Click += new EventHandler(this.BtnListOrders_OK_Click);
			this.BtnListOrders.Cancel_Click += new EventHandler(this.BtnListOrders_Cancel_Click);
			// 
			// DgvOrdersList
			// 
			this.DgvOrdersList.AllowUserToAddRows = false;
			this.DgvOrdersList.AllowUserToOrderColumns = true;
			this.DgvOrdersList.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(216, 229, 248);
			this.DgvOrdersList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.DgvOrdersList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.DgvOrdersList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.DgvOrdersList.BackgroundColor = SystemColors.Window;
			this.DgvOrdersList.BorderStyle = BorderStyle.Fixed3D;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(247, 246, 239);
			dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.DgvOrdersList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.DgvOrdersList.ColumnHeadersHeight = 26;
			this.DgvOrdersList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DgvOrdersList.Columns.AddRange(new DataGridViewColumn[] {
				this.Orders_id,
				this.OrderTime,
				this.TotalAmount,
				this.PayWayDescribe,
				this.IsUpload});
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = Color.Wheat;
			dataGridViewCellStyle3.SelectionForeColor = Color.DarkSlateBlue;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.DgvOrdersList.DefaultCellStyle = dataGridViewCellStyle3;
			this.DgvOrdersList.EnableHeadersVisualStyles = false;
			this.DgvOrdersList.GridColor = SystemColors.GradientActiveCaption;
			this.DgvOrdersList.Location = new Point(3, 17);
			this.DgvOrdersList.MultiSelect = false;
			this.DgvOrdersList.Name = "DgvOrdersList";
			this.DgvOrdersList.ReadOnly = true;
			this.DgvOrdersList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Window;
			dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			this.DgvOrdersList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.DgvOrdersList.RowHeadersVisible = false;
			this.DgvOrdersList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.DgvOrdersList.RowTemplate.Height = 23;
			this.DgvOrdersList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.DgvOrdersList.Size = new Size(618, 389);
			this.DgvOrdersList.TabIndex = 4;
			this.DgvOrdersList.SelectionChanged += new EventHandler(this.DgvOrdersList_SelectionChanged);
			// 
			// GboxRight
			// 
			this.GboxRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.GboxRight.BackColor = Color.Transparent;
			this.GboxRight.Controls.Add(this.PgrOrders);
			this.GboxRight.Controls.Add(this.DgvOrdersList);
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
			this.GboxLeft.Controls.Add(this.talsavelLbl7);
			this.GboxLeft.Controls.Add(this.txtIsUpload);
			this.GboxLeft.Controls.Add(this.txtTotalAmount);
			this.GboxLeft.Controls.Add(this.talsavelLbl5);
			this.GboxLeft.Controls.Add(this.talsavelLbl4);
			this.GboxLeft.Controls.Add(this.talsavelLbl3);
			this.GboxLeft.Controls.Add(this.dtpOrderTime);
			this.GboxLeft.Controls.Add(this.talsavelLbl2);
			this.GboxLeft.Controls.Add(this.LblOrdersName);
			this.GboxLeft.Controls.Add(this.TxtRemark);
			this.GboxLeft.Location = new Point(8, 88);
			this.GboxLeft.Name = "GboxLeft";
			this.GboxLeft.Size = new Size(210, 438);
			this.GboxLeft.TabIndex = 16;
			this.GboxLeft.TabStop = false;
			this.GboxLeft.Text = "信息详情";
			// 
			// talsavelLbl7
			// 
			this.talsavelLbl7.AutoSize = true;
			this.talsavelLbl7.BackColor = Color.Transparent;
			this.talsavelLbl7.Font = new Font("微软雅黑", 9F);
			this.talsavelLbl7.ForeColor = Color.Blue;
			this.talsavelLbl7.Location = new Point(16, 159);
			this.talsavelLbl7.Name = "talsavelLbl7";
			this.talsavelLbl7.Size = new Size(47, 17);
			this.talsavelLbl7.TabIndex = 37;
			this.talsavelLbl7.Text = "已上传:";
			this.talsavelLbl7.Visible = false;
			// 
			// txtIsUpload
			// 
			this.txtIsUpload.BorderStyle = BorderStyle.None;
			this.txtIsUpload.EmptyTextTip = "";
			this.txtIsUpload.EmptyTextTipColor = Color.DarkGray;
			this.txtIsUpload.Font = new Font("微软雅黑", 9F);
			this.txtIsUpload.Location = new Point(76, 161);
			this.txtIsUpload.MaxLength = 50;
			this.txtIsUpload.Name = "txtIsUpload";
			this.txtIsUpload.Size = new Size(118, 16);
			this.txtIsUpload.TabIndex = 4;
			this.txtIsUpload.Visible = false;
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.BorderStyle = BorderStyle.None;
			this.txtTotalAmount.EmptyTextTip = "请输入金额";
			this.txtTotalAmount.EmptyTextTipColor = Color.DarkGray;
			this.txtTotalAmount.Font = new Font("微软雅黑", 9F);
			this.txtTotalAmount.Location = new Point(76, 62);
			this.txtTotalAmount.MaxLength = 10;
			this.txtTotalAmount.Name = "txtTotalAmount";
			this.txtTotalAmount.Size = new Size(118, 16);
			this.txtTotalAmount.TabIndex = 2;
			// 
			// talsavelLbl5
			// 
			this.talsavelLbl5.AutoSize = true;
			this.talsavelLbl5.BackColor = Color.Transparent;
			this.talsavelLbl5.Font = new Font("微软雅黑", 9F);
			this.talsavelLbl5.ForeColor = Color.Red;
			this.talsavelLbl5.Location = new Point(57, 61);
			this.talsavelLbl5.Name = "talsavelLbl5";
			this.talsavelLbl5.Size = new Size(13, 17);
			this.talsavelLbl5.TabIndex = 34;
			this.talsavelLbl5.Text = "*";
			// 
			// talsavelLbl4
			// 
			this.talsavelLbl4.AutoSize = true;
			this.talsavelLbl4.BackColor = Color.Transparent;
			this.talsavelLbl4.Font = new Font("微软雅黑", 9F);
			this.talsavelLbl4.ForeColor = Color.Red;
			this.talsavelLbl4.Location = new Point(57, 34);
			this.talsavelLbl4.Name = "talsavelLbl4";
			this.talsavelLbl4.Size = new Size(13, 17);
			this.talsavelLbl4.TabIndex = 33;
			this.talsavelLbl4.Text = "*";
			// 
			// talsavelLbl3
			// 
			this.talsavelLbl3.AutoSize = true;
			this.talsavelLbl3.BackColor = Color.Transparent;
			this.talsavelLbl3.Font = new Font("微软雅黑", 9F);
			this.talsavelLbl3.ForeColor = Color.Blue;
			this.talsavelLbl3.Location = new Point(16, 59);
			this.talsavelLbl3.Name = "talsavelLbl3";
			this.talsavelLbl3.Size = new Size(35, 17);
			this.talsavelLbl3.TabIndex = 31;
			this.talsavelLbl3.Text = "金额:";
			// 
			// dtpOrderTime
			// 
			this.dtpOrderTime.CustomFormat = "yyyy-MM-dd";
			this.dtpOrderTime.Format = DateTimePickerFormat.Custom;
			this.dtpOrderTime.Location = new Point(76, 32);
			this.dtpOrderTime.Name = "dtpOrderTime";
			this.dtpOrderTime.Size = new Size(118, 21);
			this.dtpOrderTime.TabIndex = 1;
			this.dtpOrderTime.Value = new DateTime(2013, 5, 22, 0, 0, 0, 0);
			// 
			// talsavelLbl2
			// 
			this.talsavelLbl2.AutoSize = true;
			this.talsavelLbl2.BackColor = Color.Transparent;
			this.talsavelLbl2.Font = new Font("微软雅黑", 9F);
			this.talsavelLbl2.ForeColor = Color.Blue;
			this.talsavelLbl2.Location = new Point(16, 32);
			this.talsavelLbl2.Name = "talsavelLbl2";
			this.talsavelLbl2.Size = new Size(35, 17);
			this.talsavelLbl2.TabIndex = 28;
			this.talsavelLbl2.Text = "日期:";
			// 
			// LblOrdersName
			// 
			this.LblOrdersName.AutoSize = true;
			this.LblOrdersName.BackColor = Color.Transparent;
			this.LblOrdersName.Font = new Font("微软雅黑", 9F);
			this.LblOrdersName.ForeColor = Color.Blue;
			this.LblOrdersName.Location = new Point(16, 85);
			this.LblOrdersName.Name = "LblOrdersName";
			this.LblOrdersName.Size = new Size(35, 17);
			this.LblOrdersName.TabIndex = 4;
			this.LblOrdersName.Text = "备注:";
			// 
			// TxtRemark
			// 
			this.TxtRemark.BorderStyle = BorderStyle.None;
			this.TxtRemark.EmptyTextTip = "请输入备注";
			this.TxtRemark.EmptyTextTipColor = Color.DarkGray;
			this.TxtRemark.Font = new Font("微软雅黑", 9F);
			this.TxtRemark.Location = new Point(76, 87);
			this.TxtRemark.MaxLength = 50;
			this.TxtRemark.Multiline = true;
			this.TxtRemark.Name = "TxtRemark";
			this.TxtRemark.Size = new Size(118, 56);
			this.TxtRemark.TabIndex = 3;
			// 
			// Orders_id
			// 
			this.Orders_id.DataPropertyName = "Orders_id";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.Orders_id.DefaultCellStyle = dataGridViewCellStyle5;
			this.Orders_id.HeaderText = "Orders_id";
			this.Orders_id.Name = "Orders_id";
			this.Orders_id.ReadOnly = true;
			this.Orders_id.Visible = false;
			// 
			// OrderTime
			// 
			this.OrderTime.DataPropertyName = "OrderTime";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Format = "yyyy-MM-dd";
			this.OrderTime.DefaultCellStyle = dataGridViewCellStyle6;
			this.OrderTime.HeaderText = "日期";
			this.OrderTime.Name = "OrderTime";
			this.OrderTime.ReadOnly = true;
			// 
			// TotalAmount
			// 
			this.TotalAmount.DataPropertyName = "TotalAmount";
			dataGridViewCellStyle7.Format = "0.00";
			this.TotalAmount.DefaultCellStyle = dataGridViewCellStyle7;
			this.TotalAmount.HeaderText = "金额";
			this.TotalAmount.Name = "TotalAmount";
			this.TotalAmount.ReadOnly = true;
			// 
			// PayWayDescribe
			// 
			this.PayWayDescribe.DataPropertyName = "PayWayDescribe";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.PayWayDescribe.DefaultCellStyle = dataGridViewCellStyle8;
			this.PayWayDescribe.HeaderText = "备注";
			this.PayWayDescribe.Name = "PayWayDescribe";
			this.PayWayDescribe.ReadOnly = true;
			// 
			// IsUpload
			// 
			this.IsUpload.DataPropertyName = "IsUpload";
			this.IsUpload.HeaderText = "IsUpload";
			this.IsUpload.Name = "IsUpload";
			this.IsUpload.ReadOnly = true;
			this.IsUpload.Visible = false;
			// 
			// UCOtherIncome
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.GboxRight);
			this.Controls.Add(this.GboxLeft);
			this.Controls.Add(this.GboxTop);
			this.Name = "UCOtherIncome";
			this.Size = new Size(862, 529);
			this.Load += new EventHandler(this.FrmDefault_Load);
			this.GboxTop.ResumeLayout(false);
			((ISupportInitialize)(this.DgvOrdersList)).EndInit();
			this.GboxRight.ResumeLayout(false);
			this.GboxLeft.ResumeLayout(false);
			this.GboxLeft.PerformLayout();
			this.ResumeLayout(false);
		}
    }
}
