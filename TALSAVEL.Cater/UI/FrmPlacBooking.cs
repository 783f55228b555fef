/*
 * Dialog that asks for the table where a booking is placed. On OK it checks the entry and looks
 * the table up by its number. When found, it stores the table's ID in NewTableID and sets
 * DialogResult.OK for the caller to read. A blank, invalid or unknown entry shows a warning on the
 * text box and keeps the dialog open.
 */
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using System;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmPlacBooking : Form
    {
        AutomaticSize automaticSizeMain = new AutomaticSize();//控制窗体大小
        TablesBLL tablesBLL = new TablesBLL();//餐台初始化
        /// <summary>
        /// Stays empty unless OK found a table, so read it only after the dialog returns OK.
        /// </summary>
        public string NewTableID = string.Empty;//要更换的台号ID
        #region 构造函数
        public FrmPlacBooking()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }
        #endregion
        #region 窗体加载
        private void FrmUpdBookingFood_Load(object sender, EventArgs e)
        {
            // When this setting is "1", clicking the text box opens the on-screen keypad.
            if (BaseManager.KeyPadShow == "1")//启用软键盘录入
            {
                txt_NewTable.Click += new EventHandler(BaseManager.TalsavelTxt_KeyPadDownRight);
            }
        }
        #endregion
        #region 确定修改
        /// <summary>
        /// 确定修改
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (ValidateControl())
            {
                try
                {
                    Tables tablesModel = new Tables();
                    tablesModel.TableNO = txt_NewTable.Text.Trim();
                    // Passing 1 selects the lookup by table number, as GetSingleItemType.TableNo
                    // records. The returned object replaces the query model.
                    tablesModel = tablesBLL.GetSingleItem(1,tablesModel);
                    // A number that matches no table comes back with an empty Tables_id. The
                    // warning is shown and the dialog stays open.
                    if (string.IsNullOrEmpty(tablesModel.Tables_id))
                    {
                        BaseManager.ControlWarning(txt_NewTable, "落单房台不存在！");
                        return;
                    }
                    NewTableID = tablesModel.Tables_id;
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    LogErrorHelper.Add(ex);
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
        #region 退出
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region 检验控件
        private bool ValidateControl()
        {
            if (txt_NewTable.Text.Trim().Equals(""))
            {
                BaseManager.ControlWarning(txt_NewTable, "落单房台不能为空！");
                return false;
            }
            // This runs after the blank check, so an empty entry gets its own message first.
            if (!ValidateHelper.RegexValidate(ValidateHelper.IsValidNum, this.txt_NewTable.Text))
            {
                BaseManager.ControlWarning(txt_NewTable, "落单房台中包含特殊字符！");
                return false;
            }
            return true;
        }
        #endregion
    }
}
