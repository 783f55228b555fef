/*
 * Abstract base for the serial (COMHelper) and Win32-handle (LPTHelper) printer drivers, so
 * callers can print through either one. The properties are plain stored settings; OpenLink takes
 * link and baud as arguments rather than reading them. Callers open with OpenLink, then format,
 * write, feed or cut, and end with CloceLink.
 */
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Service.BaseClass;
namespace TALSAVEL.Service.PrintClass
{
    public abstract class PrintHelper
    {
        private int printID;
        public int PrintID
        {
          get { return printID; }
          set { printID = value; }  
        }

        private int printerModel;
        public int PrinterModel
        {
            get { return printerModel; }
            set { printerModel = value; }  
        }

        private string printerLink;
        public string PrinterLink
        {
            get { return printerLink; }
            set { printerLink = value; }  
        }

        private string _baud;
        public string baud
        {
            get { return _baud; }
            set { _baud = value; }
        }

        private string printerType;
        public string PrinterType
        {
            get { return printerType; }
            set { printerType = value; }
        }

        /// <summary>
        /// COMHelper applies baud as the port speed; LPTHelper ignores it.
        /// </summary>
        public abstract void OpenLink(string link, string baud);
        public abstract void CloceLink();
        public abstract void POS_SetLeftAreaSpacing(int left);
        public abstract void POS_SetLineSpacing(uint nDistance);
        public abstract void CutPaper();
        public abstract void FeedLine();
        public abstract void Write(string text, int left, int right, int nWidthTimes, int nHeightTimes, int nFontStyle);
        public abstract void WritePic(Bitmap bmp);
        /// <summary>
        /// Returns the empty string when ready and an error message otherwise; COMHelper always
        /// returns the empty string.
        /// </summary>
        public abstract string POS_QueryStatus(PrintHelper ph);

    }
}
