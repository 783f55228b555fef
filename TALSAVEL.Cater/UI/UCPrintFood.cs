/*
 * A single shared control that links printers to food items. On load it reads printers for the
 * configured ComputerID and lays them out as buttons. Clicking a printer stores its id in printID
 * and rebuilds the category tree, ticking each category with at least one food linked to that
 * printer. Selecting a category lists its foods with their link state. Ticking a category or a
 * food rewrites the PrinterFood links through batches of delete and insert statements, so a
 * printer has to be clicked first or the statements use printID 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using ControlTALSAVEL;
using System.Collections.Generic;
using TALSAVEL.Cater.Common;

namespace TALSAVEL.Cater.UI
{
    public partial class UCPrintFood : TalsavelUC
    {
        #region
        private PrinterBLL printBll = new PrinterBLL();
        private PrinterFoodBLL printFoodBll = new PrinterFoodBLL();
        private FoodKindBLL foodKindBLL = new FoodKindBLL();
        private FoodBLL foodBLL = new FoodBLL();

        /// <summary>
        /// Holds the buttons currently in the panel, so a click can reset every button's image.
        /// </summary>
        private List<TalsavelBtn> btnPrintList = new List<TalsavelBtn>();

        /// <summary>
        /// Filled by BindPrintBtn; each button's Tag is an index into this list.
        /// </summary>
        private IList<Printer> printList = null;
        /// <summary>
        /// Id of the printer last clicked, used by every PrinterFood query and statement below; 0
        /// until a printer is clicked.
        /// </summary>
        private long printID = 0;

        private UCPrintFood()
        {
            InitializeComponent();
            //工程模式权限控制
            if (Power)
            {
                Tv_FoodList.Enabled = false;
                Tv_FoodTypeList.Enabled = false;
            }

            this.Dock = DockStyle.Fill;
        }

        private static bool bw = false;
        /// <summary>
        /// When true, the trees and printer buttons are disabled.
        /// </summary>
        public static bool Power
        {
            set { bw = value; }
            get { return bw; }
        }

        private static UCPrintFood instance = null;
        /// <summary>
        /// Created on first access and kept afterwards; the setter can replace or clear the shared
        /// control.
        /// </summary>
        public static UCPrintFood Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCPrintFood();
                }
                return instance;
            }
            set { instance = value; }
        }

        #endregion
        private void UCPrintFood_Load(object sender, EventArgs e)
        {
            BindPrintBtn();
        }

        #region 绑定打印机
        private void BindPrintBtn()
        {
            Printer p = new Printer();
            // int.Parse throws if the ComputerID value is missing or not a number.
            p.PrinterInt2 = int.Parse(XmlHelper.GetXmlValue("ComputerID"));
            printList = printBll.GetAllItems(2, p);

            
            // Clearing both the panel and btnPrintList keeps them in step when the buttons are
            // rebuilt.
            Pnl_PrintList.Controls.Clear();
            btnPrintList.Clear();

            int textWidth = 0;
            int textWidth2 = 0;
            // With 57-wide buttons, an 8-pixel gap and a 568-wide panel, a row holds 8 buttons,
            // and the panel is only one row tall, so scrolling is needed for a ninth.
            if (printList.Count > 8)
            {
                Pnl_PrintList.AutoScroll = true;
            }
            for (int i = 0; i < printList.Count; i++)
            {
                TalsavelBtn btn = new TalsavelBtn();
                Printer print = printList[i];
                //新增控件的Tag，存储打印机在列表中的索引号
                btn.Tag = i;
                //控件名
                btn.Name = "btn_Print" + i;
                btn.Text = print.PrinterName;
                btn.Click += new EventHandler(Btn_Print_Click);
                btn.Size = new System.Drawing.Size(57, 57);
                btn.Font = new System.Drawing.Font("微软雅黑", 9F);
                btn.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer_off;
                btn.TextImageRelation = TextImageRelation.ImageAboveText;
                //根据父容器的大小实现自动分行
                if (textWidth + btn.Width < Pnl_PrintList.Width)
                {
                }
                else
                {
                    //自动跳行后，X值归0
                    textWidth = 0;
                    textWidth2 = textWidth2 + btn.Height;
                }
                btn.Location = new Point(textWidth, textWidth2);
                //绑定一个宽度后，将X的坐标获取，为绑定下一个控件自动计算后排列使用。
                textWidth = textWidth + btn.Width + 8;
                
                if(Power)
                {
                    btn.Enabled = false;
                }
                btnPrintList.Add(btn);
                Pnl_PrintList.Controls.Add(btn);
            }
        }



        #endregion

        #region 绑定打印机按钮事件
        /// <summary>
        /// 绑定打印机按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Print_Click(object sender, EventArgs e)
        {

            // Every image is reset to off and only the button whose Name matches the sender is
            // switched on, so one printer shows as active at a time.
            TalsavelBtn btn = (TalsavelBtn)sender;
            foreach (TalsavelBtn btnP in btnPrintList)
            {
                btnP.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer_off;
                if (btnP.Name.Equals(btn.Name))
                {

                    btn.Image = global::TALSAVEL.Cater.Properties.Resources.btn_printer;
                }
            }

            // Tag holds the index set in BindPrintBtn, so printList must not change between
            // binding and clicking.
            printID = printList[int.Parse(btn.Tag.ToString())].Printer_id;

            // Clears the previous printer's food list; it is refilled only when a category is
            // selected or ticked.
            Tv_FoodList.Nodes.Clear();

            BindFoodKind();
        }
        #endregion

        #region 加载类别信息
        private void BindFoodKind()
        {
            Tv_FoodTypeList.Nodes.Clear();

            IList<FoodKind> foodKindList = foodKindBLL.GetAllItems();
            if (foodKindList != null && foodKindList.Count > 0)
            {
                foreach (FoodKind foodKind in foodKindList)
                {
                    TreeNode tv = new TreeNode();
                    tv.Text = foodKind.KindName;
                    tv.Tag = foodKind.FoodKind_id;


                    Food food = new Food();
                    food.FoodKind_id = foodKind.FoodKind_id;
                    // Filter mode 3 is the one also used below to list a category's foods.
                    IList < Food > foodList = foodBLL.GetAllItems(3, food);

                    if (foodList != null && foodList.Count > 0)
                    {
                        foreach (Food f in foodList)
                        {

                            PrinterFood printerFood = new PrinterFood();
                            // int.Parse on printID's text throws OverflowException if the id is
                            // beyond int range.
                            printerFood.PrinterID = int.Parse(printID.ToString());
                            printerFood.FoodID = f.FoodNO;
                            // A link exists when the returned item has a positive PrinterID; the
                            // loop stops at the first linked food, since one is enough to tick the
                            // category.
                            if (printFoodBll.GetSingleItem(1, printerFood).PrinterID > 0)
                            {

                                tv.Checked = true;
                                break;
                            }
                        }
                    
                    }

                    Tv_FoodTypeList.Nodes.Add(tv);
                }
            }

            Tv_FoodTypeList.ExpandAll();

        }
        #endregion

        #region 加载菜品信息
        private void Tv_FoodTypeList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Tv_FoodList.Nodes.Clear();

            Food foodSearch = new Food();
            // The category node's Tag holds FoodKind_id, set in BindFoodKind.
            foodSearch.FoodKind_id = e.Node.Tag.ToString();
            IList<Food> foodList = foodBLL.GetAllItems(3, foodSearch);
            if (foodList != null && foodList.Count > 0)
            {
                foreach (Food food in foodList)
                {
                    TreeNode tv = new TreeNode();
                    tv.Text = food.FoodName;
                    tv.Tag = food.FoodNO;



                    PrinterFood printerFood = new PrinterFood();
                    printerFood.PrinterID = int.Parse(printID.ToString());
                    printerFood.FoodID = food.FoodNO;
                    // Each food is ticked when a PrinterFood row links it to printID.
                    if (printFoodBll.GetSingleItem(1, printerFood).PrinterID > 0)
                    {

                        tv.Checked = true;
                    }

                    Tv_FoodList.Nodes.Add(tv);
                }
            }

            Tv_FoodList.ExpandAll();
           
        }

        #endregion

        private void Tv_FoodTypeList_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {

            // Selecting the node fires AfterSelect, which fills the food list; BindFood then
            // rebuilds it with the new tick state.
            Tv_FoodTypeList.SelectedNode = e.Node;

            // BeforeCheck runs before the tick changes, so Checked here is the old state.
            BindFood(e.Node.Tag.ToString(),e.Node.Checked);
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal; null gives an empty
        /// string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        private void BindFood(string foodKindId,bool flag)
        {
            Tv_FoodList.Nodes.Clear();

            Food foodSearch = new Food();
            foodSearch.FoodKind_id = foodKindId;
            IList<Food> foodList = foodBLL.GetAllItems(3, foodSearch);

            string strDel = string.Empty;

            string strAdd = string.Empty;

            if (foodList != null && foodList.Count > 0)
            {
                foreach (Food food in foodList)
                {
                    TreeNode tv = new TreeNode();
                    tv.Text = food.FoodName;
                    tv.Tag = food.FoodNO;
                    // flag is the category's old state, so each food gets the new one: ticking an
                    // unticked category ticks all its foods, and unticking clears them.
                    tv.Checked = !flag == true;

                    // Every food's link is deleted first, so inserting afterwards never leaves a
                    // duplicate row.
                    strDel += string.Format("delete from PrinterFood where FoodID = '{0}' and PrinterID={1};",EscapeSql(food.FoodNO),printID);

                    if (tv.Checked)
                    { 
                        // printID goes in unquoted because it is a number; only the food number is
                        // escaped.
                        strAdd+=string.Format("insert into PrinterFood values({0},'{1}');",printID,EscapeSql(food.FoodNO));
                    }
               
                    Tv_FoodList.Nodes.Add(tv);
                }
            }

            // strDel is empty only when the category has no foods, so no empty batch is sent.
            if (!string.IsNullOrEmpty(strDel) || !string.IsNullOrEmpty(strAdd))
            {
                object[] dr; 
                if(string.IsNullOrEmpty(strAdd))
                {
                    // The deletes come before the inserts in the array passed to Edit.
                    dr = new object[] {strDel}; 
                }
                else
                {
                    dr = new object[] {strDel,strAdd};
                }

                // Success text appears only when Edit returns "ok"; any other result is not shown.
                if (printFoodBll.Edit(dr).Equals("ok"))
                {
                    BaseManager.ControlInfo(Tv_FoodList, "设置成功！");
                }
                
            }
            Tv_FoodList.ExpandAll();
           
        }

        private void Tv_FoodList_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            Tv_FoodTypeList.SelectedNode = e.Node;

            string strDel = string.Empty;

            string strAdd = string.Empty;

            // Like the category case, the food's link is always removed first.
            strDel += string.Format("delete from PrinterFood where FoodID = '{0}' and PrinterID={1};",EscapeSql(e.Node.Tag),printID);

            // Checked is still the old state here: an unticked food gets delete plus insert, and a
            // ticked one only the delete, which unlinks it.
            if (!e.Node.Checked)
            {
                strAdd += string.Format("insert into PrinterFood values({0},'{1}');", printID, EscapeSql(e.Node.Tag));
            }

            object[] dr; 
            if(string.IsNullOrEmpty(strAdd))
            {
                dr = new object[] {strDel}; 
            }
            else
            {
                dr = new object[] {strDel,strAdd};
            }

            if (printFoodBll.Edit(dr).Equals("ok"))
            {
                BaseManager.ControlInfo(Tv_FoodList, "设置成功！");
            }
        }
    }
}
