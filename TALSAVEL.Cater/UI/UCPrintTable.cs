/*
 * Lets the user pick a printer and move tables between its assigned and unassigned lists, saving
 * each move to storage at once. On load, printers for this computer's configured ID become a grid
 * of buttons. Clicking one stores its id in printID and fills both list boxes from that printer's
 * table links. Double-clicks and the four arrow buttons move list items, calling SetTable before
 * each move because SetTable reads the first selected item of the source list. The control is a
 * lazily created shared instance, and Power disables the printer buttons when they are built.
 */
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
	public class UCPrintTable : TalsavelUC
	{
		private TalsavelGBox GBox_BtnSet;

		private TalsavelImgBtn btn_DAll;

		private TalsavelImgBtn btn_DOne;

		private TalsavelImgBtn btn_SOne;

		private TalsavelImgBtn btn_SAll;

		private TalsavelGBox GBoxRight;

		private ListBox lbo_NotSelectTable;

		private TalsavelGBox GBoxLeft;

		private ListBox lbo_SelectedTable;

		private TalsavelGBox GBox_Printer;

		private TalsavelPnl Pnl_PrintList;

		private IContainer components = null;

		private PrinterBLL printBll = new PrinterBLL();

		private TablesBLL tablesBll = new TablesBLL();

		private PrinterTableBLL printTableBll = new PrinterTableBLL();

		private List<TalsavelBtn> btnPrintList = new List<TalsavelBtn>();

		private IList<Printer> printList = null;

		/// <summary>
		/// Id of the printer whose button was clicked last; it stays 0 until a button is clicked,
		/// and SetTable writes links under whatever value it holds.
		/// </summary>
		private long printID = 0L;

		private static UCPrintTable instance;

		private static bool power;

		/// <summary>
		/// When true, BindPrintBtn creates the printer buttons disabled, so no printer can be
		/// chosen; a change only shows the next time the buttons are built.
		/// </summary>
		public static bool Power
		{
			get
			{
				return power;
			}
			set
			{
				power = value;
			}
		}

		/// <summary>
		/// Builds the control on the first read and returns that same object afterwards; assigning
		/// null makes the next read build a new one.
		/// </summary>
		public static UCPrintTable Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new UCPrintTable();
				}
				return instance;
			}
			set
			{
				instance = value;
			}
		}

		private UCPrintTable()
		{
			InitializeComponent();
			base.Dock = DockStyle.Fill;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			GBox_BtnSet = new TalsavelGBox();
			btn_DAll = new TalsavelImgBtn();
			btn_DOne = new TalsavelImgBtn();
			btn_SOne = new TalsavelImgBtn();
			btn_SAll = new TalsavelImgBtn();
			GBoxRight = new TalsavelGBox();
			lbo_NotSelectTable = new ListBox();
			GBoxLeft = new TalsavelGBox();
			lbo_SelectedTable = new ListBox();
			GBox_Printer = new TalsavelGBox();
			Pnl_PrintList = new TalsavelPnl();
			GBox_BtnSet.SuspendLayout();
			((ISupportInitialize)btn_DAll).BeginInit();
			((ISupportInitialize)btn_DOne).BeginInit();
			((ISupportInitialize)btn_SOne).BeginInit();
			((ISupportInitialize)btn_SAll).BeginInit();
			GBoxRight.SuspendLayout();
			GBoxLeft.SuspendLayout();
			GBox_Printer.SuspendLayout();
			SuspendLayout();
			// GBox_BtnSet
			GBox_BtnSet.Anchor = AnchorStyles.Top;
			GBox_BtnSet.BackColor = System.Drawing.Color.Transparent;
			GBox_BtnSet.Controls.Add(btn_DAll);
			GBox_BtnSet.Controls.Add(btn_DOne);
			GBox_BtnSet.Controls.Add(btn_SOne);
			GBox_BtnSet.Controls.Add(btn_SAll);
			GBox_BtnSet.Location = new System.Drawing.Point(386, 157);
			GBox_BtnSet.Name = "GBox_BtnSet";
			GBox_BtnSet.Size = new System.Drawing.Size(90, 203);
			GBox_BtnSet.TabIndex = 8;
			GBox_BtnSet.TabStop = false;
			// btn_DAll
			btn_DAll.BackColor = System.Drawing.Color.Transparent;
			btn_DAll.Cursor = Cursors.Hand;
			btn_DAll.DialogResult = DialogResult.None;
			btn_DAll.DownImage = null;
			btn_DAll.HoverImage = null;
			btn_DAll.Location = new System.Drawing.Point(11, 155);
			btn_DAll.Name = "btn_DAll";
			btn_DAll.NormalImage = Resources.btnb_allleft;
			btn_DAll.Size = new System.Drawing.Size(70, 25);
			btn_DAll.SizeMode = PictureBoxSizeMode.AutoSize;
			btn_DAll.TabIndex = 13;
			btn_DAll.TabStop = false;
			btn_DAll.ToolTipText = null;
			btn_DAll.Click += btn_DAll_Click;
			// btn_DOne
			btn_DOne.BackColor = System.Drawing.Color.Transparent;
			btn_DOne.Cursor = Cursors.Hand;
			btn_DOne.DialogResult = DialogResult.None;
			btn_DOne.DownImage = null;
			btn_DOne.HoverImage = null;
			btn_DOne.Location = new System.Drawing.Point(11, 110);
			btn_DOne.Name = "btn_DOne";
			btn_DOne.NormalImage = Resources.btnb_left;
			btn_DOne.Size = new System.Drawing.Size(70, 25);
			btn_DOne.SizeMode = PictureBoxSizeMode.AutoSize;
			btn_DOne.TabIndex = 12;
			btn_DOne.TabStop = false;
			btn_DOne.ToolTipText = null;
			btn_DOne.Click += btn_DOne_Click;
			// btn_SOne
			btn_SOne.BackColor = System.Drawing.Color.Transparent;
			btn_SOne.Cursor = Cursors.Hand;
			btn_SOne.DialogResult = DialogResult.None;
			btn_SOne.DownImage = null;
			btn_SOne.HoverImage = null;
			btn_SOne.Location = new System.Drawing.Point(11, 66);
			btn_SOne.Name = "btn_SOne";
			btn_SOne.NormalImage = Resources.btnb_right;
			btn_SOne.Size = new System.Drawing.Size(70, 25);
			btn_SOne.SizeMode = PictureBoxSizeMode.AutoSize;
			btn_SOne.TabIndex = 11;
			btn_SOne.TabStop = false;
			btn_SOne.ToolTipText = null;
			btn_SOne.Click += btn_SOne_Click;
			// btn_SAll
			btn_SAll.BackColor = System.Drawing.Color.Transparent;
			btn_SAll.Cursor = Cursors.Hand;
			btn_SAll.DialogResult = DialogResult.None;
			btn_SAll.DownImage = null;
			btn_SAll.HoverImage = null;
			btn_SAll.Location = new System.Drawing.Point(11, 20);
			btn_SAll.Name = "btn_SAll";
			btn_SAll.NormalImage = Resources.btnb_allright;
			btn_SAll.Size = new System.Drawing.Size(70, 25);
			btn_SAll.SizeMode = PictureBoxSizeMode.AutoSize;
			btn_SAll.TabIndex = 10;
			btn_SAll.TabStop = false;
			btn_SAll.ToolTipText = null;
			btn_SAll.Click += btn_SAll_Click;
			// GBoxRight
			GBoxRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			GBoxRight.BackColor = System.Drawing.Color.Transparent;
			GBoxRight.Controls.Add(lbo_NotSelectTable);
			GBoxRight.Location = new System.Drawing.Point(162, 90);
			GBoxRight.Name = "GBoxRight";
			GBoxRight.Size = new System.Drawing.Size(218, 436);
			GBoxRight.TabIndex = 7;
			GBoxRight.TabStop = false;
			GBoxRight.Text = "未选房台";
			// lbo_NotSelectTable
			lbo_NotSelectTable.Dock = DockStyle.Fill;
			lbo_NotSelectTable.FormattingEnabled = true;
			lbo_NotSelectTable.ItemHeight = 12;
			lbo_NotSelectTable.Location = new System.Drawing.Point(3, 17);
			lbo_NotSelectTable.Name = "lbo_NotSelectTable";
			lbo_NotSelectTable.SelectionMode = SelectionMode.MultiExtended;
			lbo_NotSelectTable.Size = new System.Drawing.Size(212, 416);
			lbo_NotSelectTable.TabIndex = 4;
			lbo_NotSelectTable.MouseDoubleClick += lbo_NotSelectTable_MouseDoubleClick;
			// GBoxLeft
			GBoxLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			GBoxLeft.BackColor = System.Drawing.Color.Transparent;
			GBoxLeft.Controls.Add(lbo_SelectedTable);
			GBoxLeft.Location = new System.Drawing.Point(482, 90);
			GBoxLeft.Name = "GBoxLeft";
			GBoxLeft.Size = new System.Drawing.Size(218, 436);
			GBoxLeft.TabIndex = 6;
			GBoxLeft.TabStop = false;
			GBoxLeft.Text = "已选房台";
			// lbo_SelectedTable
			lbo_SelectedTable.Dock = DockStyle.Fill;
			lbo_SelectedTable.FormattingEnabled = true;
			lbo_SelectedTable.ItemHeight = 12;
			lbo_SelectedTable.Location = new System.Drawing.Point(3, 17);
			lbo_SelectedTable.Name = "lbo_SelectedTable";
			lbo_SelectedTable.SelectionMode = SelectionMode.MultiExtended;
			lbo_SelectedTable.Size = new System.Drawing.Size(212, 416);
			lbo_SelectedTable.TabIndex = 2;
			lbo_SelectedTable.MouseDoubleClick += lbo_SelectedTable_MouseDoubleClick;
			// GBox_Printer
			GBox_Printer.Anchor = AnchorStyles.Top;
			GBox_Printer.BackColor = System.Drawing.Color.Transparent;
			GBox_Printer.Controls.Add(Pnl_PrintList);
			GBox_Printer.Location = new System.Drawing.Point(139, 3);
			GBox_Printer.Name = "GBox_Printer";
			GBox_Printer.Size = new System.Drawing.Size(580, 81);
			GBox_Printer.TabIndex = 9;
			GBox_Printer.TabStop = false;
			GBox_Printer.Text = "打印机列表";
			// Pnl_PrintList
			Pnl_PrintList.BackColor = System.Drawing.Color.Transparent;
			Pnl_PrintList.Location = new System.Drawing.Point(6, 17);
			Pnl_PrintList.Name = "Pnl_PrintList";
			Pnl_PrintList.Size = new System.Drawing.Size(568, 57);
			Pnl_PrintList.TabIndex = 0;
			// UCPrintTable
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(GBox_Printer);
			base.Controls.Add(GBox_BtnSet);
			base.Controls.Add(GBoxRight);
			base.Controls.Add(GBoxLeft);
			base.Name = "UCPrintTable";
			base.Size = new System.Drawing.Size(862, 529);
			base.Load += UCPrintTable_Load;
			GBox_BtnSet.ResumeLayout(false);
			GBox_BtnSet.PerformLayout();
			((ISupportInitialize)btn_DAll).EndInit();
			((ISupportInitialize)btn_DOne).EndInit();
			((ISupportInitialize)btn_SOne).EndInit();
			((ISupportInitialize)btn_SAll).EndInit();
			GBoxRight.ResumeLayout(false);
			GBoxLeft.ResumeLayout(false);
			GBox_Printer.ResumeLayout(false);
			ResumeLayout(false);
		}

		private void UCPrintTable_Load(object sender, EventArgs e)
		{
			BindPrintBtn();
		}

		/// <summary>
		/// Reads ComputerID from the XML settings and passes it as a filter to the printer query;
		/// int.Parse throws if the setting is not a number. It then rebuilds the buttons, laying
		/// them out left to right, 57 pixels wide with 8 pixels between them, and wraps to a new
		/// row when the next button would reach the panel width. For a 568-pixel panel, x runs 0,
		/// 65, … 455, 520, and 520 + 57 = 577 ≥ 568, so the ninth button moves to y = 57.
		/// </summary>
		private void BindPrintBtn()
		{
			Printer printer = new Printer();
			printer.PrinterInt2 = int.Parse(XmlHelper.GetXmlValue("ComputerID"));
			printList = printBll.GetAllItems(1, printer);
			Pnl_PrintList.Controls.Clear();
			btnPrintList.Clear();
			int num = 0;
			int num2 = 0;
			// Only eight buttons fit in the first row, so a longer list needs scrolling.
			if (printList.Count > 8)
			{
				Pnl_PrintList.AutoScroll = true;
			}
			for (int i = 0; i < printList.Count; i++)
			{
				TalsavelBtn talsavelBtn = new TalsavelBtn();
				Printer printer2 = printList[i];
				// The index into printList is stored here; Btn_Print_Click uses it to find this
				// button's printer.
				talsavelBtn.Tag = i;
				talsavelBtn.Name = "btn_Print" + i;
				talsavelBtn.Text = printer2.PrinterName;
				talsavelBtn.Click += Btn_Print_Click;
				talsavelBtn.Size = new System.Drawing.Size(57, 57);
				talsavelBtn.Font = new System.Drawing.Font("微软雅黑", 9f);
				talsavelBtn.Image = Resources.btn_printer_off;
				talsavelBtn.TextImageRelation = TextImageRelation.ImageAboveText;
				if (num + talsavelBtn.Width >= Pnl_PrintList.Width)
				{
					num = 0;
					num2 += talsavelBtn.Height;
				}
				talsavelBtn.Location = new System.Drawing.Point(num, num2);
				num = num + talsavelBtn.Width + 8;
				if (Power)
				{
					talsavelBtn.Enabled = false;
				}
				btnPrintList.Add(talsavelBtn);
				Pnl_PrintList.Controls.Add(talsavelBtn);
			}
		}

		/// <summary>
		/// Marks the clicked button as the active printer and makes every other button show the off
		/// icon. It then collects this printer's linked TableNO values into a quoted,
		/// comma-separated string, doubling any single quotes. Tables A1 and O'B give 'A1','O''B'.
		/// With no links the string stays empty. Query mode 8 fills the selected list and mode 9
		/// fills the unselected one.
		/// </summary>
		private void Btn_Print_Click(object sender, EventArgs e)
		{
			TalsavelBtn talsavelBtn = (TalsavelBtn)sender;
			foreach (TalsavelBtn btnPrint in btnPrintList)
			{
				btnPrint.Image = Resources.btn_printer_off;
				if (btnPrint.Name.Equals(talsavelBtn.Name))
				{
					talsavelBtn.Image = Resources.btn_printer;
				}
			}
			printID = printList[int.Parse(talsavelBtn.Tag.ToString())].Printer_id;
			PrinterTable entity = new PrinterTable
			{
				PrinterID = (int)printID
			};
			IList<PrinterTable> allItems = printTableBll.GetAllItems(0, entity);
			string text = string.Empty;
			int num;
			PrinterTable printerTable;
			for (num = 0; num < allItems.Count; num++)
			{
				printerTable = allItems[num];
				text = text + "'" + (printerTable.TableNO ?? string.Empty).Replace("'", "''") + "',";
			}
			Tables entity2 = new Tables
			{
				TableNO = (string.IsNullOrEmpty(text) ? text : text.Substring(0, text.Length - 1))
			};
			IList<Tables> allItems2 = tablesBll.GetAllItems(8, entity2);
			IList<Tables> allItems3 = tablesBll.GetAllItems(9, entity2);
			// Each list is cleared even when its query returns no rows, so no table from the
			// previous printer is left behind.
			lbo_SelectedTable.Items.Clear();
			Tables table;
			if (allItems2.Count > 0)
			{
				num = 0;
				while (num < allItems2.Count)
				{
					table = allItems2[num];
					ListItem value = new ListItem(table.TableNO, table.TableNO + "<" + table.TableName + ">");
					lbo_SelectedTable.Items.Add(value);
					num++;
				}
				lbo_SelectedTable.ValueMember = "TableNO";
				lbo_SelectedTable.DisplayMember = "TableName";
			}
			lbo_NotSelectTable.Items.Clear();
			if (allItems3.Count > 0)
			{
				num = 0;
				while (num < allItems3.Count)
				{
					table = allItems3[num];
					ListItem value2 = new ListItem(table.TableNO, table.TableNO + "<" + table.TableName + ">");
					lbo_NotSelectTable.Items.Add(value2);
					num++;
				}
				lbo_NotSelectTable.ValueMember = "TableNO";
				lbo_NotSelectTable.DisplayMember = "TableName";
			}
		}

		/// <summary>
		/// Handles only the first selected item. SetTable has to run before the removal because it
		/// reads SelectedItems[0] of this list.
		/// </summary>
		private void lbo_SelectedTable_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (lbo_SelectedTable.SelectedItems.Count > 0)
			{
				SetTable(flag: false);
				lbo_NotSelectTable.Items.Add(lbo_SelectedTable.SelectedItems[0]);
				lbo_SelectedTable.Items.Remove(lbo_SelectedTable.SelectedItems[0]);
				BaseManager.ControlInfo(lbo_NotSelectTable, "取消成功！");
			}
		}

		private void lbo_NotSelectTable_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (lbo_NotSelectTable.SelectedItems.Count > 0)
			{
				SetTable(flag: true);
				lbo_SelectedTable.Items.Add(lbo_NotSelectTable.SelectedItems[0]);
				lbo_NotSelectTable.Items.Remove(lbo_NotSelectTable.SelectedItems[0]);
				BaseManager.ControlInfo(lbo_SelectedTable, "选择成功！");
			}
		}

		/// <summary>
		/// Repeats until the selection is empty. Each pass saves and moves the first selected item,
		/// and removing it shrinks the selection, so the loop ends. A message is shown for every
		/// item moved.
		/// </summary>
		private void btn_SAll_Click(object sender, EventArgs e)
		{
			while (lbo_NotSelectTable.SelectedItems.Count > 0)
			{
				SetTable(flag: true);
				lbo_SelectedTable.Items.Add(lbo_NotSelectTable.SelectedItems[0]);
				lbo_NotSelectTable.Items.Remove(lbo_NotSelectTable.SelectedItems[0]);
				BaseManager.ControlInfo(lbo_SelectedTable, "选择成功！");
			}
		}

		private void btn_SOne_Click(object sender, EventArgs e)
		{
			if (lbo_NotSelectTable.SelectedItems.Count > 0)
			{
				SetTable(flag: true);
				lbo_SelectedTable.Items.Add(lbo_NotSelectTable.SelectedItems[0]);
				lbo_NotSelectTable.Items.Remove(lbo_NotSelectTable.SelectedItems[0]);
				BaseManager.ControlInfo(lbo_SelectedTable, "选择成功！");
			}
		}

		private void btn_DOne_Click(object sender, EventArgs e)
		{
			if (lbo_SelectedTable.SelectedItems.Count > 0)
			{
				SetTable(flag: false);
				lbo_NotSelectTable.Items.Add(lbo_SelectedTable.SelectedItems[0]);
				lbo_SelectedTable.Items.Remove(lbo_SelectedTable.SelectedItems[0]);
				BaseManager.ControlInfo(lbo_NotSelectTable, "取消成功！");
			}
		}

		private void btn_DAll_Click(object sender, EventArgs e)
		{
			while (lbo_SelectedTable.SelectedItems.Count > 0)
			{
				SetTable(flag: false);
				lbo_NotSelectTable.Items.Add(lbo_SelectedTable.SelectedItems[0]);
				lbo_SelectedTable.Items.Remove(lbo_SelectedTable.SelectedItems[0]);
				BaseManager.ControlInfo(lbo_NotSelectTable, "取消成功！");
			}
		}

		/// <summary>
		/// With flag true, it adds a link between printID and the first selected unassigned table.
		/// With flag false, it deletes the link for the first selected assigned table through a raw
		/// SQL statement passed to OrdersBLL.Edit, doubling quotes in the table number.
		/// </summary>
		private void SetTable(bool flag)
		{
			ListItem listItem;
			if (flag)
			{
				listItem = (ListItem)lbo_NotSelectTable.SelectedItems[0];
				PrinterTable entity = new PrinterTable
				{
					PrinterID = (int)printID,
					TableNO = listItem.ID
				};
				printTableBll.AddObj(entity);
			}
			else
			{
				listItem = (ListItem)lbo_SelectedTable.SelectedItems[0];
				string tableNo = (listItem.ID ?? string.Empty).Replace("'", "''");
				object[] sql = new object[1]
				{
					$"delete from PrinterTable where PrinterID={printID} and TableNO='{tableNo}'"
				};
				new OrdersBLL().Edit(sql);
			}
		}
	}
}
