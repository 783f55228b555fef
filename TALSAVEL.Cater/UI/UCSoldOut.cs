/*
 * Manages which dishes are sold out. Two list boxes hold usable dishes and sold-out dishes, and a
 * category combo box filters both. On load the category list is bound, then BindListBox fills both
 * lists from FoodBLL, split by IsRevoked. Double-clicks and the four arrow buttons move selected
 * entries between the lists: each move first calls SetFood, which saves the new IsRevoked value,
 * refreshes the cached food view and clears UCFood.Instance, and only then moves the ListItem. The
 * control is reached through the static Instance, and the static Power flag disables editing when
 * that instance is built.
 */
namespace TALSAVEL.Cater.UI
{
    using TALSAVEL.Cater.BaseClass;
    using TALSAVEL.Cater.BLL;
    using TALSAVEL.Cater.Model;
    using TALSAVEL.Cater.Properties;
    using ControlTALSAVEL;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Docked user control built once and shared through Instance; its constructor is private, so
    /// Instance is the only way to create it.
    /// </summary>
    public class UCSoldOut : TalsavelUC
    {
        /// <summary>
        /// Backing field for Instance; it is null until the first read, or after Instance is set to
        /// null.
        /// </summary>
        private static UCSoldOut instance;
        private TalsavelGBox GBoxLeft;
        private TalsavelGBox GBoxRight;
        private ListBox lbo_UsableFood;
        private ListBox lbo_BlockUpFood;
        private TalsavelGBox GBox_BtnSet;
        private TalsavelGBox GBoxSet;
        private TalsavelImgBtn btn_SAll;
        private TalsavelImgBtn btn_SOne;
        private TalsavelImgBtn btn_DAll;
        private TalsavelImgBtn btn_DOne;
        private ComboBox cbo_FoodKind;
        private TalsavelLbl talsavelLbl1;
        /// <summary>
        /// Backing field for Power; it is static, so it applies to whichever instance is built
        /// next.
        /// </summary>
        private static bool fl = false;
        /// <summary>
        /// Dish data access, used for listing dishes, loading one dish by id and saving its
        /// IsRevoked value.
        /// </summary>
        private FoodBLL foodBLL = new FoodBLL();
        /// <summary>
        /// Category data access, used only by cbo_FoodKindBind.
        /// </summary>
        private FoodKindBLL foodKindBLL = new FoodKindBLL();
        private IContainer components = null;

        /// <summary>
        /// Reached only through Instance. When Power is true, the lists and combo box are disabled
        /// and the button group is hidden, so no dish can be moved from this control.
        /// </summary>
        private UCSoldOut()
        {
            this.InitializeComponent();
            // Power is read only here. Because Instance caches this control, a later change to
            // Power takes effect only after Instance is set to null.
            if (Power)
            {
                this.cbo_FoodKind.Enabled = false;
                this.lbo_BlockUpFood.Enabled = false;
                this.lbo_UsableFood.Enabled = false;
                this.GBox_BtnSet.Visible = false;
            }
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Binds categories before the lists. Setting the combo box data source and index may
        /// already raise SelectedIndexChanged, but BindListBox then runs and fills both lists with
        /// every dish anyway.
        /// </summary>
        private void UCSoldOut_Load(object sender, EventArgs e)
        {
            this.cbo_FoodKindBind();
            this.BindListBox();
        }

        /// <summary>
        /// Fills both lists with every dish: IsRevoked 0 goes to the usable list, 1 to the sold-out
        /// list. The filter object is reused for both queries.
        /// </summary>
        private void BindListBox()
        {
            Food strWhere = new Food();
            strWhere.IsRevoked = 0;
            IList<Food> allItems = this.foodBLL.GetAllItems(1, strWhere);
            strWhere.IsRevoked = 1;
            IList<Food> list2 = this.foodBLL.GetAllItems(1, strWhere);
            this.lbo_UsableFood.Items.Clear();
            if (allItems.Count > 0)
            {
                for (int j = 0; j < allItems.Count; j++)
                {
                    Food i = allItems[j];
                    // Each item carries Food_id as its ID and shows "FoodNO<FoodName>", e.g.
                    // FoodNO "A01" and FoodName "Tea" show as "A01<Tea>".
                    ListItem item = new ListItem(i.Food_id, i.FoodNO + "<" + i.FoodName + ">");
                    this.lbo_UsableFood.Items.Add(item);
                }
                this.lbo_UsableFood.ValueMember = "Food_id";
                this.lbo_UsableFood.DisplayMember = "FoodName";
            }
            this.lbo_BlockUpFood.Items.Clear();
            if (list2.Count > 0)
            {
                for (int j = 0; j < list2.Count; j++)
                {
                    Food i = list2[j];
                    ListItem item = new ListItem(i.Food_id, i.FoodNO + "<" + i.FoodName + ">");
                    this.lbo_BlockUpFood.Items.Add(item);
                }
                this.lbo_BlockUpFood.ValueMember = "Food_id";
                this.lbo_BlockUpFood.DisplayMember = "FoodName";
            }
        }

        /// <summary>
        /// A double-click on a usable dish marks it sold out: SetFood saves first, then the item
        /// moves to the sold-out list and BaseManager.ControlInfo is given a message and that list.
        /// </summary>
        private void lbo_UsableFood_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the first selected item is moved, even when several are selected.
            if (this.lbo_UsableFood.SelectedItems.Count > 0)
            {
                this.SetFood(true);
                this.lbo_BlockUpFood.Items.Add(this.lbo_UsableFood.SelectedItems[0]);
                this.lbo_UsableFood.Items.Remove(this.lbo_UsableFood.SelectedItems[0]);
                BaseManager.ControlInfo(this.lbo_BlockUpFood, "沽清成功！");
            }
        }

