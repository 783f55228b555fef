/*
 * Form base class adding a CanResize switch and two title-styling properties. TextFont and
 * TextForeColor are only stored here, and nothing in this class reads them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class TalsavelFrm : Form
    {
        private bool _canResize = true;
        /// <summary>
        /// 是否允许改变窗体大小
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool CanResize
        {
            get { return _canResize; }
            set
            {
                // Turning resizing off converts only a Sizable border to FixedSingle. Setting it
                // back to true does not restore Sizable.
                _canResize = value;
                if (!value && this.FormBorderStyle == FormBorderStyle.Sizable) this.FormBorderStyle = FormBorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// 标题字体
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public Font TextFont { get; set; }

        /// <summary>
        /// 标题颜色
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public Color TextForeColor { get; set; }
    }
}
