/*
 * Declares the Win32 imports and the private state fields of the UCOrderClose user control; its
 * designer half declares the grid, panels and buttons and disposes the component container. The
 * imports cover four calls: shell execution, posting a window message, finding a window by class
 * or title, and reading the internet connection state. The double fields start at 0 and the string
 * fields start null until something assigns them.
 */
using System;
using System.Windows.Forms;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.Model;
using System.Runtime.InteropServices;
using TALSAVEL.Library;
namespace TALSAVEL.Cater.UI
{
    public partial class UCOrderClose : UserControl
    {
        // Win32 API for shell execution
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern IntPtr ShellExecute(IntPtr hwnd, String lpOperation, String lpFile, String lpParameters, String lpDirectory, int nShowCmd);

        // Win32 API to send messages to a window
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(int hwnd, int msg, uint wParam, uint lParam);

        // Win32 API to find a window
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string strClass, string strWindow);
        // Win32 API to check internet connection state
        [DllImport("wininet", EntryPoint = "InternetGetConnectedState")]
        // ReSharper disable once InconsistentNaming
        private static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// These four amounts are doubles, so each reads 0.0 until assigned.
        /// </summary>
        double _notDisCount;
        double _disCount;
        double _totalPrice;
        double _currentPrice;
        /// <summary>
        /// Null until assigned, so any read before assignment must allow for null.
        /// </summary>
        private string _ofPrintNOStr;

        /// <summary>
        /// The amount fields are named as they stand, and each starts at 0.0.
        /// </summary>
        private double DZAmount;
        private double MTAmount;
        private double YKAmount;
        private double ZFBTotalAmount;
        private double ZFBReceiptAmount;
        private double DZHUITotalAmount;
        private double DZHUIReceiptAmount;
        private string ofWifiPersonNameStr;
        /// <summary>
        /// Five extra text slots, each null until assigned.
        /// </summary>
        private string _auxText1;
        private string _auxText2;
        private string _auxText3;
        private string _auxText4;
        private string _auxText5;
    }
}