        /// <summary>
        /// Reverse of the usable-list double-click: SetFood saves IsRevoked 0, then the item moves
        /// back to the usable list.
        /// </summary>
        private void lbo_BlockUpFood_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the first selected item is moved, even when several are selected.
            if (this.lbo_BlockUpFood.SelectedItems.Count > 0)
            {
                this.SetFood(false);
                this.lbo_UsableFood.Items.Add(this.lbo_BlockUpFood.SelectedItems[0]);
                this.lbo_BlockUpFood.Items.Remove(this.lbo_BlockUpFood.SelectedItems[0]);
                BaseManager.ControlInfo(this.lbo_UsableFood, "取消成功！");
            }
        }

        /// <summary>
        /// Returns every selected sold-out dish to the usable list, with one save per dish.
        /// </summary>
        private void btn_DAll_Click(object sender, EventArgs e)
        {
            // Each pass moves the first selected item, which removes it from the selection, so the
            // loop ends once the selection is empty.
            while (this.lbo_BlockUpFood.SelectedItems.Count > 0)
            {
                this.SetFood(false);
                this.lbo_UsableFood.Items.Add(this.lbo_BlockUpFood.SelectedItems[0]);
                this.lbo_BlockUpFood.Items.Remove(this.lbo_BlockUpFood.SelectedItems[0]);
                BaseManager.ControlInfo(this.lbo_UsableFood, "取消成功！");
            }
        }

        /// <summary>
        /// Returns one selected sold-out dish; with nothing selected the click does nothing.
        /// </summary>
        private void btn_DOne_Click(object sender, EventArgs e)
        {
            if (this.lbo_BlockUpFood.SelectedItems.Count > 0)
            {
                this.SetFood(false);
                this.lbo_UsableFood.Items.Add(this.lbo_BlockUpFood.SelectedItems[0]);
                this.lbo_BlockUpFood.Items.Remove(this.lbo_BlockUpFood.SelectedItems[0]);
                BaseManager.ControlInfo(this.lbo_UsableFood, "取消成功！");
            }
        }

        /// <summary>
        /// Marks every selected usable dish sold out; with MultiExtended selection this can be many
        /// items at once.
        /// </summary>
        private void btn_SAll_Click(object sender, EventArgs e)
        {
            // Each pass moves the first selected item, which removes it from the selection, so the
            // loop ends once the selection is empty. Every dish is saved separately.
            while (this.lbo_UsableFood.SelectedItems.Count > 0)
            {
                this.SetFood(true);
                this.lbo_BlockUpFood.Items.Add(this.lbo_UsableFood.SelectedItems[0]);
                this.lbo_UsableFood.Items.Remove(this.lbo_UsableFood.SelectedItems[0]);
                BaseManager.ControlInfo(this.lbo_BlockUpFood, "沽清成功！");
            }
        }

