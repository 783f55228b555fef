/*
 * A dialog for editing the remark on one ordered dish. The caller sets OrderFood_id, FoodNo,
 * FoodName and FoodDescribe before showing it, and Load copies them into the text boxes. Number
 * and name are read-only; only the remark can be edited. OK writes the remark to the OrderFood row
 * whose OrderFood_id matches, through OrdersBLL.Edit. If Edit returns "ok", it logs the action,
 * sets DialogResult.OK and disposes the form. Cancel and the exit icon just close it.
 */
using TALSAVEL.Cater.BaseClass;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TALSAVEL.Cater.BLL;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmFoodDescribe : Form
    {
        /// <summary>
        /// 点菜记录编号
        /// </summary>
        public string OrderFood_id { get; set; }
        /// <summary>
        /// 菜品编号
        /// </summary>
        public string FoodNo { get; set; }
        public string FoodName { get; set; }
        /// <summary>
        /// 菜品描述
        /// </summary>
        public string FoodDescribe { get; set; }
        private AutomaticSize automaticSizeMain = new AutomaticSize();
        OrdersBLL ordersBLL = new OrdersBLL();
        public FrmFoodDescribe()
        {
            this.SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.Selectable |
            ControlStyles.SupportsTransparentBackColor |
                //添加下面这行用来禁止背景重绘  
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        #region FrmTurnTable_Load(窗体加载事件)
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTurnTable_Load(object sender, EventArgs e)
        {
            this.txt_FoodNo.Text = FoodNo;
            this.txt_FoodName.Text = FoodName;
            this.txt_FoodDescribe.Text = FoodDescribe;
            // FoodNo must not be null here, or IndexOf throws. A number that contains any of these
            // substrings anywhere makes the remark read-only.
            if (FoodNo.IndexOf("DZ") >= 0 || FoodNo.IndexOf("MT") >= 0 || FoodNo.IndexOf("YK") >= 0 || FoodNo.IndexOf("ZFB") >= 0 || FoodNo.IndexOf("DZHUI") >= 0)
            {
                this.txt_FoodDescribe.ReadOnly = true;
            }
            // The keypad handler is attached in Load, so it is added once for each form instance,
            // and only when the KeyPadShow setting is "1".
            if (BaseManager.KeyPadShow == "1")
            {
                this.txt_FoodDescribe.Click += new EventHandler(BaseManager.TalsavelTxt_KeyPadDownRight);
            }
        }
        #endregion

        #region btn_OK_Click(确认事件)
        /// <summary>
        /// 确认事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // The full-width comma becomes an ASCII comma, so the multiple coupon numbers
                // asked for by the hint label share one separator. Single quotes are doubled
                // because the text sits inside a SQL string literal. For example, "A，B's" becomes
                // "A,B''s".
                string describe = this.txt_FoodDescribe.Text.Trim().Replace("，", ",").Replace("'", "''");
                // A null id becomes an empty string, so the update targets rows whose OrderFood_id
                // is empty instead of throwing.
                string orderFoodId = (this.OrderFood_id ?? "").Replace("'", "''");
                object[] param_1 = {
                    "update OrderFood set Describe = '" + describe + "' where OrderFood_id = '" + orderFoodId + "'"
                };
                object result_2 = this.ordersBLL.Edit(param_1);
                // Any result other than "ok" leaves the dialog open with no message. A null result
                // throws here and goes to the catch block.
                if (result_2.Equals("ok"))
                {
                    LogActionHelper.AddAction("账单菜品备注修改", this.OrderFood_id, "", "", FoodNo + "--" + FoodName);
                    this.DialogResult = DialogResult.OK;
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and its message shown, and the dialog stays open for
                // another try.
                LogErrorHelper.Add(ex);
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region btn_Cancel_Click(取消事件)
        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region btn_Exit_Click(退出菜品描述维护)
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
