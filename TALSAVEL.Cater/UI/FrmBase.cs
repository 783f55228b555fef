/*
 * Base form that sets its Font to BaseManager.MonoFont after InitializeComponent, so derived forms
 * start with it.
 */
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public partial class FrmBase : Form
    {
        public FrmBase()
        {
            InitializeComponent();
            this.Font = BaseManager.MonoFont;
        }
    }
}