        /// <summary>
        /// Marks only the first selected usable dish sold out; any other selected items stay in the
        /// usable list.
        /// </summary>
        private void btn_SOne_Click(object sender, EventArgs e)
        {
            if (this.lbo_UsableFood.SelectedItems.Count > 0)
            {
                this.SetFood(true);
                this.lbo_BlockUpFood.Items.Add(this.lbo_UsableFood.SelectedItems[0]);
                this.lbo_UsableFood.Items.Remove(this.lbo_UsableFood.SelectedItems[0]);
                BaseManager.ControlInfo(this.lbo_BlockUpFood, "沽清成功！");
            }
        }

        /// <summary>
        /// Persists one dish's status from the first selected item of the source list (true means
        /// usable to sold out, so IsRevoked becomes 1; false sets it back to 0). Callers must call
        /// this before moving the item, because the selection is lost once it is removed.
        /// </summary>
        private void SetFood(bool flag)
        {
            // SelectedItems[0] needs a selection; every caller checks that Count is above 0 before
            // calling.
            ListItem item = flag ? ((ListItem) this.lbo_UsableFood.SelectedItems[0]) : ((ListItem) this.lbo_BlockUpFood.SelectedItems[0]);
            Food food = new Food();
            food.Food_id = item.ID;
            // Loads the stored dish by id, so the object passed to EditObj carries the stored
            // fields and not an empty record holding only an id.
            food = this.foodBLL.GetSingleItem(food);
            food.IsRevoked = flag ? 1 : 0;
            // The menu cache is reloaded only when the save returns "ok", once per dish, so moving
            // 3 dishes re-reads the whole view 3 times.
            if (this.foodBLL.EditObj(food).Equals("ok"))
            {
                CacheHelper.Add("dtFoodView", new V_FoodBLL().GetAllItems((object[]) null));
            }
            // The cached UCFood instance is dropped on every call, whether or not the save
            // succeeded.
            UCFood.Instance = null;
        }

