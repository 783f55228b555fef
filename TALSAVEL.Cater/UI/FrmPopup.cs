/*
 * Shows a topmost reminder in the bottom-right corner of the primary screen when an app booking
 * arrives. Instance keeps one live form. Its view button closes the reminder and minimizes
 * FrmSale. It then opens FrmBooking with a freshly bound booking grid, maximized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// APP预定提醒（屏幕右下角）
    /// </summary>
    public partial class FrmPopup : Form
    {
        private static FrmPopup instance;
        /// <summary>
        /// 静态化当前实例
        /// </summary>
        public static FrmPopup Instance()
        {
            // The form is rebuilt here because closing a shown form disposes it.
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmPopup();
            }
            return instance;
        }

        private FrmPopup()
        {
            InitializeComponent();
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Subtracting the form's size from the work area's right and bottom edges keeps it
            // flush with the corner, above the taskbar.
            Location = new Point(area.Right - Width, area.Bottom - Height);
        }

        /// <summary>
        /// 查看预定
        /// </summary>
        private void btn_Show_Click(object sender, EventArgs e)
        {
            this.Close();
            FrmSale.Instance.WindowState = FormWindowState.Minimized;
            FrmBooking.Instance.Show();
            // The booking grid is rebound on every view, so it includes the booking that triggered
            // the reminder.
            FrmBooking.Instance.BindDgv_BookingTable();
            FrmBooking.Instance.WindowState = FormWindowState.Maximized;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