        /// <summary>
        /// Rebinds both lists for the chosen category, or for all categories.
        /// </summary>
        private void cbo_FoodKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "0" is the id of the all-categories entry inserted by cbo_FoodKindBind, so it
            // reloads every dish instead of filtering.
            if (this.cbo_FoodKind.SelectedValue.ToString().Equals("0"))
            {
                this.BindListBox();
            }
            else
            {
                // SelectedValue is the FoodKind_id of the chosen entry, because cbo_FoodKindBind
                // sets ValueMember to FoodKind_id.
                Food strWhere = new Food();
                strWhere.FoodKind_id = this.cbo_FoodKind.SelectedValue.ToString();
                strWhere.IsRevoked = 0;
                // Same split as BindListBox, but query 2 also filters on FoodKind_id.
                IList<Food> allItems = this.foodBLL.GetAllItems(2, strWhere);
                strWhere.IsRevoked = 1;
                IList<Food> list2 = this.foodBLL.GetAllItems(2, strWhere);
                this.lbo_UsableFood.Items.Clear();
                if (allItems.Count > 0)
                {
                    for (int j = 0; j < allItems.Count; j++)
                    {
                        Food i = allItems[j];
                        ListItem item = new ListItem(i.Food_id, i.FoodNO + "<" + i.FoodName + ">");
                        this.lbo_UsableFood.Items.Add(item);
                    }
                    this.lbo_UsableFood.ValueMember = "Food_id";
                    this.lbo_UsableFood.DisplayMember = "FoodName";
                }
                this.lbo_BlockUpFood.Items.Clear();
                if (list2.Count > 0)
                {
                    for (int j = 0; j < list2.Count; j++)
                    {
                        Food i = list2[j];
                        ListItem item = new ListItem(i.Food_id, i.FoodNO + "<" + i.FoodName + ">");
                        this.lbo_BlockUpFood.Items.Add(item);
                    }
                    this.lbo_BlockUpFood.ValueMember = "Food_id";
                    this.lbo_BlockUpFood.DisplayMember = "FoodName";
                }
            }
        }

        /// <summary>
        /// Fills the category combo box with the all-categories entry first, followed by the
        /// categories from query 1.
        /// </summary>
        private void cbo_FoodKindBind()
        {
            this.cbo_FoodKind.Items.Clear();
            FoodKind strWhere = new FoodKind();
            strWhere.IsRevoked = 1;
            // Categories are queried with IsRevoked set to 1 through query 1 of FoodKindBLL.
            IList<FoodKind> item = this.foodKindBLL.GetAllItems(1, strWhere);
            // The filter object is reused as the leading all-categories entry, with id "0"
            // matching the check in cbo_FoodKind_SelectedIndexChanged.
            strWhere.FoodKind_id = "0";
            strWhere.KindName = "==全部类别==";
            item.Insert(0, strWhere);
            // The combo box binds to the list itself, so it shows KindName and its SelectedValue
            // is FoodKind_id.
            this.cbo_FoodKind.DataSource = item;
            this.cbo_FoodKind.DisplayMember = "KindName";
            this.cbo_FoodKind.ValueMember = "FoodKind_id";
            if (this.cbo_FoodKind.Items.Count > 0)
            {
                this.cbo_FoodKind.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then the base control, which also
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the usable list on the left, the sold-out list on the right, the
        /// category combo box above them, and the four arrow buttons in GBox_BtnSet between them.
        /// Hex literals are pixel positions and sizes. For example, GBoxSet sits at x 141, so
        /// GBoxLeft at 13 lands at 154 and GBoxRight at 0x14d (333) lands at 474, with GBox_BtnSet
        /// at 0x17a (378) in the gap. Both lists use MultiExtended selection, which is what lets
        /// the loops in the all-items handlers move several items.
        /// </summary>
        private void InitializeComponent()
        {
            this.GBoxLeft = new TalsavelGBox();
            this.lbo_UsableFood = new ListBox();
            this.GBoxRight = new TalsavelGBox();
            this.lbo_BlockUpFood = new ListBox();
            this.GBox_BtnSet = new TalsavelGBox();
            this.btn_DAll = new TalsavelImgBtn();
            this.btn_DOne = new TalsavelImgBtn();
            this.btn_SOne = new TalsavelImgBtn();
            this.btn_SAll = new TalsavelImgBtn();
            this.GBoxSet = new TalsavelGBox();
            this.cbo_FoodKind = new ComboBox();
            this.talsavelLbl1 = new TalsavelLbl();
            this.GBoxLeft.SuspendLayout();
            this.GBoxRight.SuspendLayout();
            this.GBox_BtnSet.SuspendLayout();
            ((ISupportInitialize) this.btn_DAll).BeginInit();
            ((ISupportInitialize) this.btn_DOne).BeginInit();
            ((ISupportInitialize) this.btn_SOne).BeginInit();
            ((ISupportInitialize) this.btn_SAll).BeginInit();
            this.GBoxSet.SuspendLayout();
            base.SuspendLayout();
            this.GBoxLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.GBoxLeft.BackColor = Color.Transparent;
            this.GBoxLeft.Controls.Add(this.lbo_UsableFood);
            this.GBoxLeft.Location = new Point(13, 0x34);
            this.GBoxLeft.Name = "GBoxLeft";
            this.GBoxLeft.Size = new Size(0xda, 0x1d4);
            this.GBoxLeft.TabIndex = 1;
            this.GBoxLeft.TabStop = false;
            this.GBoxLeft.Text = "现有菜品";
            this.lbo_UsableFood.Dock = DockStyle.Fill;
            this.lbo_UsableFood.FormattingEnabled = true;
            this.lbo_UsableFood.ItemHeight = 12;
            this.lbo_UsableFood.Location = new Point(3, 0x11);
            this.lbo_UsableFood.Name = "lbo_UsableFood";
            this.lbo_UsableFood.SelectionMode = SelectionMode.MultiExtended;
            this.lbo_UsableFood.Size = new Size(0xd4, 0x1c0);
            this.lbo_UsableFood.TabIndex = 2;
            this.lbo_UsableFood.MouseDoubleClick += new MouseEventHandler(this.lbo_UsableFood_MouseDoubleClick);
            this.GBoxRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.GBoxRight.BackColor = Color.Transparent;
            this.GBoxRight.Controls.Add(this.lbo_BlockUpFood);
            this.GBoxRight.Location = new Point(0x14d, 0x34);
            this.GBoxRight.Name = "GBoxRight";
            this.GBoxRight.Size = new Size(0xda, 0x1d1);
            this.GBoxRight.TabIndex = 3;
            this.GBoxRight.TabStop = false;
            this.GBoxRight.Text = "沽清菜品";
            this.lbo_BlockUpFood.Dock = DockStyle.Fill;
            this.lbo_BlockUpFood.FormattingEnabled = true;
            this.lbo_BlockUpFood.ItemHeight = 12;
            this.lbo_BlockUpFood.Location = new Point(3, 0x11);
            this.lbo_BlockUpFood.Name = "lbo_BlockUpFood";
            this.lbo_BlockUpFood.SelectionMode = SelectionMode.MultiExtended;
            this.lbo_BlockUpFood.Size = new Size(0xd4, 0x1bd);
            this.lbo_BlockUpFood.TabIndex = 4;
            this.lbo_BlockUpFood.MouseDoubleClick += new MouseEventHandler(this.lbo_BlockUpFood_MouseDoubleClick);
            this.GBox_BtnSet.Anchor = AnchorStyles.Top;
            this.GBox_BtnSet.BackColor = Color.Transparent;
            this.GBox_BtnSet.Controls.Add(this.btn_DAll);
            this.GBox_BtnSet.Controls.Add(this.btn_DOne);
            this.GBox_BtnSet.Controls.Add(this.btn_SOne);
            this.GBox_BtnSet.Controls.Add(this.btn_SAll);
            this.GBox_BtnSet.Location = new Point(0x17a, 0x4b);
            this.GBox_BtnSet.Name = "GBox_BtnSet";
            this.GBox_BtnSet.Size = new Size(90, 0xcb);
            this.GBox_BtnSet.TabIndex = 5;
            this.GBox_BtnSet.TabStop = false;
            this.btn_DAll.BackColor = Color.Transparent;
            this.btn_DAll.Cursor = Cursors.Hand;
            this.btn_DAll.DialogResult = DialogResult.None;
            this.btn_DAll.DownImage = null;
            this.btn_DAll.HoverImage = null;
            this.btn_DAll.Location = new Point(11, 0x9b);
            this.btn_DAll.Name = "btn_DAll";
            this.btn_DAll.NormalImage = Resources.btnb_allleft;
            this.btn_DAll.Size = new Size(70, 0x19);
            this.btn_DAll.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btn_DAll.TabIndex = 13;
            this.btn_DAll.TabStop = false;
            this.btn_DAll.ToolTipText = null;
            this.btn_DAll.Click += new EventHandler(this.btn_DAll_Click);
            this.btn_DOne.BackColor = Color.Transparent;
            this.btn_DOne.Cursor = Cursors.Hand;
            this.btn_DOne.DialogResult = DialogResult.None;
            this.btn_DOne.DownImage = null;
            this.btn_DOne.HoverImage = null;
            this.btn_DOne.Location = new Point(11, 110);
            this.btn_DOne.Name = "btn_DOne";
            this.btn_DOne.NormalImage = Resources.btnb_left;
            this.btn_DOne.Size = new Size(70, 0x19);
            this.btn_DOne.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btn_DOne.TabIndex = 12;
            this.btn_DOne.TabStop = false;
            this.btn_DOne.ToolTipText = null;
            this.btn_DOne.Click += new EventHandler(this.btn_DOne_Click);
            this.btn_SOne.BackColor = Color.Transparent;
            this.btn_SOne.Cursor = Cursors.Hand;
            this.btn_SOne.DialogResult = DialogResult.None;
            this.btn_SOne.DownImage = null;
            this.btn_SOne.HoverImage = null;
            this.btn_SOne.Location = new Point(11, 0x42);
            this.btn_SOne.Name = "btn_SOne";
            this.btn_SOne.NormalImage = Resources.btnb_right;
            this.btn_SOne.Size = new Size(70, 0x19);
            this.btn_SOne.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btn_SOne.TabIndex = 11;
            this.btn_SOne.TabStop = false;
            this.btn_SOne.ToolTipText = null;
            this.btn_SOne.Click += new EventHandler(this.btn_SOne_Click);
            this.btn_SAll.BackColor = Color.Transparent;
            this.btn_SAll.Cursor = Cursors.Hand;
            this.btn_SAll.DialogResult = DialogResult.None;
            this.btn_SAll.DownImage = null;
            this.btn_SAll.HoverImage = null;
            this.btn_SAll.Location = new Point(11, 20);
            this.btn_SAll.Name = "btn_SAll";
            this.btn_SAll.NormalImage = Resources.btnb_allright;
            this.btn_SAll.Size = new Size(70, 0x19);
            this.btn_SAll.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btn_SAll.TabIndex = 10;
            this.btn_SAll.TabStop = false;
            this.btn_SAll.ToolTipText = null;
            this.btn_SAll.Click += new EventHandler(this.btn_SAll_Click);
            this.GBoxSet.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.GBoxSet.BackColor = Color.Transparent;
            this.GBoxSet.Controls.Add(this.GBoxRight);
            this.GBoxSet.Controls.Add(this.cbo_FoodKind);
            this.GBoxSet.Controls.Add(this.talsavelLbl1);
            this.GBoxSet.Controls.Add(this.GBoxLeft);
            this.GBoxSet.Location = new Point(0x8d, 3);
            this.GBoxSet.Name = "GBoxSet";
            this.GBoxSet.Size = new Size(0x234, 0x20e);
            this.GBoxSet.TabIndex = 11;
            this.GBoxSet.TabStop = false;
            this.GBoxSet.Text = "沽清设置";
            this.cbo_FoodKind.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_FoodKind.FormattingEnabled = true;
            this.cbo_FoodKind.Location = new Point(0x4f, 0x16);
            this.cbo_FoodKind.Name = "cbo_FoodKind";
            this.cbo_FoodKind.Size = new Size(0x98, 20);
            this.cbo_FoodKind.TabIndex = 0;
            this.cbo_FoodKind.SelectedIndexChanged += new EventHandler(this.cbo_FoodKind_SelectedIndexChanged);
            this.talsavelLbl1.AutoSize = true;
            this.talsavelLbl1.BackColor = Color.Transparent;
            this.talsavelLbl1.Font = new Font("微软雅黑", 9f);
            this.talsavelLbl1.ForeColor = Color.Blue;
            this.talsavelLbl1.Location = new Point(14, 0x18);
            this.talsavelLbl1.Name = "talsavelLbl1";
            this.talsavelLbl1.Size = new Size(0x3b, 0x11);
            this.talsavelLbl1.TabIndex = 5;
            this.talsavelLbl1.Text = "菜品大类:";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.GBox_BtnSet);
            base.Controls.Add(this.GBoxSet);
            base.Name = "UCSoldOut";
            base.Size = new Size(0x35e, 0x211);
            base.Load += new EventHandler(this.UCSoldOut_Load);
            this.GBoxLeft.ResumeLayout(false);
            this.GBoxRight.ResumeLayout(false);
            this.GBox_BtnSet.ResumeLayout(false);
            this.GBox_BtnSet.PerformLayout();
            ((ISupportInitialize) this.btn_DAll).EndInit();
            ((ISupportInitialize) this.btn_DOne).EndInit();
            ((ISupportInitialize) this.btn_SOne).EndInit();
            ((ISupportInitialize) this.btn_SAll).EndInit();
            this.GBoxSet.ResumeLayout(false);
            this.GBoxSet.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Gets and sets the static fl field with no other effect; a true value makes the next
        /// constructed control non-editable.
        /// </summary>
        public static bool Power
        {
            get
            {
                return fl;
            }
            set
            {
                fl = value;
            }
        }

        /// <summary>
        /// Lazily created single instance. Assigning null makes the next read build a fresh control
        /// with the current Power.
        /// </summary>
        public static UCSoldOut Instance
        {
            // Creates the control on the first read; that runs InitializeComponent and the Power
            // check once, and later reads return the same object.
            get
            {
                if (instance == null)
                {
                    instance = new UCSoldOut();
                }
                return instance;
            }
            // Accepts any value; null forces a rebuild on the next read, which SetFood in
            // UCSoldOut does for UCFood in the same way.
            set
            {
                instance = value;
            }
        }
    }
}
